/*
 * xUnit tests that drive the fabric library through a Database built per test, writing rows with
 * its Save, Update and Delete methods or plain SQL and checking the result with its Query methods
 * or direct SELECTs. Each test creates its Database in a using block, so it is disposed when the
 * test ends. Order seeds a sales order's two demand rows, its article and three colours, and
 * returns the K row, which several tests pass to queries as input. SaveAndQuery maps a table name
 * to its Save and to the Query option that reads the saved row back. Count reads a table's row
 * count without going through the library.
 */
using System.Collections.Generic;
using System.Data;
using Xunit;
using static Tests.Database;

namespace Tests
{
    public class FabricTests
    {
        /// <summary>
        /// Reads the count through the alias N and converts the value with Convert.ToInt32, so any
        /// numeric type the row holds for COUNT(*) is accepted.
        /// </summary>
        private static int Count(Database db, string table) { return System.Convert.ToInt32(db.Sql("SELECT COUNT(*) AS N FROM " + table).Rows[0]["N"]); }

        // Two fabric demand rows of sales order VK 000001 (K: RED coated B1, V: BLUE), the article
        // and three of its colours; returns the order's K row as the query input.
        private static DataRow Order(Database db)
        {
            // The constant stops after the comma before the last four columns, so each call below
            // appends only WDSA, WDAUFPOS, WDFARBE, WDBESCHICH and the closing bracket; both rows
            // share client 00, order VK 000001, type B, sub-position 01 and article A1 V.
            const string wd = "INSERT INTO WDECK (WDMANDANT,WDTYP,WDUPOS,WDWAKZ,WDAUFKRS,WDAUFLFD,WDART,WDVAR,WDZUGET,WDRESERV,WDSA,WDAUFPOS,WDFARBE,WDBESCHICH) VALUES ('00','B','01','F','VK','000001','A1','V',0,0,";
            db.Sql(wd + "'K','001','RED','B1')");
            db.Sql(wd + "'V','002','BLUE',NULL)");
            // The article goes in through the library's Save rather than plain SQL, with WAKUNDNR
            // as eight blanks and the second argument null.
            db.Lib.SaveWASTAMM(db.Row("WASTAMM", "WAMANDANT", "00", "WAART", "A1", "WAVAR", "V", "WAKUNDNR", "        ", "WABEZ", "Twill"), null);
            // All three entries have WAFZUART K: RED and B1 match the K row's colour and coating,
            // GREEN matches neither, so a query that ignores the order would return too many rows.
            db.Sql("INSERT INTO WAFARBEN (WAFMANDANT,WAFART,WAFVAR,WAFZUART,WAFZUSATZ,WAFBEZ) VALUES ('00','A1','V','K','RED','Red'),('00','A1','V','K','B1','Coated'),('00','A1','V','K','GREEN','Green')");
            // The returned row names the K demand by client, order number, position 001, WDSA,
            // type, article and colour; WDUPOS and WDBESCHICH are not set on it.
            return db.Row("WDECK", "WDMANDANT", "00", "WDAUFKRS", "VK", "WDAUFLFD", "000001", "WDAUFPOS", "001", "WDSA", "K", "WDTYP", "B",
                "WDART", "A1", "WDVAR", "V", "WDFARBE", "RED");
        }

        [Fact]
        public void SaveWASTAMM_inserts_then_updates_and_DeleteWASTAMM_removes_it()
        {
            using (var db = new Database())
            {
                // WAUEBM is set only here; the check after the second Save shows that saving a row
                // whose WABEZ changed still leaves WAUEBM at M.
                DataRow art = db.Row("WASTAMM", "WAMANDANT", "00", "WAART", "TWILL01", "WAVAR", "A", "WABEZ", "Twill", "WAUEBM", "M");
                db.Lib.SaveWASTAMM(art, null);
                Assert.Equal("Twill", One(db.Lib.QueryWASTAMM(art, 1).Tables["WASTAMM"])["WABEZ"]);
                art["WABEZ"] = "Twill 2/1";
                db.Lib.SaveWASTAMM(art, null);
                DataRow found = One(db.Lib.QueryWASTAMM(art, 1).Tables["WASTAMM"]);
                Assert.Equal("Twill 2/1", found["WABEZ"]);
                Assert.Equal("M", found["WAUEBM"]);

                // Count reads the table directly, so the delete is checked without relying on the
                // Query.
                db.Lib.DeleteWASTAMM("00", "TWILL01", "A");
                Assert.Equal(0, Count(db, "WASTAMM"));
            }
        }

