/*
 * Exercises the purchasing calls of db.Lib, each test on its own Database opened in a using block.
 * Rows go in through raw SQL from Line, or through DataRows built by db.Row and Key. Results come
 * back through the library's query options or through plain SELECTs. Key always rebuilds the key
 * of order EK 000010 under client 00. A row placed under another order or client therefore shows
 * whether an option stays inside its key.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class PurchasingTests
    {
        /// <summary>
        /// Inserts one purchase line of order EK under client 00. The article becomes YARN plus the
        /// position, and we fills both EKPWE1 and EKPWE3. knt goes into the SQL as it stands, so
        /// callers pass NULL or an already quoted literal such as 'K9'. bekz gets quotes added.
        /// </summary>
        private static void Line(Database db, string pos, string sa, double me1, double me3, double prme, double zuab, double we, string bekz = "B1", string knt = "NULL", string lfd = "000010")
        {
            db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPSA,EKPWAKZ,EKPART,EKPVAR,EKPFARBE,EKPGROE,EKPLIEFNR,EKPBEKZ,EKPKNTRNRL,EKPME1,EKPME3,EKPPRME,EKPZUABWERT,EKPWE1,EKPWE3) " +
                $"VALUES ('00','EK','{lfd}','{pos}','{sa}','G','YARN{pos}','V1','C1','S','L1','{bekz}',{knt},{me1},{me3},{prme},{zuab},{we},{we})");
        }

        /// <summary>
        /// Builds an EKPOS row from column and value pairs, then overwrites its key with client 00,
        /// EK, 000010 and the given position. Every key built here therefore points at order
        /// 000010, whatever the values hold.
        /// </summary>
        private static DataRow Key(Database db, string pos, params object[] values)
        {
            DataRow row = db.Row("EKPOS", values);
            row["EKPMANDANT"] = "00"; row["EKPAUFKRS"] = "EK"; row["EKPAUFLFD"] = "000010"; row["EKPAUFPOS"] = pos;
            return row;
        }

        [Fact]
        public void Purchase_order_header_line_and_invoice_are_saved_read_back_and_deleted()
        {
            using (var db = new Database())
            {
                DataRow head = db.Row("EKKOPF", "EKKMANDANT", "00", "EKKAUFKRS", "EK", "EKKAUFLFD", "000010", "EKKLIEFNR", "L1", "EKKSACHB", "ANN");
                db.Lib.SaveEKKOPF(head);
                // Saving the same key again must change the row rather than add one. Query option
                // 2 then finds exactly one header, holding BOB.
                head["EKKSACHB"] = "BOB";
                db.Lib.SaveEKKOPF(head);
                DataTable found = db.Lib.QueryEKKOPF(head, 2).Tables["EKKOPF"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("BOB", found.Rows[0]["EKKSACHB"]);

                DataRow line = Key(db, "001", "EKPSA", "PO", "EKPART", "YARN1", "EKPME1", 2500.0);
                db.Lib.SaveEKPOS(line);
                line["EKPME1"] = 3000.0;
                db.Lib.SaveEKPOS(line);
                found = db.Lib.QueryEKPOS(line, 1).Tables["EKPOS"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(3000.0, found.Rows[0]["EKPME1"]);
                // Option 2 of QueryEKPOS reads the line from this row. Option 3 of QueryEKKOPF
                // also takes its key from the line row and reaches the header of the line's order,
                // with its supplier L1.
                Assert.Equal("YARN1", db.Lib.QueryEKPOS(line, 2).Tables["EKPOS"].Rows[0]["EKPART"]);
                Assert.Equal("L1", db.Lib.QueryEKKOPF(line, 3).Tables["EKKOPF"].Rows[0]["EKKLIEFNR"]);

                DataRow bill = db.Row("EKVRECH", "EKVMANDANT", "00", "EKVABLAGE", "A", "EKVBELEG", "0001", "EKVRECHNR", "R1205", "EKVBETRAG", "12");
                db.Lib.SaveEKVRECH(bill);
                bill["EKVBETRAG"] = "13";
                db.Lib.SaveEKVRECH(bill);
                Assert.Equal("13", db.Lib.QueryEKVRECH(bill, 1).Tables["EKVRECH"].Rows[0]["EKVBETRAG"]);
                // With the invoice number cut to R12 plus a trailing space, option 2 still finds
                // the R1205 row, while option 1 above read it by the full key.
                bill["EKVRECHNR"] = "R12 ";
                Assert.Equal(1, db.Lib.QueryEKVRECH(bill, 2).Tables["EKVRECH"].Rows.Count);

                // The line goes before the header. Afterwards the three-part query finds no lines
                // of the order, and option 1 finds no header.
                db.Lib.DeleteEKPOS("00", "EK", "000010", "001");
                db.Lib.DeleteEKKOPF("00", "EK", "000010");
                Assert.Equal(0, db.Lib.QueryEKPOS("00", "EK", "000010").Tables["EKPOS"].Rows.Count);
                Assert.Equal(0, db.Lib.QueryEKKOPF(head, 1).Tables["EKKOPF"].Rows.Count);
            }
        }

        [Fact]
        public void UpdateEKPOS_and_UpdateEKKOPF_options_recompute_or_write_only_the_PO_lines()
        {
            using (var db = new Database())
            {
                // Both headers start with 7 in every total, so any total still 7 afterwards was
                // not written.
                foreach (string lfd in new[] { "000010", "000011" })
                    db.Sql($"INSERT INTO EKKOPF (EKKMANDANT,EKKAUFKRS,EKKAUFLFD,EKKWE1,EKKME1,EKKWE3) VALUES ('00','EK','{lfd}',7,7,7)");
                Line(db, "001", "PO", 2500, 1000, 1234, 50, 0);
                Line(db, "002", "PO", 1000, 250, 999, 8, 0);
                Line(db, "003", "AJ", 4000, 0, 100, 0, 9);
                Line(db, "001", "PO", 100, 0, 100, 0, 5, lfd: "000011");
                // Key always points at order 000010, so the line of order 000011 keeps 5 in both
                // values.
                foreach (string pos in new[] { "001", "002", "003" }) db.Lib.UpdateEKPOS(Key(db, pos), 21);
                // 2500*1234*0.001+50 = 3135 and 1000*1234*0.001 + 1000/2500*50 = 1254;
                // 1000*999*0.001+8 = 1007 and 250*999*0.001 + 250/1000*8 = 251.75, truncated; AJ stays.
                DataTable lines = db.Sql("SELECT EKPWE1, EKPWE3 FROM EKPOS ORDER BY EKPAUFLFD, EKPAUFPOS");
                Assert.Equal(new object[] { 3135.0, 1254.0, 1007.0, 251.0, 9.0, 9.0, 5.0, 5.0 },
                    new[] { lines.Rows[0], lines.Rows[1], lines.Rows[2], lines.Rows[3] }.SelectMany(r => r.ItemArray));
                // The same order number under another client is neither summed in nor written.
                db.Sql("INSERT INTO EKKOPF (EKKMANDANT,EKKAUFKRS,EKKAUFLFD,EKKWE1,EKKME1,EKKWE3) VALUES ('01','EK','000010',7,7,7)");
                db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPSA,EKPWE1,EKPME1,EKPWE3) VALUES ('01','EK','000010','001','PO',100,100,100)");

                // Option 2 sums the PO lines of the header's order: EKKWE1 = 3135 + 1007 = 4142
                // and EKKME1 = 2500 + 1000 = 3500, leaving out the AJ line's 9 and 4000. EKKWE3
                // keeps 7. Rows sort by client, then order number, so row 0 is 00/000010, row 1 is
                // 00/000011 and row 2 is the client 01 header.
                db.Lib.UpdateEKKOPF(db.Row("EKKOPF", "EKKMANDANT", "00", "EKKAUFKRS", "EK", "EKKAUFLFD", "000010"), 2);
                DataTable heads = db.Sql("SELECT EKKWE1, EKKME1, EKKWE3 FROM EKKOPF ORDER BY EKKMANDANT, EKKAUFLFD");
                Assert.Equal(new object[] { 4142.0, 3500.0, 7.0 }, heads.Rows[0].ItemArray);
                Assert.Equal(new object[] { 7.0, 7.0, 7.0 }, heads.Rows[1].ItemArray);
                // Option 21 takes its key from a line row and writes only EKKWE3 = 1254 + 251 =
                // 1505, again from the PO lines alone.
                db.Lib.UpdateEKKOPF(Key(db, "001"), 21);
                heads = db.Sql("SELECT EKKWE1, EKKME1, EKKWE3 FROM EKKOPF ORDER BY EKKMANDANT, EKKAUFLFD");
                Assert.Equal(new object[] { 4142.0, 3500.0, 1505.0 }, heads.Rows[0].ItemArray);
                Assert.Equal(new object[] { 7.0, 7.0, 7.0 }, heads.Rows[1].ItemArray);
                Assert.Equal(new object[] { 7.0, 7.0, 7.0 }, heads.Rows[2].ItemArray);

                // Options 2, 3 and 4 write only their columns, and only on PO lines.
                foreach (string pos in new[] { "001", "003" })
                {
                    // Every column gets a new value, EKPWE3 = 1 included, so the result shows
                    // which columns the options write.
                    DataRow row = Key(db, pos, "EKPME1", 3000.0, "EKPPRME", 1000.0, "EKPBEKZ", "B2", "EKPEART", "E1", "EKPEFARBE", "EF", "EKPWE1", 30.0, "EKPKNTRNRL", "K1", "EKPWE3", 1.0);
                    db.Lib.UpdateEKPOS(row, 2);
                    // The code changes to B3 between the calls and the result holds B3, so option
                    // 3 or 4 writes it again after option 2.
                    row["EKPBEKZ"] = "B3";
                    db.Lib.UpdateEKPOS(row, 3);
                    db.Lib.UpdateEKPOS(row, 4);
                }
                lines = db.Sql("SELECT EKPME1,EKPPRME,EKPBEKZ,EKPEART,EKPEFARBE,EKPWE1,EKPKNTRNRL,EKPWE3 FROM EKPOS WHERE EKPAUFLFD='000010' AND EKPAUFPOS IN ('001','003')");
                Assert.Equal(new object[] { 3000.0, 1000.0, "B3", "E1", "EF", 30.0, "K1", 1254.0 }, lines.Rows[0].ItemArray);
                Assert.Equal(new object[] { 4000.0, 100.0, "B1", DBNull.Value, DBNull.Value, 9.0, DBNull.Value, 9.0 }, lines.Rows[1].ItemArray);
            }
        }

        [Fact]
        public void QueryICC_EKPOS_options_filter_by_article_quantities_codes_and_contract()
        {
            using (var db = new Database())
            {
                Line(db, "001", "PO", 2500, 1000, 1234, 0, 0, "B1");
                Line(db, "002", "PO", 1000, 1000, 500, 0, 0, "B2", "'K9'");
                Line(db, "003", "PO", 1000, 0, 500, 0, 0, "B2", "' '");
                Line(db, "004", "AJ", 1000, 0, 500, 0, 0, "B1");
                // Queries client 00, kind G, variant V1, colour C1, size S and code B2 with the
                // given article and option.
                Func<string, int, DataTable> q = (art, o) => db.Lib.QueryICC_EKPOS("00", "G", art, "V1", "C1", "S", "B2", o).Tables["ICC_EKPOS"];
                DataTable t = q("YARN001", 1);
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal(25.0, t.Rows[0]["EKPQTYFREE"]);   // EKPME1 in hundredths
                Assert.Equal(1, q("YARN001", 2).Rows.Count);
                Assert.Equal(0, q("YARN002", 4).Rows.Count);   // EKPME1 not above EKPME3
                Assert.Equal("003", q("YARN ", 3).Rows[0]["EKPAUFPOS"]);   // prefix, B2, EKPME3=0
                // Option 5 on the bare YARN prefix returns two of the four lines.
                Assert.Equal(2, q("YARN", 5).Rows.Count);

                // The code field is passed as the text B1, 'B2', naming both codes. Options 1, 2
                // and 4 each return three lines with it.
                DataRow key = Key(db, "", "EKPBEKZ", "B1, 'B2'");
                foreach (int o in new[] { 1, 2, 4 }) Assert.Equal(3, db.Lib.QueryICC_EKPOS(key, o).Tables["ICC_EKPOS"].Rows.Count);
                // A blank contract number counts as none: Oracle's TRIM makes it NULL.
                t = db.Lib.QueryICC_EKPOS(key, 3).Tables["ICC_EKPOS"];
                Assert.Equal("001,003", t.Rows[0]["EKPAUFPOS"] + "," + t.Rows[1]["EKPAUFPOS"]);
                // With " not " in the contract field, option 3 turns to the one line that has a
                // contract, 002.
                key["EKPKNTRNRL"] = " not ";
                Assert.Equal("002", db.Lib.QueryICC_EKPOS(key, 3).Tables["ICC_EKPOS"].Rows[0]["EKPAUFPOS"]);
                key["EKPBEKZ"] = "B2";
                // With code B2 alone, option 31 returns 003 first and option 51 returns two lines.
                Assert.Equal("003", db.Lib.QueryICC_EKPOS(key, 31).Tables["ICC_EKPOS"].Rows[0]["EKPAUFPOS"]);
                Assert.Equal(2, db.Lib.QueryICC_EKPOS(key, 51).Tables["ICC_EKPOS"].Rows.Count);
            }
        }

        [Fact]
        public void QueryEKPOS_options_join_allocations_and_suppliers()
        {
            using (var db = new Database())
            {
                Line(db, "001", "PO", 1000, 0, 12500, 0, 3135);
                Line(db, "002", "PO", 250, 0, 12500, 0, 100);
                Line(db, "003", "AJ", 999, 0, 12500, 0, 999);
                db.Sql("INSERT INTO LIEFDAT (LSMANDANT,LSLIEFNR,LSLIEFNA,LSNAME1) VALUES ('00','L1','SUP','Supplier One')");
                foreach (string pos in new[] { "001", "002", "003" })
                    db.Sql("INSERT INTO ICC_ABAUFM (ABAMANDANT,ABPART,FSARTPRGR,FSKOLL,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS,ABAART,ABAVAR,ABAFARBE,ABAGROE,ABAVKAUFKRS,ABAVKAUFLFD,ABARESMG,WAFGRLFD) " +
                        $"VALUES ('00','SHIRT','P1','K26','EK','000010','{pos}','YARN{pos}','V1','C1','S','VK','000100',5,'180')");
                Assert.Equal("001", db.Lib.QueryEKPOS("00", "G", "YARN001", "V1", "ANY", 2).Tables["EKPOS"].Rows[0]["EKPAUFPOS"]);

                // ABPART carries the list P0, 'P1'; the allocations hold P1 in FSARTPRGR. ABAART
                // YARN00 is a prefix of all three articles.
                DataRow m = db.Row("ICC_ABAUFM", "ABAMANDANT", "00", "FSKOLL", "K26", "ABPART", "P0, 'P1'", "ABAART", "YARN00");
                DataTable t = db.Lib.QueryEKPOS(m, 901).Tables["EKPOS"];   // sums of the PO lines, in hundredths
                Assert.Equal(1, t.Rows.Count);
                // 12.5 = (1000 + 250) / 100 and 32.35 = (3135 + 100) / 100. The AJ line's 999
                // stays out of both.
                Assert.Equal(12.5, (double)t.Rows[0]["EKPME1"], 6);
                Assert.Equal(32.35, (double)t.Rows[0]["EKPWE1"], 6);
                // HIR is only part of SHIRT, yet option 902 still returns all three allocations.
                m["ABPART"] = "HIR";
                t = db.Lib.QueryEKPOS(m, 902).Tables["EKPOS"];   // every allocation; a supplier only for PO lines
                Assert.Equal(3, t.Rows.Count);
                Assert.Equal("Supplier One", t.Select("ABAAUFPOS='001'")[0]["LSNAME1"]);

                // Option 99 matches the allocation of sales order VK 000100 for article YARN002 in
                // V1, C1 and S.
                DataRow a = db.Row("ICC_ABAUFM", "ABAVKAUFKRS", "VK", "ABAVKAUFLFD", "000100", "ABAART", "YARN002", "ABAVAR", "V1", "ABAFARBE", "C1", "ABAGROE", "S");
                t = db.Lib.QueryEKPOS(a, 99).Tables["EKPOS"];
                // PRICE shows the line's EKPPRME of 12500 as 12.5, and WAFGRLFD comes from the
                // allocation.
                Assert.Equal(12.5, (double)t.Rows[0]["PRICE"], 6);
                Assert.Equal("180", t.Rows[0]["WAFGRLFD"]);
            }
        }
    }
}
