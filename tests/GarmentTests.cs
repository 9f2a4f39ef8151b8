/*
 * Each test drives the garment stock, movement, demand and bill calls of db.Lib against a Database
 * of its own, opened in a using block, so no state passes between tests. Rows go in through a Save
 * or through raw SQL. They come back through numbered query options, and the asserts check which
 * rows those options pick, in what order, and which sums and joined columns they carry. T takes
 * the first table of a result whatever its name. Col flattens one column to strings in row order,
 * so many asserts also fix the row order.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class GarmentTests
    {
        private static DataTable T(DataSet ds) { return ds.Tables[0]; }

        /// <summary>
        /// Each cell is converted with ToString, so a DBNull becomes an empty string; the asserts
        /// on rows without a joined match depend on that.
        /// </summary>
        private static string[] Col(DataTable t, string column) { return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray(); }

        [Fact]
        public void SaveFBST_and_DeleteFBST_write_a_stock_line_and_the_FBST_options_filter_by_storage_place()
        {
            using (var db = new Database())
            {
                DataRow stock = db.Row("FBST", "FBMANDANT", "00", "FBART", "SHIRT", "FBVAR", "V1", "FBFARBE", "RED", "FBGROE", "M",
                    "FBLO", "L1", "FBLB", "B1", "FBLP", "P1", "FBCHAR", "C1", "FBME", "12");
                // The first save inserts the stock line, and option 1 then finds exactly one row
                // holding FBME 12.
                db.Lib.SaveFBST(stock);
                DataTable found = db.Lib.QueryFBST(stock, 1).Tables["FBST"];
                Assert.Equal("12", found.Rows.Cast<DataRow>().Single()["FBME"]);

                stock["FBME"] = "15";
                // Saving the same line again with FBME 15 updates it in place: option 3 still
                // returns a single row, and FBART is kept.
                db.Lib.SaveFBST(stock);
                found = db.Lib.QueryFBST(stock, 3).Tables["FBST"];
                Assert.Equal("15", found.Rows.Cast<DataRow>().Single()["FBME"]);
                Assert.Equal("SHIRT", found.Rows[0]["FBART"]);

                // After the delete, option 1 finds nothing for the same key.
                db.Lib.DeleteFBST(stock);
                Assert.Empty(db.Lib.QueryFBST(stock, 1).Tables["FBST"].Rows);

                // Four lines of article A: three of size M at L1/P2, L1/P1 and L2/P1, and one of
                // size S that none of the options below returns.
                db.Sql("INSERT INTO FBST (FBMANDANT,FBART,FBVAR,FBFARBE,FBGROE,FBLO,FBLB,FBLP,FBCHAR,FBME,FBVPEINH) VALUES " +
                    "('00','A','V','F','M','L1','B1','P2','C2','5','LOT'),('00','A','V','F','M','L1','B1','P1','C1','3','LOT'),('00','A','V','F','M','L2','B1','P1','C3','4','LOT'),('00','A','V','F','S','L1','B1','P1','C4','9','LOT')");
                DataRow key = db.Row("FBST", "FBMANDANT", "00", "FBART", "A", "FBVAR", "V", "FBFARBE", "F", "FBGROE", "M", "FBLO", "L1", "FBLB", "B1", "FBLP", "P1", "FBCHAR", "C1");

                // Option 2 does not filter on FBLO, FBLP or FBCHAR. The three size M lines come
                // back in insertion order, with QTYFREE taken from FBME (5, 3, 4), QTYLOCKED 0 and
                // LO from FBLO, the L2 line included.
                DataTable any = db.Lib.QueryFBST(key, 2).Tables["FBST"];
                Assert.Equal(new[] { "5", "3", "4" }, Col(any, "QTYFREE"));
                Assert.Equal(new[] { "0", "0", "0" }, Col(any, "QTYLOCKED"));
                Assert.Equal(new[] { "L1", "L1", "L2" }, Col(any, "LO"));
                // Option 4 keeps the two L1 lines of size M and drops the L2 one; C1 comes before
                // C2 although C2 was inserted first.
                Assert.Equal(new[] { "C1", "C2" }, Col(db.Lib.QueryFBST(key, 4).Tables["FBST"], "FBCHAR"));
                // ICC_FBST option 2 returns as many lines for this key as FBST option 2 did.
                Assert.Equal(3, db.Lib.QueryICC_FBST(key, 2).Tables["ICC_FBST"].Rows.Count);
            }
        }

        [Fact]
        public void Saves_of_FGBST_FBEW_FCHAR_and_FDECK_insert_once_then_update_by_their_keys()
        {
            using (var db = new Database())
            {
                DataRow month = db.Row("FGBST", "FGMANDANT", "00", "FGMJJ", "26", "FGMM", "12", "FGART", "A", "FGVAR", "V", "FGFARBE", "F", "FGGROE", "M", "FGLO", "L1", "FGME01", "3");
                DataRow move = db.Row("FBEW", "FBWMANDANT", "00", "FBWJJJJ", "2026", "FBWBELEG", "B1", "FBWLFDNR", "1", "FBWME", 5.0);
                DataRow piece = db.Row("FCHAR", "FCMANDANT", "00", "FCCHAR", "C1", "FCAUFTYP", "B", "FCBESTKRS", "K", "FCBESTLFD", "L", "FCBESTPOS", "P", "FCME", "9");
                DataRow demand = db.Row("FDECK", "FDMANDANT", "00", "FDSA", "V", "FDTYP", "B", "FDAUFKRS", "K", "FDAUFLFD", "L", "FDAUFPOS", "001",
                    "FDAFOLGE", "1", "FDSETPOS", "A07X", "FDART", "SHIRT", "FDMENGE", "100");
                // The first pass inserts all four rows and then changes one value in each. The
                // second pass must update those same rows, so each query below finds a single row
                // holding the changed value: 4, 7.0, 10 and 120.
                for (int pass = 0; pass < 2; pass++)
                {
                    db.Lib.SaveFGBST(month); db.Lib.SaveFBEW(move); db.Lib.SaveFCHAR(piece); db.Lib.SaveFDECK(demand);
                    // After the second pass these assignments only repeat the values already
                    // written and are never saved.
                    month["FGME01"] = "4"; move["FBWME"] = 7.0; piece["FCME"] = "10"; demand["FDMENGE"] = "120";
                }
                Assert.Equal("4", T(db.Lib.QueryFGBST(month, 1)).Rows.Cast<DataRow>().Single()["FGME01"]);
                // FBWME was set as a double, so the expected value is 7.0 and not a string.
                Assert.Equal(7.0, T(db.Lib.QueryFBEW(move, 1)).Rows.Cast<DataRow>().Single()["FBWME"]);
                Assert.Equal("10", T(db.Lib.QueryFCHAR(piece, 2)).Rows.Cast<DataRow>().Single()["FCME"]);
                // FCHAR option 1 reaches the same row too; only its first row is checked.
                Assert.Equal("10", T(db.Lib.QueryFCHAR(piece, 1)).Rows[0]["FCME"]);
                Assert.Equal("120", T(db.Lib.QueryFDECK(demand, 2)).Rows.Cast<DataRow>().Single()["FDMENGE"]);
            }
        }

        [Fact]
        public void QueryFBEW_99_sums_the_V_movements_of_an_order_per_position_and_FBWBS()
        {
            using (var db = new Database())
            {
                // Five movements: two V rows of order K/L with FBWBS 13 (5 and 7), an N row of
                // that order with 100, a V row with FBWBS 14 and a V row of order K/X.
                db.Sql("INSERT INTO FBEW (FBWMANDANT,FBWLFDNR,FBWAUFTYP,FBWAUFKRS,FBWAUFLFD,FBWAUFPOS,FBWART,FBWBS,FBWME) VALUES " +
                    "('00','1','V','K','L','001','SHIRT',13,5),('00','2','V','K','L','001','SHIRT',13,7),('00','3','N','K','L','001','SHIRT',13,100),('00','4','V','K','L','001','SHIRT',14,1),('00','5','V','K','X','001','SHIRT',13,50)");
                // Option 99 sums FBWME over the key order's V rows for each FBWBS: 5 + 7 = 12 for
                // 13 and 1 for 14. The N row's 100 and order X's 50 stay out, so two rows remain.
                DataTable sums = db.Lib.QueryFBEW(db.Row("FBEW", "FBWMANDANT", "00", "FBWAUFKRS", "K", "FBWAUFLFD", "L"), 99).Tables["FBEW"];
                Assert.Equal(12.0, sums.Select("FBWBS=13").Single()["FBWME"]);
                Assert.Equal(1.0, sums.Select("FBWBS=14").Single()["FBWME"]);
                Assert.Equal(2, sums.Rows.Count);
            }
        }

        /// <summary>
        /// Lays out order K/L with position 001 (STYLE1, status SP, supplier S1) and position 002
        /// (STYLE2), their FDECK demand plus one demand row of order K/M. It also adds the article,
        /// colour, supplier and reservation rows that the FDECK options join to.
        /// </summary>
        private static void LayOutDemand(Database db)
        {
            db.Sql("INSERT INTO FDECK (FDMANDANT,FDSA,FDTYP,FDAUFKRS,FDAUFLFD,FDAUFPOS,FDAFOLGE,FDSETPOS,FDART,FDVAR,FDFARBE,FDGROE,FDMENGE,FDZUGET,FDRESERV) VALUES " +
                "('00','V','B','K','L','001','1','A07X','SHIRT','V','RED','M','100',0,0),('00','V','B','K','L','001','2','A08X','SHIRT','V','RED','L','50',0,0)," +
                "('00','V','B','K','L','002','1','A01X','PANTS','V','BLU','M','30',0,0),('00','V','B','K','M','001','1','A01X','SHIRT','V','RED','M','7',0,0)");
            db.Sql("INSERT INTO ABKOPF (ABKMANDANT,ABKAUFKRS,ABKAUFLFD) VALUES ('00','K','L')");
            db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPGESSTA,ABPLIEFNR,ABPSPGRD) VALUES ('00','K','L','001','STYLE1','SP','S1','50'),('00','K','L','002','STYLE2','XX','S1','95')");
            db.Sql("INSERT INTO FSSTAMM (FSMANDANT,FSART,FSVAR,FSABEZ,FSUEBM) VALUES ('00','STYLE1','V','Style one','PCS'),('00','SHIRT','V','Shirt','PCS')");
            db.Sql("INSERT INTO LIEFDAT (LSLIEFNR,LSLIEFNA,LSNAME1) VALUES ('S1','SUP1','Supplier one')");
            // Two N reservations of 4 and 6 and one X reservation of 9, all for position 001's
            // SHIRT RED M.
            db.Sql("INSERT INTO ICC_ABAUFM (ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABAART,ABAVAR,ABAFARBE,ABAGROE,ABACOLORREF,ABARESMG,ABAAUFTYP,ABPART) VALUES " +
                "('K','L','001','SHIRT','V','RED','M','CR1',4,'N','STYLE1'),('K','L','001','SHIRT','V','RED','M','CR1',6,'N','STYLE1'),('K','L','001','SHIRT','V','RED','M','CR1',9,'X','STYLE1')");
            db.Sql("INSERT INTO FSFARBEN (FSFMANDANT,FSFART,FSFVAR,FSFFARBE,FSFFBEZ,FSFABEZ) VALUES ('00','SHIRT','V','RED',' Red ','Red')");
            db.Sql("INSERT INTO FSEINK (FEMANDANT,FEART,FEVAR,FELIEFNR) VALUES ('00','SHIRT','V','S1')");
        }

        [Fact]
        public void QueryFDECK_demand_options_join_and_sum_as_their_statements_say()
        {
            using (var db = new Database())
            {
                LayOutDemand(db);
                DataRow key = db.Row("FDECK", "FDMANDANT", "00", "FDSA", "V", "FDTYP", "B", "FDAUFKRS", "K", "FDAUFLFD", "L", "FDART", "SHIRT");

                // Option 9 sums ABARESMG over the N reservations only, 4 + 6 = 10, and leaves out
                // the X row's 9. ARTDES comes from FSSTAMM and CDES from FSFARBEN. SELLER is
                // LSLIEFNA of the supplier named in FSEINK, and UM is FSSTAMM's FSUEBM.
                DataRow need = T(db.Lib.QueryFDECK(key, 9)).Rows.Cast<DataRow>().Single();
                Assert.Equal(10.0, need["REQ"]);
                Assert.Equal(new object[] { "Shirt", "Red", "SUP1", "PCS" }, new[] { need["ARTDES"], need["CDES"], need["SELLER"], need["UM"] });
                // HIR lies inside SHIRT; with it, option 91 yields only position 001's ABPART,
                // STYLE1.
                key["FDART"] = "HIR";
                Assert.Equal("STYLE1", T(db.Lib.QueryFDECK(key, 91)).Rows.Cast<DataRow>().Single()["ABPART"]);

                // Option 99 returns the three K/L demand rows and not the K/M one. FDUPOS matches
                // the two digits inside each FDSETPOS. The PANTS row has no FSSTAMM entry, so its
                // ARTDES is empty.
                DataTable sheet = T(db.Lib.QueryFDECK(key, 99));
                Assert.Equal(new[] { "01", "08", "07" }, Col(sheet, "FDUPOS"));
                Assert.Equal(new[] { "", "Shirt", "Shirt" }, Col(sheet, "ARTDES"));

                key["FDART"] = "SHIRT";
                // Option 3 joins the SHIRT demand to its position and returns STYLE1, its FSABEZ
                // and the supplier's LSLIEFNA as EXTPRODUCER.
                DataRow order = T(db.Lib.QueryFDECK(key, 3)).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "STYLE1", "Style one", "SUP1" }, new[] { order["ABPART"], order["FSABEZ"], order["EXTPRODUCER"] });

                // FDART is a padded CHAR(20) column in Oracle; option 8 pads the factory style from FDFILLER to it.
                db.Sql("UPDATE FDECK SET FDART='SHIRT               ' WHERE FDAUFPOS='001'");
                key["FDART"] = "STYLE1"; key["FDFILLER"] = "SHIRT";
                // The update pads three rows, but the key's order K/L keeps only its two position
                // 001 rows.
                Assert.Equal(2, T(db.Lib.QueryFDECK(key, 8)).Rows.Count);
            }
        }

        [Fact]
        public void UpdateFDECK_2_and_the_DeleteFDECK_options_touch_only_the_rows_their_keys_name()
        {
            using (var db = new Database())
            {
                LayOutDemand(db);
                DataRow key = db.Row("FDECK", "FDMANDANT", "00", "FDAUFKRS", "K", "FDAUFLFD", "L", "FDAUFPOS", "001", "FDART", "SHIRT", "FDVAR", "V", "FDFARBE", "RED", "FDGROE", "M", "FDMENGE", "80");
                // Option 2 writes the key's FDMENGE 80 only on the row matching position, article,
                // variant, colour and size. The size L row of the same position keeps its 50.
                db.Lib.UpdateFDECK(key, "50.24", 2);
                Assert.Equal(new[] { "80", "50", "30", "7" }, Col(db.Sql("SELECT FDMENGE FROM FDECK"), "FDMENGE"));

                // The DataRow option 2 delete removes that same single row, A07X.
                db.Lib.DeleteFDECK(key, 2);
                Assert.Equal(new[] { "A08X", "A01X", "A01X" }, Col(db.Sql("SELECT FDSETPOS FROM FDECK"), "FDSETPOS"));
                // Option 3 deletes the row named by FDAFOLGE and FDSETPOS, here A08X. Option 1
                // with empty values then clears order K/M.
                db.Lib.DeleteFDECK("00", "K", "L", "001", "2", "A08X", 3);
                db.Lib.DeleteFDECK("00", "K", "M", "001", "", "", 1);
                Assert.Equal(new[] { "PANTS" }, Col(db.Sql("SELECT FDART FROM FDECK"), "FDART"));
                // The PANTS row of position 002 survives this delete, which names SHIRT.
                db.Lib.DeleteFDECK(db.Row("FDECK", "FDMANDANT", "00", "FDAUFKRS", "K", "FDAUFLFD", "L", "FDAUFPOS", "002", "FDART", "SHIRT"), 1);
                Assert.Single(db.Sql("SELECT * FROM FDECK").Rows);
                // The string option 2 removes the last K/L row although no position 999 exists, so
                // it does not filter on the position.
                db.Lib.DeleteFDECK("00", "K", "L", "999", "", "", 2);
                Assert.Empty(db.Sql("SELECT * FROM FDECK").Rows);
            }
        }

        [Fact]
        public void SaveFSSTUELI_inserts_then_updates_a_bill_line_with_the_stamp_and_DeleteFSSTUELI_removes_it()
        {
            using (var db = new Database())
            {
                DataRow line = db.Row("FSSTUELI", "FSSMANDANT", "00", "FSSART", "SHIRT", "FSSPOS", "1", "FSSMART", "FAB1", "FSSVERBR", 1500.0, "FSSAENB", "ME");
                // The first save inserts and the second updates FSSMART on the same line.
                db.Lib.SaveFSSTUELI(line);
                line["FSSMART"] = "FAB2";
                db.Lib.SaveFSSTUELI(line);
                DataRow found = db.Lib.QueryFSSTUELI(line, 1).Tables["FSSTUELI"].Rows.Cast<DataRow>().Single();
                // FSSAENB reads ITXAUTO padded to eight characters instead of the caller's ME, so
                // the Save writes its own value into that column.
                Assert.Equal(new object[] { "FAB2", 1500.0, "ITXAUTO " }, new[] { found["FSSMART"], found["FSSVERBR"], found["FSSAENB"] });

                found["FSSVERBR"] = 1600.0; found["FSSMART"] = "IGNORED";
                // Option 2 writes FSSVERBR but not FSSMART, so IGNORED never reaches the table.
                db.Lib.UpdateFSSTUELI(found, "50.24", 2);
                found = db.Lib.QueryFSSTUELI(line, 1).Tables["FSSTUELI"].Rows[0];
                Assert.Equal(new object[] { "FAB2", 1600.0 }, new[] { found["FSSMART"], found["FSSVERBR"] });

                // Deletes by client, article and position; option 2 then finds nothing.
                db.Lib.DeleteFSSTUELI("00", "SHIRT", "1");
                Assert.Empty(db.Lib.QueryFSSTUELI(line, 2).Tables["FSSTUELI"].Rows);
            }
        }

        [Fact]
        public void Article_master_queries_select_the_rows_their_options_name_and_UpdateFSEINK_2_flags_only_rows_at_0()
        {
            using (var db = new Database())
            {
                db.Sql("INSERT INTO FSSTAMM (FSMANDANT,FSART,FSVAR,FSABEZ,FSKOLL) VALUES ('00','2SHIRT','V1','Shirt','K1'),('00','2SHIRT','V2','Shirt2','K3'),('00','PANTS','V1','Pants','K2'),('01','2X','V','X','K9')");
                db.Sql("INSERT INTO FSSTUELI (FSSMANDANT,FSSART,FSSPOS,FSSMART,FSSMVAR,FSSZUSCHN) VALUES ('00','2SHIRT','1','FAB1','FV','Z1'),('00','2SHIRT','2','BTN','BV','Z2'),('00','PANTS','1','FAB1','FV','Z1')");
                // TXTIND points the key '2SHIRT0001  ' at I1, whose texts sit at positions 10 and
                // 20.
                db.Sql("INSERT INTO TXTIND (TXTISIND,TXTIPIND) VALUES ('2SHIRT0001  ','I1')");
                db.Sql("INSERT INTO TXTKON (TXTKPIND,TXTKPOS,TXTKTEXT) VALUES ('I1',10,'first'),('I1',20,'other')");
                db.Sql("INSERT INTO WASTAMM (WAART,WAVAR,WAUEBM) VALUES ('FAB1','FV','M')");
                DataRow bill = db.Row("FSSTUELI", "FSSMANDANT", "00", "FSSART", "2SHIRT", "FSSMART", "FAB1");
                // Option 3 lists both bill lines of 2SHIRT, not only the FAB1 one. The first line
                // gets only the text at position 10 and WAUEBM M from WASTAMM; the BTN line gets
                // neither, which Col shows as empty strings.
                DataTable texts = T(db.Lib.QueryFSSTUELI(bill, 3));
                Assert.Equal(new[] { "first", "" }, Col(texts, "TXTKTEXT"));
                Assert.Equal(new[] { "M", "" }, Col(texts, "WAUEBM"));
                // Option 4 returns FSABEZ of the three client 00 articles and leaves out client
                // 01's row.
                Assert.Equal(new[] { "Pants", "Shirt", "Shirt2" }, Col(T(db.Lib.QueryFSSTUELI(bill, 4)), "FSABEZ").OrderBy(x => x));

                DataRow art = db.Row("FSSTAMM", "FSMANDANT", "00", "FSART", "2S ");
                // Even with the trailing blank, option 4 matches both 2SHIRT variants from the
                // start of the article.
                Assert.Equal(new[] { "V1", "V2" }, Col(T(db.Lib.QueryFSSTAMM(art, 4)), "FSVAR"));
                // Option 7 puts the V2 variant's FSKOLL K3 in the first row.
                Assert.Equal("K3", T(db.Lib.QueryFSSTAMM(art, 7)).Rows[0]["FSKOLL"]);
                // Given the bill row, option 5 returns 2SHIRT twice, once per variant, and PANTS
                // once.
                Assert.Equal(new[] { "2SHIRT", "2SHIRT", "PANTS" }, Col(T(db.Lib.QueryFSSTAMM(bill, 5)), "FSART"));
                db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPART,ABPVAR) VALUES ('00','2SHIRT','V2')");
                // Option 8 reads the article through the ABPOS row's article and variant, so only
                // V2's Shirt2 comes back.
                Assert.Equal(new[] { "Shirt2" }, Col(T(db.Lib.QueryFSSTAMM(db.Row("ABPOS", "ABPMANDANT", "00", "ABPART", "2SHIRT", "ABPVAR", "V2"), 8)), "FSABEZ"));

                db.Sql("INSERT INTO FSEINK (FEMANDANT,FEART,FEVAR,FEMINBSLM1) VALUES ('00','A','V',0),('00','B','V',10),('00','C','V',NULL)");
                // Option 2 with an empty row sets FEMINBSLM1 to 1 where it held 0. It leaves the
                // 10 as it is and the NULL as NULL, which Col shows as empty.
                db.Lib.UpdateFSEINK(db.Row("FSEINK"), "50.24", 2);
                DataTable all = T(db.Lib.QueryFSEINK(db.Row("FSEINK", "FEMANDANT", "00"), 1));
                // Option 1 lists the client's rows with FEART descending, C before B before A.
                Assert.Equal(new[] { "C", "B", "A" }, Col(all, "FEART"));
                Assert.Equal(new[] { "", "10", "1" }, Col(all, "FEMINBSLM1"));
                Assert.Single(T(db.Lib.QueryFSEINK(db.Row("FSEINK", "FEMANDANT", "00", "FEART", "B", "FEVAR", "V"), 2)).Rows);
            }
        }
    }
}