        // Each Save looks the row up, inserts it only when it is missing, then updates it. A
        // second Save of a changed row must update that one row (SaveWASTGA inserted again).
        [Theory]
        [InlineData("WAFARBEN", "WAFBEZ", "WAFMANDANT WAFART WAFVAR WAFZUART WAFZUSATZ")]
        [InlineData("WAPROF", "WAPBEM", "WAPMANDANT WAPWAKZ WAPART WAPVAR WAPANFART")]
        [InlineData("WASTPASS", "WSPPASS", "WSPMANDANT WSPART WSPVAR WSPPOS")]
        [InlineData("WASTKE", "WAKRBEM", "WAKMANDANT WAKART WAKVAR WAKWCOL WAKPOS")]
        [InlineData("WASTGA", "WAGBEM", "WAGMANDANT WAGART WAGVAR WAGWCOL WAGPSA WAGPOS WAGFOLGEPOS")]
        [InlineData("WTSCHUSS", "WTSBEZ", "WTSMANDANT WTSSFLGNR")]
        [InlineData("WTEINZ", "WTEBEZ", "WTEMANDANT WTEEINZNR")]
        [InlineData("WTPASS", "WTPBEZ", "WTPMANDANT WTPPASSNR")]
        [InlineData("WTGEW", "WTGRNAME", "WTGMANDANT WTGART WTGVAR")]
        [InlineData("WBBEW", "WBEWART", "WBEWMANDANT WBEWBELEG WBEWLFDNR")]
        [InlineData("WBDAT", "WBART", "WBMANDANT WBRWKRS WBRWLFD")]
        [InlineData("WGBST", "WGINBST", "WGMANDANT WGSA WGKUNDNR WGWERK WGABT WGWAKZ WGART WGVAR WGFARBE WGBESCHICH WGDESS WGCOLORIT WGZUSTAND WGZENSUR WGZENSURKZ WGLO WGMJJ WGMM")]
        [InlineData("ICC_XDECK", "ART", "MANDANT KRS LFD POS UPOS MTYPE")]
        public void Save_of_a_changed_row_updates_it_in_place(string table, string column, string keyList)
        {
            using (var db = new Database())
            {
                // The row starts with only the checked column at ONE; the key columns are filled
                // in below.
                DataRow row = db.Row(table, column, "ONE");
                string[] keys = keyList.Split(' ');
                // Each key column gets its 1-based position as text, for example WAFARBEN's five
                // keys become 1 to 5, and the key stays unchanged between the two Saves of the
                // same row.
                for (int i = 0; i < keys.Length; i++) row[keys[i]] = (i + 1).ToString();
                SaveAndQuery(db.Lib, table, row);
                row[column] = "TWO";
                DataTable found = SaveAndQuery(db.Lib, table, row).Tables[table];
                // The three checks together require one row found, holding TWO, and one row in the
                // whole table, so an extra insert would fail the last check even if the Query
                // returned only one match.
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("TWO", found.Rows[0][column]);
                Assert.Equal(1, Count(db, table));
            }
        }

        // Saves the row with its table's Save and reads it back with the Query that Save looks it up with.
        private static DataSet SaveAndQuery(OBVEZO.DataBase.Tools.GALRATECC lib, string table, DataRow row)
        {
            // Option numbers differ per table: WAPROF and WGBST read back with 2, several with 1,
            // and some take none; an unknown table gives null, so the caller's Tables access
            // throws.
            switch (table)
            {
                case "WAFARBEN": lib.SaveWAFARBEN(row); return lib.QueryWAFARBEN(row, 1);
                case "WAPROF": lib.SaveWAPROF(row); return lib.QueryWAPROF(row, 2);
                case "WASTPASS": lib.SaveWASTPASS(row); return lib.QueryWASTPASS(row);
                // WASTKE and WASTGA Saves take a second argument, passed as null here as elsewhere
                // in these tests.
                case "WASTKE": lib.SaveWASTKE(row, null); return lib.QueryWASTKE(row, 1);
                case "WASTGA": lib.SaveWASTGA(row, null); return lib.QueryWASTGA(row, 1);
                case "WTSCHUSS": lib.SaveWTSCHUSS(row); return lib.QueryWTSCHUSS(row);
                case "WTEINZ": lib.SaveWTEINZ(row); return lib.QueryWTEINZ(row);
                case "WTPASS": lib.SaveWTPASS(row); return lib.QueryWTPASS(row);
                case "WTGEW": lib.SaveWTGEW(row); return lib.QueryWTGEW(row);
                case "WBBEW": lib.SaveWBBEW(row); return lib.QueryWBBEW(row);
                case "WBDAT": lib.SaveWBDAT(row); return lib.QueryWBDAT(row);
                case "WGBST": lib.SaveWGBST(row); return lib.QueryWGBST(row, 2);
                case "ICC_XDECK": lib.SaveICC_XDECK(row); return lib.QueryICC_XDECK(row, 1);
                default: return null;
            }
        }

