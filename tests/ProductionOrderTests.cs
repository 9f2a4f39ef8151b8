/*
 * Tests the order side of db.Lib: order positions, headers, routing, materials, settings, prices,
 * the ICC_ work tables and plan assignments. Each test opens its own Database, seeds it through
 * db.Row and Save calls or with raw SQL through db.Sql, then reads back through Query options or
 * direct SELECTs. Saves run twice to show insert then update. The Update methods for
 * ICC_ABPOS_MCO, ICC_ABPOS_MAT and ICC_ABAUFM are called step by step with an empty row, and the
 * asserts carry the arithmetic each step must produce. LayOutSizes supplies the size lines and
 * prices shared by two of these tests.
 */
using System.Data;
using Xunit;
using static Tests.Database;

namespace Tests
{
    public class ProductionOrderTests
    {
        /// <summary>
        /// Option 1 reads the position back by its key. After the second save it still finds one
        /// row, holding the new target quantity and the article from the first save.
        /// </summary>
        [Fact]
        public void SaveABPOS_inserts_a_new_position_then_updates_it()
        {
            using (var db = new Database())
            {
                DataRow pos = db.Row("ABPOS", "ABPMANDANT", "00", "ABPAUFKRS", "FA", "ABPAUFLFD", "000123", "ABPAUFPOS", "001",
                    "ABPART", "SHIRT", "ABPSOLLMENGE1", 120.0);
                db.Lib.SaveABPOS(pos);

                DataTable found = db.Lib.QueryABPOS(pos, 1).Tables["ABPOS"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("SHIRT", found.Rows[0]["ABPART"]);
                Assert.Equal(120.0, found.Rows[0]["ABPSOLLMENGE1"]);

                pos["ABPSOLLMENGE1"] = 80.0;
                db.Lib.SaveABPOS(pos);

                found = db.Lib.QueryABPOS(pos, 1).Tables["ABPOS"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(80.0, found.Rows[0]["ABPSOLLMENGE1"]);
                Assert.Equal("SHIRT", found.Rows[0]["ABPART"]);
            }
        }

        // Each of these Saves looks its row up without one column of its Update's key (MDSA,
        // ABAAUFTYP, ART): a row that differs only there is a new row, and the first keeps its values.
        [Fact]
        public void Saves_tell_rows_apart_by_the_whole_update_key()
        {
            using (var db = new Database())
            {
                DataRow md = db.Row("MDECK", "MDMANDANT", "00", "MDSA", "K", "MDAUFKRS", "FA", "MDAUFLFD", "000123", "MDAUFPOS", "001", "MDTYP", "B", "MDRPOS", "01");
                DataRow ma = db.Row("ABAUFM", "ABAMANDANT", "00", "ABAAUFTYP", "R", "ABAAUFKRS", "FA", "ABAAUFLFD", "000123", "ABAAUFPOS", "001", "ABAAPOS", "01");
                DataRow fs = db.Row("ICC_ABPOSFS", "KRS", "FA", "LFD", "000123", "ART", "SHIRT", "VAR", "V", "FARBE", "RED");
                // Each tuple gives the table, the test row, the key column the Save leaves out of
                // its lookup, a text column to tell the two saves apart, and the Save to call.
                foreach (var (table, row, key, text, save) in new (string, DataRow, string, string, System.Action<DataRow>)[] {
                    ("MDECK", md, "MDSA", "MDMAT", r => db.Lib.SaveMDECK(r)),
                    ("ABAUFM", ma, "ABAAUFTYP", "ABAPARTIE", r => db.Lib.SaveABAUFM(r)),
                    ("ICC_ABPOSFS", fs, "ART", "REMARK", r => db.Lib.SaveICC_ABPOSFS(r)) })
                {
                    row[text] = "ONE";
                    save(row);
                    // Only that key column and the text change before the second save, which must
                    // add a second row rather than overwrite the first.
                    row[key] = "X";
                    row[text] = "TWO";
                    save(row);
                    // Sorting by the text column puts ONE before TWO, so row 0 is the untouched
                    // first save and row 1 carries the changed key X.
                    DataTable all = db.Sql("SELECT " + key + "," + text + " FROM " + table + " ORDER BY " + text);
                    Assert.Equal(2, all.Rows.Count);
                    Assert.Equal("ONE", all.Rows[0][text]);
                    Assert.Equal("X", all.Rows[1][key]);
                }
            }
        }

        [Fact]
        public void An_order_header_with_routing_materials_settings_and_prices_is_saved_read_and_deleted()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                // ABKKDAUFTNR is saved with the suffix -01; option 3 is later queried with the
                // number without it.
                DataRow head = db.Row("ABKOPF", "ABKMANDANT", "00", "ABKAUFKRS", "FA", "ABKAUFLFD", "000123", "ABKKDAUFTNR", "12345678-01", "ABKKUNDNR", "K1");
                DataRow step = db.Row("ABFOLGE", "ABFMANDANT", "00", "ABFAUFKRS", "FA", "ABFAUFLFD", "000123", "ABFAUFPOS", "001", "ABFAFOLGE", "010", "ABFKST", "CUT");
                DataRow mat1 = db.Row("ABAUFM", "ABAMANDANT", "00", "ABAAUFKRS", "FA", "ABAAUFLFD", "000123", "ABAAUFPOS", "001", "ABAAPOS", "0001", "ABAAUFTYP", "V", "ABABEM1", "first");
                DataRow mat2 = db.Row("ABAUFM", "ABAMANDANT", "00", "ABAAUFKRS", "FA", "ABAAUFLFD", "000123", "ABAAUFPOS", "001", "ABAAPOS", "0002", "ABAAUFTYP", "V", "ABABEM1", "second");
                DataRow set = db.Row("ABARTE", "ABEMANDANT", "00", "ABEAUFKRS", "FA", "ABEAUFLFD", "000123", "ABEAUFPOS", "001", "ABEAFOLGE", "010",
                    "ABEAEVOR", "1", "ABEMODNR", "M1", "ABEEINSTNR", "01", "ABEWERTX", "hot");
                DataRow price = db.Row("ABPR", "ARMANDANT", "00", "ARAUFKRS", "FA", "ARAUFLFD", "000123", "ARAUFPOS", "001", "ARWERT", 2.5);
                // Every row is first inserted; mat1 and mat2 differ only in ABAAPOS and their
                // remark.
                lib.SaveABKOPF(head); lib.SaveABFOLGE(step); lib.SaveABAUFM(mat1); lib.SaveABAUFM(mat2); lib.SaveABARTE(set); lib.SaveABPR(price);
                head["ABKKUNDNR"] = "K2"; step["ABFKST"] = "SEW"; mat2["ABABEM1"] = "changed"; set["ABEWERTX"] = "cold"; price["ARWERT"] = 3.5;
                // The second round saves everything except mat1, so mat1 must keep 'first' while
                // mat2 shows 'changed'.
                lib.SaveABKOPF(head); lib.SaveABFOLGE(step); lib.SaveABAUFM(mat2); lib.SaveABARTE(set); lib.SaveABPR(price);

                Assert.Equal("K2", One(lib.QueryABKOPF(head, 1))["ABKKUNDNR"]);
                // With the suffix dropped, option 3 still finds the one header saved as
                // 12345678-01.
                head["ABKKDAUFTNR"] = "12345678";
                Assert.Equal(1, lib.QueryABKOPF(head, 3).Tables["ABKOPF"].Rows.Count);
                Assert.Equal("SEW", One(lib.QueryABFOLGE("00", "FA", "000123", "001"))["ABFKST"]);
                Assert.Equal("changed", One(lib.QueryABAUFM(mat2, 1))["ABABEM1"]);
                Assert.Equal("first", One(lib.QueryABAUFM(mat1, 1))["ABABEM1"]);
                Assert.Equal("cold", One(lib.QueryABARTE(set, 1))["ABEWERTX"]);
                Assert.Equal(3.5, One(lib.QueryABPR(price, 1))["ARWERT"]);

                // The DataRow overload deletes the one material position it names (ABAAPOS).
                lib.DeleteABAUFM(mat1);
                // Option 5 lists the materials of the whole position, and only 0002 is left.
                Assert.Equal("0002", One(lib.QueryABAUFM(mat1, 5))["ABAAPOS"]);

                // These overloads delete by client, order and position, and the header by order.
                // Afterwards every table must be empty, and COUNT(*) comes back as a long, hence
                // 0L.
                lib.DeleteABAUFM("00", "FA", "000123", "001"); lib.DeleteABFOLGE("00", "FA", "000123", "001");
                lib.DeleteABARTE("00", "FA", "000123", "001"); lib.DeleteABPR("00", "FA", "000123", "001", 2); lib.DeleteABKOPF("00", "FA", "000123");
                foreach (string table in new[] { "ABKOPF", "ABFOLGE", "ABAUFM", "ABARTE", "ABPR" })
                    Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM " + table).Rows[0][0]);
            }
        }

