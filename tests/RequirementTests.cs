/*
 * Tests that drive the Lib save, query, update and delete methods through a disposable Database
 * fixture. db.Row builds a row for a table from column and value pairs, and db.Sql runs raw SQL to
 * seed or count rows. Each test writes rows, reads them back by option number and checks which
 * rows and columns each option reaches. The rows in each test build on each other, so the steps
 * must run in the order shown.
 */
using System;
using System.Data;
using Xunit;

namespace Tests
{
    public class RequirementTests
    {
        [Fact]
        public void Requirement_master_rows_are_saved_changed_read_back_and_deleted()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                // Each case pairs a table with the column to change and with save, query and
                // delete delegates. The query option differs by table: 2 for BABST, none for
                // BSFARB and 1 for the rest. The BSGROE delete takes only the client and article,
                // and the BABST delete is keyed by the order columns, not the BMBAUM ones.
                var cases = new (DataRow row, string col, Action<DataRow> save, Func<DataRow, DataSet> query, Action delete)[]
                {
                    (db.Row("BSSATZ", "BSMANDANT", "00", "BSKART", "K1"), "BSBEZ", r => lib.SaveBSSATZ(r, null), r => lib.QueryBSSATZ(r, 1), () => lib.DeleteBSSATZ("00", "K1")),
                    (db.Row("BHSATZ", "BHMANDANT", "00", "BHKART", "K1", "BHKVAR", "V1"), "BHBEM", r => lib.SaveBHSATZ(r, null), r => lib.QueryBHSATZ(r, 1), () => lib.DeleteBHSATZ("00", "K1", "V1")),
                    (db.Row("BSGROE", "BSGMANDANT", "00", "BSGART", "K1", "BSGMTYP", "M1", "BSGLFD", "1"), "BSGKETTART", r => lib.SaveBSGROE(r, null), r => lib.QueryBSGROE(r, 1), () => lib.DeleteBSGROE("00", "K1")),
                    (db.Row("BSFARB", "BSFMANDANT", "00", "BSFKART", "K1", "BSFKVAR", "V1", "BSFKFARBE", "F1"), "BSFBEZ", r => lib.SaveBSFARB(r, null), r => lib.QueryBSFARB(r), () => lib.DeleteBSFARB("00", "K1", "V1", "F1")),
                    (db.Row("BABST", "BMMANDANT", "00", "BMBAUMKRS", "BK", "BMBAUMLFD", "000007", "BMAUFKRS", "KA", "BMAUFLFD", "000001", "BMAUFPOS", "001"), "BMKART",
                        r => lib.SaveBABST(r, null), r => lib.QueryBABST(r, 2), () => lib.DeleteBABST("00", "KA", "000001", "001")),
                };
                // The second save must overwrite the first row, because the query below expects
                // exactly one row holding NEW. After the delete, the same query must return no
                // rows.
                foreach (var c in cases)
                {
                    c.row[c.col] = "OLD";
                    c.save(c.row);
                    c.row[c.col] = "NEW";
                    c.save(c.row);
                    DataTable found = c.query(c.row).Tables[0];
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal("NEW", found.Rows[0][c.col]);
                    c.delete();
                    Assert.Equal(0, c.query(c.row).Tables[0].Rows.Count);
                }
                // A second running number of the machine type is a row of its own.
                DataRow size = db.Row("BSGROE", "BSGMANDANT", "00", "BSGART", "K1", "BSGMTYP", "M1", "BSGLFD", "1", "BSGMAXLG", "100");
                // The row differs from the loop's BSGROE case only by BSGMAXLG, and that row was
                // deleted above, so this save starts a new row.
                lib.SaveBSGROE(size, null);
                size["BSGLFD"] = "2"; size["BSGMAXLG"] = "200";
                lib.SaveBSGROE(size, null);
                // Both saves leave their own row, so the BSGLFD='1' row still holds 100 and not
                // the 200 written with BSGLFD 2.
                Assert.Equal("100", lib.QueryBSGROE(size, 1).Tables["BSGROE"].Select("BSGLFD='1'")[0]["BSGMAXLG"]);
            }
        }

        [Fact]
        public void BAAUF_save_writes_the_quantity_pair_update_option_1_the_rest_and_delete_options_pick_positions()
        {
            using (var db = new Database())
            {
                DataRow ba = db.Row("BAAUF", "BAMANDANT", "00", "BAAUFTYP", "B", "BAAUFKRS", "KA", "BAAUFLFD", "000001", "BAAUFPOS", "001",
                    "BASA", "1", "BAPOS", "01", "BAKART", "K1", "BAMTR1", "50", "BAMTR2", "100");
                // The first save of a key inserts the whole row.
                db.Lib.SaveBAAUF(ba, null);
                DataRow found = db.Lib.QueryBAAUF(ba, 1).Tables["BAAUF"].Rows[0];
                Assert.Equal("K1", found["BAKART"]);   // a new row keeps every column given
                Assert.Equal("50", found["BAMTR1"].ToString());
                ba["BAMTR2"] = "200";
                ba["BAKART"] = "K2";
                // This save hits an existing key, so BAKART stays K1 while BAMTR2 becomes 200.
                db.Lib.SaveBAAUF(ba, null);
                found = db.Lib.QueryBAAUF(ba, 1).Tables["BAAUF"].Rows[0];
                Assert.Equal("200", found["BAMTR2"]);
                Assert.Equal("K1", found["BAKART"]);   // option 2 writes BAMTR2 and BAANZ2 only
                // Option 1 writes the remaining columns, so BAKART now reads K2.
                db.Lib.UpdateBAAUF(ba, "50.24", 1);
                Assert.Equal("K2", db.Lib.QueryBAAUF(ba, 1).Tables["BAAUF"].Rows[0]["BAKART"]);

                // Type C rows with BASA 2 at positions 001 and 002 of the same order let the query
                // and delete options be told apart.
                foreach (string pos in new[] { "001", "002" })
                    db.Lib.SaveBAAUF(db.Row("BAAUF", "BAMANDANT", "00", "BAAUFTYP", "C", "BAAUFKRS", "KA", "BAAUFLFD", "000001", "BAAUFPOS", pos, "BASA", "2", "BAPOS", "01"), null);
                Assert.Equal(1, db.Lib.QueryBAAUF(ba, 2).Tables["BAAUF"].Rows.Count);   // this type only
                Assert.Equal(2, db.Lib.QueryBAAUF(ba, 3).Tables["BAAUF"].Rows.Count);   // every type and BASA
                db.Lib.DeleteBAAUF("00", "KA", "000001", "001", 1);
                // Delete option 1 is limited to the given position, and one row is left
                // afterwards.
                Assert.Equal(1, db.Sql("SELECT * FROM BAAUF").Rows.Count);
                // Option 2 with an empty position clears every remaining row of the order.
                db.Lib.DeleteBAAUF("00", "KA", "000001", "", 2);
                Assert.Equal(0, db.Sql("SELECT * FROM BAAUF").Rows.Count);
            }
        }

        [Fact]
        public void Order_options_reach_the_bills_of_material_of_the_order_articles_through_WDECK_and_WASTKE()
        {
            using (var db = new Database())
            {
                foreach (string a in new[] { "1", "2" })
                {
                    // Article A1 has WDSA 'K' and A2 has 'V'. Every later order query must reach
                    // only A1's data, so the A2 row is bait.
                    db.Sql($"INSERT INTO WDECK (WDMANDANT,WDSA,WDTYP,WDWAKZ,WDAUFKRS,WDAUFLFD,WDART,WDVAR,WDFARBE) VALUES ('00','{(a == "1" ? "K" : "V")}','B','F','VK','000100','A{a}','1 ','C1')");
                    // WASTKE maps each order article to its component K{a}/V1/F1, which is the
                    // path the option 2 queries follow.
                    db.Sql($"INSERT INTO WASTKE (WAKMANDANT,WAKART,WAKVAR,WAKWCOL,WAKKART,WAKKVAR,WAKKFARBE) VALUES ('00','A{a}','1 ','C1','K{a}','V1','F1')");
                    db.Sql($"INSERT INTO BSSATZ (BSMANDANT,BSKART) VALUES ('00','K{a}')");
                    db.Sql($"INSERT INTO BHSATZ (BHMANDANT,BHKART,BHKVAR) VALUES ('00','K1','V{a}')");
                    db.Sql($"INSERT INTO BSGROE (BSGMANDANT,BSGART,BSGMTYP) VALUES ('00','K{a}','M1')");
                    // The first pass seeds BASTGA and the second seeds BASTGAD, both for order
                    // article A1 with colour ZZ, for the option 4 queries.
                    db.Sql($"INSERT INTO BASTGA{(a == "1" ? "" : "D")} (BAGMANDANT,BAGART,BAGVAR,BAGFARBE,BAGPOS) VALUES ('00','A1','1 ','ZZ','02')");
                }
                DataRow beam = db.Row("BASTGA", "BAGMANDANT", "00", "BAGART", "K1", "BAGVAR", "V1", "BAGFARBE", "F1", "BAGPOS", "01", "BAGGART", "Y1");
                db.Lib.SaveBASTGA(beam, null);
                beam["BAGGART"] = "Y2";
                db.Lib.SaveBASTGA(beam, null);
                // Saving the same key twice keeps one row, now holding Y2.
                Assert.Equal(1, db.Lib.QueryBASTGA(beam, 1).Tables["BASTGA"].Rows.Count);
                // This row differs from the saved one only in colour F2, so option 2 must leave it
                // out. Only the F1 colour named in WASTKE counts.
                db.Sql("INSERT INTO BASTGA (BAGMANDANT,BAGART,BAGVAR,BAGFARBE,BAGPOS) VALUES ('00','K1','V1','F2','01')");

                DataRow order = db.Row("WDECK", "WDMANDANT", "00", "WDAUFKRS", "VK", "WDAUFLFD", "000100");
                Assert.Equal("K1", db.Lib.QueryBSSATZ(order, 2).Tables["BSSATZ"].Rows[0]["BSKART"]);   // WDSA='V' row left out
                Assert.Equal(1, db.Lib.QueryBSSATZ(order, 2).Tables["BSSATZ"].Rows.Count);
                // The component of A1 is K1/V1, so BHSATZ returns only V1, even though the seeded
                // rows are both for K1.
                Assert.Equal("V1", db.Lib.QueryBHSATZ(order, 2).Tables["BHSATZ"].Rows[0]["BHKVAR"]);
                Assert.Equal(1, db.Lib.QueryBHSATZ(order, 2).Tables["BHSATZ"].Rows.Count);
                Assert.Equal(1, db.Lib.QueryBSGROE(order, 2).Tables["BSGROE"].Rows.Count);
                DataTable bom = db.Lib.QueryBASTGA(order, 2).Tables["BASTGA"];
                Assert.Equal("Y2", bom.Rows[0]["BAGGART"]);
                Assert.Equal(1, bom.Rows.Count);
                // Option 4 matches BASTGA by the order article itself (A1) rather than through
                // WASTKE.
                Assert.Equal("ZZ", db.Lib.QueryBASTGA(order, 4).Tables["BASTGA"].Rows[0]["BAGFARBE"]);
                Assert.Equal("ZZ", db.Lib.QueryBASTGAD(order, 4).Tables["BASTGAD"].Rows[0]["BAGFARBE"]);

                db.Lib.DeleteBASTGA("00", "K1", "V1", "F1");
                db.Lib.DeleteBASTGAD("00", "A1", "1 ", "ZZ");
                // Two BASTGA rows remain after the delete: the F2 row and the seeded ZZ row.
                Assert.Equal(2, db.Sql("SELECT * FROM BASTGA").Rows.Count);
                Assert.Equal(0, db.Sql("SELECT * FROM BASTGAD").Rows.Count);
            }
        }

        [Fact]
        public void QueryDSTPLAN_options_match_orders_and_yarns_by_trimmed_text_and_scale_quantities()
        {
            using (var db = new Database())
            {
                // ORDERNO has spaces around PO1 and ARTICLE joins article and colour with a dash.
                // The ABPOS, BASTGA and WASTGA values also carry trailing spaces, so every match
                // depends on trimming.
                db.Sql("INSERT INTO DSTPLAN (NAME,ORDERNO,ARTICLE) VALUES ('N1',' PO1 ','A1-C1')");
                db.Sql("INSERT INTO ABKOPF (ABKMANDANT,ABKAUFKRS,ABKAUFLFD,ABKKDAUFTNR,ABKAUFART) VALUES ('00','GP','000001','PO1','GP')");
                db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPVAR,ABPFARBE,ABPAUFART,ABPSOLLMENGE1,ABPEALFM) VALUES ('00','GP','000001','001','A1 ','1 ','C1','VW',12550,100)");
                db.Sql("INSERT INTO BASTGA (BAGART,BAGFARBE,BAGGART,BAGGVAR,BAGGFARBE) VALUES ('A1 ','C1','A1','1','C1')");
                db.Sql("INSERT INTO WASTGA (WAGART,WAGWCOL,WAGGART,WAGGVAR,WAGGFARBE) VALUES ('A1','C1 ','G1','GV','GF')");
                Func<int, DataTable> plan = o => db.Lib.QueryDSTPLAN(null, o).Tables["DSTPLAN"];

                // DYARN joins BAGGART, BAGGVAR and BAGGFARBE with dots.
                Assert.Equal("A1.1.C1", plan(1).Rows[0]["DYARN"]);
                Assert.Equal("G1.GV.GF", plan(2).Select("JW='W'")[0]["CYARN"]);
                // The J row carries the order reference built as AUFKRS-AUFLFD-AUFPOS, while the W
                // row carries null.
                DataTable orders = plan(3);   // a position only for the yarn it makes
                Assert.Equal("GP-000001-001", orders.Select("JW='J'")[0]["ABPORDER"]);
                Assert.Equal(DBNull.Value, orders.Select("JW='W'")[0]["ABPORDER"]);
                // ABPSOLLMENGE1 divided by ABPEALFM gives the quantity: 12550 / 100 = 125.5.
                Assert.Equal(125.5, (double)plan(4).Rows[0]["PLANQTY"], 6);
                Assert.Equal(0, plan(5).Rows.Count + plan(6).Rows.Count);   // the position is neither PR nor VA
                db.Sql("UPDATE ABPOS SET ABPAUFART='PR', ABPSOLLMENGE2=300");
                // For PR positions ABPSOLLMENGE2 is used instead: 300 / 100 = 3.0.
                Assert.Equal(3.0, (double)plan(5).Rows[0]["PLANQTY"], 6);
                db.Sql("UPDATE ABPOS SET ABPAUFART='VA'");
                Assert.Equal("GP-000001-001", plan(6).Rows[0]["ABPORDER"]);
                DataRow key = db.Row("ABPOS", "ABPMANDANT", "00", "ABPAUFKRS", "GP", "ABPAUFLFD", "000001");
                // Option 0 takes an ABPOS key row rather than null and returns the position number
                // of that order.
                Assert.Equal("001", db.Lib.QueryDSTPLAN(key, 0).Tables["DSTPLAN"].Rows[0]["ABPAUFPOS"]);
            }
        }
    }
}