        [Fact]
        public void Saves_and_deletes_use_the_whole_key()
        {
            using (var db = new Database())
            {
                DataRow pass = db.Row("WASTPASS", "WSPMANDANT", "00", "WSPART", "A1", "WSPVAR", "V", "WSPPOS", "01", "WSPPASS", "P1");
                db.Lib.SaveWASTPASS(pass);
                // WSPPOS is part of the key, so this Save adds a second row instead of overwriting
                // P1; the Query still returns both rows although the input now holds 02.
                pass["WSPPOS"] = "02"; pass["WSPPASS"] = "P2";
                db.Lib.SaveWASTPASS(pass);
                Assert.Equal(2, db.Lib.QueryWASTPASS(pass).Tables["WASTPASS"].Rows.Count);
                DataRow ga = db.Row("WASTGA", "WAGMANDANT", "00", "WAGART", "A1", "WAGVAR", "V", "WAGWCOL", "RED", "WAGPSA", "1", "WAGPOS", "01", "WAGFOLGEPOS", "1");
                db.Lib.SaveWASTGA(ga, null);
                // WAGPSA is part of the key, so the second Save inserts rather than updates.
                ga["WAGPSA"] = "2";
                db.Lib.SaveWASTGA(ga, null);
                Assert.Equal(2, Count(db, "WASTGA"));
                DataRow warp = db.Row("WASTKE", "WAKMANDANT", "00", "WAKART", "A1", "WAKVAR", "V", "WAKWCOL", "RED", "WAKPOS", "01", "WAKKART", "K1");
                db.Lib.SaveWASTKE(warp, null);
                // A new WAKPOS adds a row; the check on WAKPOS 01 shows the first row keeps K1 and
                // was not updated.
                warp["WAKPOS"] = "02"; warp["WAKKART"] = "K2";
                db.Lib.SaveWASTKE(warp, null);
                Assert.Equal(2, Count(db, "WASTKE"));
                Assert.Equal("K1", db.Sql("SELECT WAKKART FROM WASTKE WHERE WAKPOS='01'").Rows[0][0]);
                db.Lib.DeleteWASTPASS("00", "A1", "V");
                Assert.Equal(0, Count(db, "WASTPASS"));
                // One order position carries a K and a V demand row; ICC_XDECK a row per MTYPE.
                DataRow need = db.Row("WDECK", "WDMANDANT", "00", "WDSA", "K", "WDAUFKRS", "VK", "WDAUFLFD", "1", "WDAUFPOS", "1", "WDTYP", "B", "WDUPOS", "1");
                db.Lib.SaveWDECK(need);
                // Only WDSA changes, so K and V become two rows under the same order position.
                need["WDSA"] = "V";
                db.Lib.SaveWDECK(need);
                Assert.Equal(2, db.Lib.QueryWDECK(need, 18).Tables["WDECK"].Rows.Count);
                DataRow x = db.Row("ICC_XDECK", "MANDANT", "00", "KRS", "VK", "LFD", "1", "POS", "1", "UPOS", "1", "MTYPE", "F", "ART", "A1");
                db.Lib.SaveICC_XDECK(x);
                // Only MTYPE changes, giving a second row for the same position.
                x["MTYPE"] = "T";
                db.Lib.SaveICC_XDECK(x);
                Assert.Equal(2, db.Lib.QueryICC_XDECK(x, 2).Tables["ICC_XDECK"].Rows.Count);

                DataRow saer = db.Row("WTSAER", "WTBMANDANT", "00", "WTBSRFNR", "S1");
                db.Lib.SaveWTSAER(saer);
                // The same unchanged row saved twice must leave a single WTSAER row.
                db.Lib.SaveWTSAER(saer);
                Assert.Equal(1, db.Lib.QueryWTSAER(saer).Tables["WTSAER"].Rows.Count);
                db.Lib.DeleteWTSAER("00", "S1");
                Assert.Equal(0, Count(db, "WTSAER"));

                // Order adds three colours; deleting RED must leave B1 and GREEN, hence 2.
                Order(db);
                db.Lib.DeleteWAFARBEN("00", "A1", "V", "RED");
                Assert.Equal(2, Count(db, "WAFARBEN"));
                db.Sql("INSERT INTO WASTKE (WAKMANDANT,WAKART,WAKVAR,WAKWCOL) VALUES ('00','A1','V','RED'),('00','A1','V','BLUE')");
                // Deleting BLUE must leave RED, so the delete matches the colour as well as
                // article and variant.
                db.Lib.DeleteWASTKE("00", "A1", "V", "BLUE");
                Assert.Equal("RED", db.Sql("SELECT WAKWCOL FROM WASTKE").Rows[0]["WAKWCOL"]);
                db.Sql("INSERT INTO WTGEW (WTGMANDANT,WTGART,WTGVAR) VALUES ('00','A1','V'),('00','A1','W')");
                // Deleting variant W must leave variant V of the same article.
                db.Lib.DeleteWTGEW("00", "A1", "W");
                Assert.Equal("V", db.Sql("SELECT WTGVAR FROM WTGEW").Rows[0]["WTGVAR"]);
            }
        }