        [Fact]
        public void Order_work_tables_are_saved_read_and_deleted()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                DataRow fs = db.Row("ICC_ABPOSFS", "KRS", "FA", "LFD", "000123", "ART", "SHIRT", "VAR", "V", "FARBE", "RED", "DELDAT", "20200101", "REMARK", "new");
                DataRow mco = db.Row("ICC_ABPOS_MCO", "ABCOID", "C1", "KRS", "FA", "LFD", "000123", "ART", "SHIRT", "CONTROL", "new");
                lib.SaveICC_ABPOSFS(fs); lib.SaveICC_ABPOS_MCO(mco);
                fs["REMARK"] = "changed"; mco["CONTROL"] = "changed";
                lib.SaveICC_ABPOSFS(fs); lib.SaveICC_ABPOS_MCO(mco);

                Assert.Equal("changed", One(lib.QueryICC_ABPOSFS(fs, 1))["REMARK"]);
                Assert.Equal("changed", One(lib.QueryICC_ABPOS_MCO(mco, 1))["CONTROL"]);
                Assert.Equal("SHIRT", One(lib.QueryICC_ABPOS_MCO(mco, 1))["ART"]);
                // Option 2 still returns the row after ART is changed to HIR, so it does not match
                // on ART.
                mco["ART"] = "HIR";
                Assert.Equal(1, lib.QueryICC_ABPOS_MCO(mco, 2).Tables["ICC_ABPOS_MCO"].Rows.Count);