        [Fact]
        public void Fabric_master_queries_by_order_follow_the_order_demand()
        {
            using (var db = new Database())
            {
                DataRow order = Order(db);
                db.Sql("INSERT INTO WASTKE (WAKMANDANT,WAKART,WAKVAR,WAKWCOL) VALUES ('00','A1','V','RED'),('00','A1','V','BLUE')");
                db.Sql("INSERT INTO WAPROF (WAPMANDANT,WAPWAKZ,WAPART,WAPVAR,WAPANFART) VALUES ('00','F','A1','V','M1')");
                db.Sql("INSERT INTO QPMERKM (QPMMERKM,QPMKURZB) VALUES ('M1','Weight')");
                // EKPSA holds two blanks; this purchase position links EK 000009 to article A1,
                // which the WAPROF check below follows.
                db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPSA,EKPART) VALUES ('00','EK','000009','  ','A1')");

                // Option 4 returns all three colour entries, while options 6 and 7 narrow to the
                // entry matching the K row's colour RED and its coating B1.
                Assert.Equal(3, db.Lib.QueryWAFARBEN(order, 4).Tables["WAFARBEN"].Rows.Count);
                DataTable colours = db.Lib.QueryWAFARBEN(order, 6).Tables["WAFARBEN"];
                Assert.Equal("Red", One(colours)["WAFBEZ"]);
                Assert.Equal("Coated", One(db.Lib.QueryWAFARBEN(order, 7).Tables["WAFARBEN"])["WAFBEZ"]);
                One(db.Lib.QueryWASTAMM(order, 4).Tables["WASTAMM"]);
                // Option 5 brings the demand's position 001 back with the article row.
                Assert.Equal("001", One(db.Lib.QueryWASTAMM(order, 5).Tables["WASTAMM"])["WDAUFPOS"]);
                // Of the two WASTKE rows only RED, the K row's colour, comes back.
                Assert.Equal("RED", One(db.Lib.QueryWASTKE(order, 2).Tables["WASTKE"])["WAKWCOL"]);

                // The input is a WAPROF row widened with purchase order columns; Weight is reached
                // from EK 000009 through EKPOS article A1, WAPROF test M1 and the QPMERKM short
                // text.
                DataRow ek = db.Row("WAPROF");
                ek.Table.Columns.Add("EKKMANDANT"); ek.Table.Columns.Add("EKKAUFKRS"); ek.Table.Columns.Add("EKKAUFLFD");
                ek["EKKMANDANT"] = "00"; ek["EKKAUFKRS"] = "EK"; ek["EKKAUFLFD"] = "000009";
                Assert.Equal("Weight", One(db.Lib.QueryWAPROF(ek, 5).Tables["WAPROF"])["QPMKURZB"]);
            }
        }

        [Fact]
        public void SaveWBBST_inserts_then_updates_a_piece()
        {
            using (var db = new Database())
            {
                // WBBISTKLG is given as a double because Assert.Equal below compares the boxed
                // value and matches only a double.
                DataRow piece = db.Row("WBBST", "WBBMANDANT", "00", "WBBRWKRS", "WE", "WBBRWLFD", "000001", "WBBPOS", "001",
                    "WBBART", "A1", "WBBISTKLG", 1200.0);
                db.Lib.SaveWBBST(piece);
                piece["WBBISTKLG"] = 950.0;
                db.Lib.SaveWBBST(piece);

                DataTable found = db.Lib.QueryWBBST(piece).Tables["WBBST"];
                // One row after two Saves, holding the new length and the unchanged article.
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(950.0, found.Rows[0]["WBBISTKLG"]);
                Assert.Equal("A1", found.Rows[0]["WBBART"]);
            }
        }

        [Fact]
        public void Warehouse_stock_queries_filter_and_sum_as_their_statements_say()
        {
            using (var db = new Database())
            {
                // Both pieces share every selection field; they differ in position, piece number,
                // WBBSSTKLG, the two lengths and WBBERLKZ.
                const string cols = "INSERT INTO WBBST (WBBMANDANT,WBBPOS,WBBDISPOART,WBBDISPOVAR,WBBWAKZ,WBBLO,WBBLB,WBBDESS,WBBCOLORIT,WBBBESCHICH,WBBFARBE,WBBAUFLFD,WBBART,WBBVAR,WBBVERSANDKZ,WBBSTKNR,WBBSSTKLG,WBBISTKLG,WBBTSTKLG,WBBERLKZ) VALUES ('00',";
                db.Sql(cols + "'001','A1','V','F','01','KC','D','C','B','RED','000000','A1','V','N','S1','3',1200,200,'N')");
                db.Sql(cols + "'002','A1','V','F','01','KC','D','C','B','RED','000000','A1','V','N','S2','1',2500,0,'J')");
                DataRow want = db.Row("WBBST", "WBBMANDANT", "00", "WBBDISPOART", "A1", "WBBDISPOVAR", "V", "WBBWAKZ", "F", "WBBLO", "01",
                    "WBBDESS", "D", "WBBCOLORIT", "C", "WBBBESCHICH", "B", "WBBFARBE", "RED", "WBBART", "A1", "WBBVAR", "V", "WBBISTKLG", 1100.0);

                // 1200-200 = 1000 free is short of 1100; 2500 is not.
                Assert.Equal("002", One(db.Lib.QueryWBBST(want, 1).Tables["WBBST"])["WBBPOS"]);
                want["WBBISTKLG"] = 800.0;
                // At 800 both pieces qualify, with 1000 and 2500 free, and 002 comes back first.
                DataTable both = db.Lib.QueryWBBST(want, 1).Tables["WBBST"];
                Assert.Equal(new object[] { "002", "001" }, new[] { both.Rows[0]["WBBPOS"], both.Rows[1]["WBBPOS"] });
                // Option 2 returns only 001 for the same input.
                Assert.Equal("001", One(db.Lib.QueryWBBST(want, 2).Tables["WBBST"])["WBBPOS"]);

                DataRow sum = One(db.Lib.QueryICC_WBBST(want, 2).Tables["ICC_WBBST"]);
                // 3.7 equals the two WBBISTKLG values, 1200 + 2500, in thousands; the piece number
                // reported is S2.
                Assert.Equal(3.7, System.Convert.ToDouble(sum["QTY"]), 9);
                Assert.Equal("S2", sum["STK"]);

                // Three movements of piece S1 for VK 000001, inserted with receipt numbers 5, 7, 6
                // and WBEWBS 64, 36, 36.
                const string bew = "INSERT INTO WBBEW (WBEWMANDANT,WBEWAUFTYP,WBEWAUFKRS,WBEWAUFLFD,WBEWAUFPOS,WBEWSTKNR,WBEWBELEG,WBEWBS,WBEWMTR) VALUES ('00','V','VK','000001','001','S1',";
                db.Sql(bew + "'000005',64,1500)");
                db.Sql(bew + "'000007',36,2500)");
                db.Sql(bew + "'000006',36,1500)");
                DataRow mv = db.Row("WBBEW", "WBEWMANDANT", "00", "WBEWAUFKRS", "VK", "WBEWAUFLFD", "000001");
                // The movement row is widened with the piece's WBBMANDANT and WBBSTKNR, which the
                // queries below read.
                mv.Table.Columns.Add("WBBMANDANT"); mv.Table.Columns.Add("WBBSTKNR"); mv["WBBMANDANT"] = "00"; mv["WBBSTKNR"] = "S1";
                // 000007 comes first although it was inserted second, so the result is not in
                // insertion order.
                Assert.Equal("000007", db.Lib.QueryWBBEW(mv, 1).Tables["WBBEW"].Rows[0]["WBEWBELEG"]);
                Assert.Equal(1500.0, System.Convert.ToDouble(db.Lib.QueryWBBEW(mv, 2).Tables["WBBEW"].Rows[0]["TBCM"]));
                // Option 3 returns two of the three movements; option 99 returns one row whose
                // WBEWMTR of 4.0 is compared to nine decimal places.
                Assert.Equal(2, db.Lib.QueryWBBEW(mv, 3).Tables["WBBEW"].Rows.Count);
                Assert.Equal(4.0, System.Convert.ToDouble(One(db.Lib.QueryWBBEW(mv, 99).Tables["WBBEW"])["WBEWMTR"]), 9);
            }
        }