                // Three material rows of one order: two for SHIRT (sections A1 and C3) and one for
                // PANTS (B2).
                db.Sql("INSERT INTO ICC_ABPOS_MAT (ABID,KRS,LFD,ART,ABEND,KOLL,SECTION) VALUES ('M1','FA','000123','SHIRT','E','K1','A1'),('M2','FA','000123','PANTS','E','K1','B2'),('M3','FA','000123','SHIRT','E','K1','C3')");
                DataRow mat = One(lib.QueryICC_ABPOS_MAT(db.Row("ICC_ABPOS_MAT", "ABID", "M1"), 1));
                mat["PHOTOLINK"] = "a.jpg";
                // The row read by option 1 goes back through UpdateICC_ABPOS_MAT, which writes the
                // changed PHOTOLINK that option 1 later returns.
                lib.UpdateICC_ABPOS_MAT(mat);
                // ARTDES carries the text 'A1', B2 here; with it, option 4 returns two of the
                // three rows.
                Assert.Equal(2, lib.QueryICC_ABPOS_MAT(db.Row("ICC_ABPOS_MAT", "ABEND", "E", "KOLL", "K1", "ARTDES", "'A1', B2"), 4).Tables["ICC_ABPOS_MAT"].Rows.Count);
                Assert.Equal("a.jpg", One(lib.QueryICC_ABPOS_MAT(mat, 1))["PHOTOLINK"]);
                // Option 2 deletes by mat's article SHIRT, so M1 and M3 go and only the PANTS row
                // is left.
                lib.DeleteICC_ABPOS_MAT(mat, 2);
                Assert.Equal("PANTS", db.Sql("SELECT ART FROM ICC_ABPOS_MAT").Rows[0][0]);
                // Option 3 removes the PANTS row as well, and DeleteICC_ABPOSFS empties
                // ICC_ABPOSFS.
                lib.DeleteICC_ABPOS_MAT(mat, 3);
                lib.DeleteICC_ABPOSFS("00", "FA", "000123");
                Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM ICC_ABPOS_MAT").Rows[0][0]);
                Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM ICC_ABPOSFS").Rows[0][0]);
            }
        }

        // Sizes S, M, L, XL of one colour (quantities stored times 100) and two prices of the order.
        private static void LayOutSizes(Database db)
        {
            // ABPGROE is padded to seven characters. Per size, ABPEALFM / 100 gives the values
            // later seen in S, M, L, XL (8, 15, 25, 35), ABPSOLLMENGE7 / 100 those in SP to XLP
            // (10, 20, 30, 40), and ABPSOLLMENGE5 / 100 those in SY to XLY (1, 2, 3, 4).
            db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPVAR,ABPFARBE,ABPGROE,ABPSOLLMENGE7,ABPEALFM,ABPSOLLMENGE5,ABPERLDAT,ABPERLKZ) VALUES " +
                "('00','FA','000123','001','SHIRT','V','RED','S      ',1000,800,100,'20240101','J')," +
                "('00','FA','000123','002','SHIRT','V','RED','M      ',2000,1500,200,'20240301',' ')," +
                "('00','FA','000123','003','SHIRT','V','RED','L      ',3000,2500,300,'20240201','J')," +
                "('00','FA','000123','004','SHIRT','V','RED','XL     ',4000,3500,400,'20240101','J')");
            // Position 001 has price 2.5 and position 002 has price 4.
            db.Sql("INSERT INTO ABPR (ARMANDANT,ARAUFKRS,ARAUFLFD,ARAUFPOS,ARWERT) VALUES ('00','FA','000123','001',2.5),('00','FA','000123','002',4)");
        }

        [Fact]
        public void UpdateICC_ABPOS_MCO_steps_recompute_sizes_totals_open_quantity_price_and_end()
        {
            using (var db = new Database())
            {
                LayOutSizes(db);
                db.Sql("INSERT INTO ICC_ABPOS_MCO (ABCOID,KRS,LFD,ART,VAR,FARBE) VALUES ('C1','FA','000123','SHIRT','V','RED'),('C2','FA','000123','SHIRT','V','BLUE')");
                // The row passed in is empty, yet both C1 and C2 are updated, so these steps work
                // over the whole table rather than over the given row.
                DataRow any = db.Row("ICC_ABPOS_MCO");
                foreach (int step in new[] { 2, 3, 4, 5, 6, 7, 8, 9999 }) db.Lib.UpdateICC_ABPOS_MCO(any, step);

                DataRow c1 = db.Sql("SELECT * FROM ICC_ABPOS_MCO WHERE ABCOID='C1'").Rows[0];
                // QTY = 8 + 15 + 25 + 35 = 83, QTYP = 10 + 20 + 30 + 40 = 100 and DQTY = 83 - 100
                // = -17. MPRICE is 4, the price of position 002 and the larger of the two.
                double[] expected = { 8, 10, 15, 20, 25, 30, 35, 40, 83, 100, -17, 4 };
                string[] columns = { "S", "SP", "M", "MP", "L", "LP", "XL", "XLP", "QTY", "QTYP", "DQTY", "MPRICE" };
                for (int i = 0; i < columns.Length; i++) Assert.Equal(expected[i], (double)c1[columns[i]], 9);
                // ENDDATE and END follow the M line, which has both the latest ABPERLDAT and the
                // only blank ABPERLKZ.
                Assert.Equal("20240301", c1["ENDDATE"]);
                Assert.Equal(" ", c1["END"]);
                // A colour without size lines keeps no sizes, but still gets the order's price.
                DataRow c2 = db.Sql("SELECT * FROM ICC_ABPOS_MCO WHERE ABCOID='C2'").Rows[0];
                Assert.Equal(System.DBNull.Value, c2["S"]);
                Assert.Equal(0.0, System.Convert.ToDouble(c2["QTY"]));
                Assert.Equal(4.0, c2["MPRICE"]);
            }
        }

        [Fact]
        public void UpdateICC_ABPOS_MAT_steps_recompute_sizes_totals_ratios_and_value()
        {
            using (var db = new Database())
            {
                LayOutSizes(db);
                // With the XL line gone, step 19 must reset XL figures that a MAT row already
                // holds.
                db.Sql("DELETE FROM ABPOS WHERE ABPGROE='XL     '");
                // XL, XLP and XLY start at 9 so that their reset to 0 shows; PCQTY 45 feeds PCDQTY
                // and PCRATIO.
                db.Sql("INSERT INTO ICC_ABPOS_MAT (ABID,KRS,LFD,ABPART,ABPVAR,ABPFARBE,XL,XLP,XLY,PCQTY) VALUES ('M1','FA','000123','SHIRT','V','RED',9,9,9,45)");
                DataRow any = db.Row("ICC_ABPOS_MAT");
                foreach (int step in new[] { 19, 20, 21, 22, 23, 24, 25, 8, 9 }) db.Lib.UpdateICC_ABPOS_MAT(any, step);

                DataRow m = db.Sql("SELECT * FROM ICC_ABPOS_MAT").Rows[0];
                // XL has no line any more, so step 19 leaves it at 0.
                double[] expected = { 8, 10, 1, 15, 20, 2, 25, 30, 3, 0, 0, 0, 48, 60, 6, 60, -12, 15, 25, 4, 240 };
                // TQTY = 8 + 15 + 25 = 48, TQTYP = 10 + 20 + 30 = 60 and TQTYD = 1 + 2 + 3 = 6.
                // PQTY is also 60, DQTY = 48 - 60 = -12, PCDQTY = 60 - 45 = 15, PCRATIO = 15 of 60
                // as a percentage = 25, and ARWERT = 60 × MPRICE 4 = 240.
                string[] columns = { "S", "SP", "SY", "M", "MP", "MY", "L", "LP", "LY", "XL", "XLP", "XLY", "TQTY", "TQTYP", "TQTYD", "PQTY", "DQTY", "PCDQTY", "PCRATIO", "MPRICE", "ARWERT" };
                for (int i = 0; i < columns.Length; i++) Assert.Equal(expected[i], (double)m[columns[i]], 9);
            }
        }

        [Fact]
        public void UpdateICC_ABAUFM_options_recompute_ratio_standard_quantity_prices_and_actuals()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                // One ICC_ABAUFM row for size M of SHIRT RED on sales position 002. It uses fabric
                // FAB BLUE size G, has 7 reserved, and points at purchase order EK 000009 position
                // 001.
                db.Sql("INSERT INTO ICC_ABAUFM (ABAID,ABAMANDANT,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABPART,ABPVAR,ABPFARBE,ABPGROE,ABAART,ABAVAR,ABAFARBE,ABAGROE,ABAQTYRESERVE,ABAAUFTYP,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS) " +
                    "VALUES ('1','00','FA','000123','002','SHIRT','V','RED','M      ','FAB','V','BLUE','G',7,'P','EK','000009','001')");
                db.Sql("INSERT INTO FSSTUELI (FSSART,FSSFARBE,FSSMART,FSSMFARBE,FSSVERBR,FSSVBFKT,FSSVERL,FSSVBME,FSSZUSCHN) VALUES ('SHIRT','RED','FAB','BLUE',1500,1000,500,'M','A')");
                db.Sql("INSERT INTO ICC_ABPOS_MCO (ABCOID,KRS,LFD,ART,VAR,FARBE,S,M) VALUES ('C1','FA','000123','SHIRT','V','RED',8,15)");
                // WASTAMM gives FAB the WABIND text '125  ' and gives XYZ a blank one.
                db.Sql("INSERT INTO WASTAMM (WAART,WABIND) VALUES ('FAB','125  '),('XYZ','   ')");
                // Three FSEINK prices for FAB, from least to most specific: any colour and size
                // 5000, BLUE with any size 3000, BLUE size G 1000.
                db.Sql("INSERT INTO FSEINK (FEART,FEFARBE,FEGROE,FEPREIS1,FEMINBSLM1) VALUES ('FAB','          ','       ',5000,10),('FAB','BLUE','       ',3000,10),('FAB','BLUE','G',1000,10)");
                db.Sql("INSERT INTO EKPOS (EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPSA,EKPPRME) VALUES ('EK','000009','001','PO',12500)");
                // Two FBEW rows have FBWBS 13 (12345 and 55) and one has FBWBS 14 (999).
                db.Sql("INSERT INTO FBEW (FBWMANDANT,FBWAUFTYP,FBWAUFKRS,FBWAUFLFD,FBWAUFPOS,FBWART,FBWFARBE,FBWGROE,FBWFC,FBWBS,FBWME) VALUES " +
                    "('00','V','FA','000123','002','FAB','BLUE','G','AV25    ',13,12345),('00','V','FA','000123','002','FAB','BLUE','G','AV25    ',13,55),('00','V','FA','000123','002','FAB','BLUE','G','AV25    ',14,999)");
                DataRow any = db.Row("ICC_ABAUFM");
                // read returns one column of the single ICC_ABAUFM row, as the database gives it.
                System.Func<string, object> read = column => db.Sql("SELECT " + column + " FROM ICC_ABAUFM").Rows[0][0];

                // RATIO = 1500 * 1000 * 1e-6 * (1 + 500 * 1e-4) * 1e-3 = 0.001575.
                lib.UpdateICC_ABAUFM(any, 21);
                Assert.Equal(0.001575, (double)read("RATIO"), 12);
                Assert.Equal("M", read("UM"));
                // A blank product colour takes the largest ratio over the bill's colours.
                db.Sql("UPDATE ICC_ABAUFM SET ABPFARBE='          '");
                db.Sql("INSERT INTO FSSTUELI (FSSART,FSSFARBE,FSSMART,FSSMFARBE,FSSVERBR,FSSVBFKT,FSSVERL,FSSVBME) VALUES ('SHIRT','BLUE','FAB','BLUE',1000,1000,500,'M')");
                // RED gives 0.001575 and BLUE gives 1000 * 1000 * 1e-6 * 1.05 * 1e-3 = 0.00105, so
                // the larger value, 0.001575, is kept.
                lib.UpdateICC_ABAUFM(any, 21);
                Assert.Equal(0.001575, (double)read("RATIO"), 12);
                db.Sql("UPDATE ICC_ABAUFM SET ABPFARBE='RED'");
                // The position is size M: option 51 (S) leaves it, option 52 takes M = 15 of
                // ICC_ABPOS_MCO, not S = 8.
                lib.UpdateICC_ABAUFM(any, 51);
                Assert.Equal(System.DBNull.Value, read("QTYSTD"));
                lib.UpdateICC_ABAUFM(any, 52);
                Assert.Equal(15 * 0.001575, (double)read("QTYSTD"), 12);
                // Option 52 also copies ABAQTYRESERVE 7 into QTYPLAN.
                Assert.Equal(7.0, read("QTYPLAN"));
                lib.UpdateICC_ABAUFM(any, 2);
                // Option 2 fills the blank WABIND of XYZ with 0, padded to fifteen characters.
                Assert.Equal("0              ", db.Sql("SELECT WABIND FROM WASTAMM WHERE WAART='XYZ'").Rows[0][0]);
                lib.UpdateICC_ABAUFM(any, 22);
                // Option 22 reads FAB's WABIND '125  ' as the number 125.
                Assert.Equal(125.0, read("PRSTD"));
                db.Sql("INSERT INTO WAFARBEN (WAFART,WAFZUSATZ,WAFZUABAK,WAFBEZ) VALUES ('FAB','BLUE',250,'Blue')");
                lib.UpdateICC_ABAUFM(any, 27);
                // Option 27 takes WAFZUABAK 250 / 100 = 2.5 and the colour text from WAFARBEN.
                Assert.Equal(new object[] { 2.5, "Blue" }, new[] { read("PRSTD"), read("CDES") });
                double[] prices = { 5, 3, 1 };
                // Options 24, 25 and 26 take FEPREIS1 / 1000 from the FSEINK row for any colour,
                // for BLUE, and for BLUE size G: 5, 3 and 1.
                for (int i = 0; i < 3; i++) { lib.UpdateICC_ABAUFM(any, 24 + i); Assert.Equal(prices[i], (double)read("PRSTD"), 9); }
                lib.UpdateICC_ABAUFM(any, 23);
                // The EKPOS line matches the row's ABAAUFKRS, ABAAUFLFD and ABAAUFPOS, and its
                // EKPPRME 12500 / 1000 gives 12.5.
                Assert.Equal(12.5, (double)read("PREK"), 9);
                lib.UpdateICC_ABAUFM(any, 41);
                // Option 41 sums FBWME over the FBWBS 13 rows and divides by 100: (12345 + 55) /
                // 100 = 124. The FBWBS 14 row stays out.
                Assert.Equal(124.0, (double)read("QTYACT"), 9);

                // This overload releases the link to purchase order EK 000009 position 001: the
                // type goes back to N, the order number becomes six blanks and the reserved
                // quantity becomes 0.
                lib.UpdateICC_ABAUFM("EK", "00", "EK", "000009", "001");
                DataRow freed = db.Sql("SELECT * FROM ICC_ABAUFM").Rows[0];
                Assert.Equal("N", freed["ABAAUFTYP"]);
                Assert.Equal("      ", freed["ABAAUFLFD"]);
                Assert.Equal(0.0, freed["ABAQTYRESERVE"]);
            }
        }

        [Fact]
        public void Queries_on_order_work_tables_split_by_status_and_reach_positions_through_FDECK()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                // Position 002 has ABPSPGRD '10', which sorts below 'FA' as text, and position 003
                // has 'ZZ', which sorts above it.
                db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPSPGRD) VALUES ('00','FA','000123','002','SHIRT','10'),('00','FA','000123','003','SHIRT','ZZ')");
                db.Sql("INSERT INTO ICC_ABAUFM (ABAID,ABAMANDANT,ABAAUFTYP,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABAART,ABAVAR,ABAFARBE,ABAGROE,ABACOLORREF,ABPART,LSLIEFNA) VALUES " +
                    "('1','00','N','FA','000123','002','FAB','V','BLUE','G','C1','SHIRT',NULL),('2','00','N','FA','000123','003','FAB','V','BLUE','G','C1','SHIRT','L')");
                // FDECK rows go in with position 003 first, so the 002-then-003 order checked
                // below comes from the query, not from insertion.
                db.Sql("INSERT INTO FDECK (FDMANDANT,FDAUFKRS,FDAUFLFD,FDAUFPOS,FDART,FDVAR,FDFARBE,FDGROE) VALUES ('00','FA','000123','003','FAB','V','BLUE','G'),('00','FA','000123','002','FAB','V','BLUE','G')");
                db.Sql("INSERT INTO FSSTUELI (FSSMANDANT,FSSART,FSSMART) VALUES ('00','SHIRT','FAB')");
                DataRow second = db.Sql("SELECT * FROM ICC_ABAUFM WHERE ABAID='2'").Rows[0];

                // Options 12 and 14 split the rows at ABPSPGRD, which is compared with the bound
                // ABAVKAUFKRS ('FA'); option 19 is 14 for one sales position.
                Assert.Equal("1", One(lib.QueryICC_ABAUFM(second, 12))["ABAID"]);
                Assert.Equal("2", One(lib.QueryICC_ABAUFM(second, 14))["ABAID"]);
                Assert.Equal("2", One(lib.QueryICC_ABAUFM(second, 19))["ABAID"]);
                // Option 26 sorts by supplier name, and a row without one comes last, as in Oracle.
                Assert.Equal("2", lib.QueryICC_ABAUFM(second, 26).Tables[0].Rows[0]["ABAID"]);

                DataRow fd = db.Row("FDECK", "FDMANDANT", "00", "FDART", "FAB", "FDVAR", "V", "FDFARBE", "BLUE", "FDGROE", "G");
                // Option 23 also reads ABPART, which an FDECK row lacks, so the column is added to
                // its table.
                fd.Table.Columns.Add("ABPART"); fd["ABPART"] = "SHIRT";
                DataTable found = lib.QueryICC_ABAUFM(fd, 23).Tables["ICC_ABAUFM"];
                Assert.Equal(new object[] { "002", "003" }, new[] { found.Rows[0]["FDAUFPOS"], found.Rows[1]["FDAUFPOS"] });

                DataRow bom = db.Row("ABPOS", "ABPMANDANT", "00");
                bom.Table.Columns.Add("FSSMANDANT"); bom.Table.Columns.Add("FSSMART"); bom["FSSMANDANT"] = "00"; bom["FSSMART"] = "FAB";
                // SHIRT's bill lists FAB, so option 12, given FSSMANDANT and FSSMART, returns both
                // SHIRT positions.
                Assert.Equal(2, lib.QueryABPOS(bom, 12).Tables["ABPOS"].Rows.Count);
            }
        }

        [Fact]
        public void SaveAPZUORD_raises_the_plan_change_counter_only_on_insert_and_InserAPZUORD_fills_defaults()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                db.Sql("INSERT INTO APKOPF (APKMANDANT,APKANRKRS,APKALFDNR,APKAENDZL) VALUES ('00','AP','000001','3')");
                db.Sql("INSERT INTO WDECK (WDMANDANT,WDAUFKRS,WDAUFLFD,WDART) VALUES ('00','FA','000123','SHIRT')");
                // A plain DataTable with just these columns serves as the input row for
                // SaveAPZUORD.
                var table = new DataTable();
                foreach (string c in new[] { "APZMANDANT", "APZART", "APZVAR", "APZANRKRS", "APZALFDNR", "APZSTUFE", "APZPRIO" }) table.Columns.Add(c);
                DataRow link = table.Rows.Add("00", "SHIRT", "V", "AP", "000001", "1", "1");
                // The first save inserts the assignment; the second, with a new priority, only
                // updates it.
                lib.SaveAPZUORD(link, null);
                link["APZPRIO"] = "2";
                lib.SaveAPZUORD(link, null);

                Assert.Equal("2", One(lib.QueryAPZUORD(link, 1))["APZPRIO"]);
                // APKAENDZL goes from 3 to 4: only the insert raised it.
                Assert.Equal("4", One(lib.QueryAPKOPF("AP", "000001"))["APKAENDZL"]);
                // Option 2 reaches the assignment through WDECK's article SHIRT.
                Assert.Equal("SHIRT", One(lib.QueryAPZUORD(db.Row("WDECK", "WDMANDANT", "00", "WDAUFKRS", "FA", "WDAUFLFD", "000123"), 2))["APZART"]);

                // The insert alone gives each column its default, up to the last ones (the
                // Save's update then writes the caller's row over them).
                link["APZSTUFE"] = "2";
                // APZSTUFE 2 gives a key not yet saved, and option 1 then reads that new row.
                lib.InserAPZUORD(link);
                DataRow saved = One(lib.QueryAPZUORD(link, 1));
                Assert.Equal("00000000", saved["APZKUNDNR"]);
                Assert.Equal("          ", saved["APZZUSATZ50"]);
                Assert.Equal("000000", saved["APZZALFDNR4"]);
                Assert.Equal("NILL    ", saved["APZNEUBEN"]);
                Assert.Equal("20120811", saved["APZNEUDAT"]);
            }
        }
    }
}