        [Fact]
        public void SaveWDECK_inserts_then_updates_and_DeleteWDECK_removes_the_position()
        {
            using (var db = new Database())
            {
                DataRow need = db.Row("WDECK", "WDMANDANT", "00", "WDSA", "K", "WDAUFKRS", "VK", "WDAUFLFD", "000001", "WDAUFPOS", "001",
                    "WDTYP", "B", "WDUPOS", "01", "WDART", "A1", "WDBEDARF", "5");
                db.Lib.SaveWDECK(need);
                need["WDBEDARF"] = "8";
                db.Lib.SaveWDECK(need);
                DataTable found = db.Lib.QueryWDECK(need, 5).Tables["WDECK"];
                Assert.Equal("8", One(found)["WDBEDARF"]);
                Assert.Equal("A1", found.Rows[0]["WDART"]);

                // This overload removes by client, order number and position.
                db.Lib.DeleteWDECK("00", "VK", "000001", "001");
                Assert.Equal(0, Count(db, "WDECK"));
            }
        }

        [Fact]
        public void Demand_updates_deletes_and_sales_joins_work_on_the_rows_they_name()
        {
            using (var db = new Database())
            {
                DataRow order = Order(db);
                // One sales position 001 with quantity 5000, factor 2000, VKPFREITERM '0' and
                // VKPWUTERM 20261220, which the checks below read.
                db.Sql("INSERT INTO VKPOS (VKPMANDANT,VKPSA,VKPAUFKRS,VKPAUFLFD,VKPAUFPOS,VKPMENGE1,VKPMEEHFKT,VKPLIEFTERM,VKPFREITERM,VKPWUTERM) VALUES ('00','  ','VK','000001','001',5000,2000,'20261231','0','20261220')");
                // Neither demand row has WDBEDARF set, so the expected 10 comes from the joined
                // sales position.
                DataRow sales = One(db.Lib.QueryWDECK(order, 4).Tables["WDECK"]);
                Assert.Equal("BLUE", One(db.Lib.QueryWDECK(order, 99).Tables["WDECK"])["WDFARBE"]);   // the V row, with the article's WASTAMM data
                Assert.Equal(10.0, System.Convert.ToDouble(sales["WDBEDARF"]), 9);

                order["WDBEDARF"] = "9";
                // Option 2 writes the row's WDBEDARF of 9 to position 001 only, leaving 002 NULL;
                // option 3 gives WDDAT the sales position's 20261220 while VKPFREITERM is '0'.
                db.Lib.UpdateWDECK(order, "50.24", 2);
                db.Lib.UpdateWDECK(order, "50.24", 3);
                DataTable rows = db.Sql("SELECT WDAUFPOS,WDBEDARF,WDDAT FROM WDECK ORDER BY WDAUFPOS");
                Assert.Equal("9", rows.Rows[0]["WDBEDARF"]);
                Assert.Equal("20261220", rows.Rows[0]["WDDAT"]);
                Assert.Equal(System.DBNull.Value, rows.Rows[1]["WDBEDARF"]);
                // Once VKPFREITERM holds a date, option 3 takes it over VKPWUTERM.
                db.Sql("UPDATE VKPOS SET VKPFREITERM='20261205'");
                db.Lib.UpdateWDECK(order, "50.24", 3);
                Assert.Equal("20261205", db.Sql("SELECT WDDAT FROM WDECK WHERE WDAUFPOS='001'").Rows[0]["WDDAT"]);

                // Option 92 orders by ABPART, which ABPOS and ICC_ABAUFM both carry.
                db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPSPGRD) VALUES ('00','VK','000001','001','SHIRT','10')");
                db.Sql("INSERT INTO ICC_ABAUFM (ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABAVKUPOS,ABAART,ABAVAR,ABAFARBE,ABARESMG,ABAAUFTYP,FSSZUSCHN,ABPART) VALUES ('VK','000001','001','01','A1','V','RED',2.5,'N','J','SHIRT'),('VK','000001','001','01','A1','V','RED',1.0,'N','J','SHIRT')");
                order["WDSA"] = "J";
                DataRow req = One(db.Lib.QueryWDECK(order, 92).Tables["WDECK"]);
                // REQ is the sum of the two ABARESMG values, 2.5 + 1.0 = 3.5.
                Assert.Equal(3.5, System.Convert.ToDouble(req["REQ"]), 9);
                Assert.Equal("SHIRT", req["ABPART"]);

                // Option 3 with position 001 and sub-position 01 removes one of the two rows;
                // option 2 with empty position and sub-position removes what is left.
                db.Lib.DeleteWDECK("00", "VK", "000001", "001", "01", 3);
                Assert.Equal(1, Count(db, "WDECK"));
                db.Lib.DeleteWDECK("00", "VK", "000001", "", "", 2);
                Assert.Equal(0, Count(db, "WDECK"));
                // Another client's requirement with the same order number keeps its date.
                db.Sql("INSERT INTO WDECK (WDMANDANT,WDSA,WDAUFKRS,WDAUFLFD,WDAUFPOS,WDDAT) VALUES ('01','K','VK','000001','001','20260101')");
                db.Lib.UpdateWDECK(order, "50.24", 3);
                Assert.Equal("20260101", db.Sql("SELECT WDDAT FROM WDECK WHERE WDMANDANT='01'").Rows[0]["WDDAT"]);
            }
        }

        [Fact]
        public void GetStkWeight_adds_make_up_and_pack_weights_from_SDDAT_and_caches_them()
        {
            using (var db = new Database())
            {
                // The value is eight digits after 61 blanks; the key holds 00, the code MU, blanks
                // and V, matching the piece's WBBAUFMSL.
                db.Sql("INSERT INTO SDDAT (SDSA,SDKEY,SDDATEN) VALUES ('0114','00MU                   V','" + new string(' ', 61) + "00000250XX')");
                db.Sql("INSERT INTO SDDAT (SDSA,SDKEY,SDDATEN) VALUES ('0258','00PK                   V','" + new string(' ', 61) + "00000075XX')");
                // WBBIGEW 12345 gives a net of 12.3; the gross of 15.55 is 3.25 more, which the
                // make-up value 250 and pack value 75 match as 2.5 and 0.75.
                DataRow piece = db.Row("WBBST", "WBBAUFMSL", "MU", "WBBPACKTYP", "PK", "WBBIGEW", "12345");
                double gross = 0, net = 0;
                // These dictionaries are the caches; passed by ref, they keep their entries across
                // the three calls.
                var makeup = new Dictionary<string, string>();
                var packup = new Dictionary<string, string>();

                db.Lib.GetStkWeight(piece, ref gross, ref net, ref makeup, ref packup);
                Assert.Equal(12.3, net);
                Assert.Equal(15.55, gross, 9);

                // With SDDAT empty, the same gross can only come from the entries the first call
                // left in the dictionaries.
                db.Sql("DELETE FROM SDDAT");
                db.Lib.GetStkWeight(piece, ref gross, ref net, ref makeup, ref packup);
                Assert.Equal(15.55, gross, 9);

                // Blank make-up and pack codes add nothing, so the gross equals the net of 12.3.
                piece["WBBAUFMSL"] = ""; piece["WBBPACKTYP"] = "";
                db.Lib.GetStkWeight(piece, ref gross, ref net, ref makeup, ref packup);
                Assert.Equal(12.3, gross);
            }
        }
    }
}
