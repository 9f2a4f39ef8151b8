/*
 * Tests the yarn methods of db.Lib on a fresh Database per test. It covers saving, updating and
 * deleting GAAUF lines, saving GSCOLOR, GASTGA and GZKON by key, and the lookups that reach GSDAT,
 * GSCOLOR, GPDAT, GLLG and ZUTEI from an order row. Rows are seeded by Save calls or raw SQL and
 * read through numbered query options. Results are compared through Col, so row order does not
 * matter.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class YarnTests
    {
        /// <summary>
        /// Reads one column of the first table as strings and sorts them, so assertions compare
        /// value sets without depending on row order or the column's type.
        /// </summary>
        private static string[] Col(DataSet ds, string column) { return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(v => v).ToArray(); }

        [Fact]
        public void SaveGAAUF_inserts_then_updates_a_yarn_line_and_DeleteGAAUF_removes_it()
        {
            using (var db = new Database())
            {
                DataRow line = db.Row("GAAUF", "GAMANDANT", "00", "GAAUFKRS", "K", "GAAUFLFD", "L", "GAAUFPOS", "001", "GASA", 713.0, "GAPOS", "1",
                    "GAART", "Y1", "GAKG2", 5.0);
                db.Lib.SaveGAAUF(line);
                line["GAART"] = "Y2";
                // The second save keeps the key, so it updates GAART to Y2 instead of adding a
                // line.
                db.Lib.SaveGAAUF(line);
                DataRow found = db.Lib.QueryGAAUF(line, 1).Tables["GAAUF"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "Y2", 5.0 }, new[] { found["GAART"], found["GAKG2"] });

                found["GAKG2"] = 9.0; found["GAART"] = "IGNORED";
                // Option 2 writes GAKG2 only, so GAART, set to IGNORED on the row, is expected to
                // stay Y2.
                db.Lib.UpdateGAAUF(found, "50.24", 2);
                found = db.Lib.QueryGAAUF(line, 1).Tables["GAAUF"].Rows[0];
                Assert.Equal(new object[] { "Y2", 9.0 }, new[] { found["GAART"], found["GAKG2"] });

                // Option 1 deletes only position 001, named by client, GAAUFKRS, GAAUFLFD and
                // position.
                db.Lib.DeleteGAAUF("00", "K", "L", "001", 1);
                Assert.Empty(db.Lib.QueryGAAUF(line, 4).Tables["GAAUF"].Rows);
            }
        }

        [Fact]
        public void Saves_of_GSCOLOR_GASTGA_and_GZKON_update_by_key_and_QueryGZKON_names_its_table_GZKON()
        {
            using (var db = new Database())
            {
                DataRow colour = db.Row("GSCOLOR", "GSCMANDANT", "00", "GSCART", "Y1", "GSCVAR", "V", "GSCFARBE", "F", "GSCBEZ", "red");
                DataRow part = db.Row("GASTGA", "GAGMANDANT", "00", "GAGART", "Y1", "GAGVAR", "V", "GAGFARBE", "F", "GAGPOS", "1", "GAGANTEIL", "50");
                DataRow twist = db.Row("GZKON", "GZKMANDANT", "00", "GZKART", "Y1", "GZKVAR", "V", "GZKFARBE", "F", "GZKPOS", "1", "GZKANTEIL", "50");
                // Pass 0 inserts all three rows and then changes their values, so pass 1 must
                // update by key. After pass 1 the values are set again to the same text, which is
                // never saved.
                for (int pass = 0; pass < 2; pass++)
                {
                    db.Lib.SaveGSCOLOR(colour); db.Lib.SaveGASTGA(part); db.Lib.SaveGZKON(twist);
                    colour["GSCBEZ"] = "blue"; part["GAGANTEIL"] = "60"; twist["GZKANTEIL"] = "70";
                }
                Assert.Equal("blue", db.Lib.QueryGSCOLOR(colour, 1).Tables["GSCOLOR"].Rows.Cast<DataRow>().Single()["GSCBEZ"]);
                Assert.Equal("60", db.Lib.QueryGASTGA(part, 1).Tables["GASTGA"].Rows.Cast<DataRow>().Single()["GAGANTEIL"]);
                // The indexer relies on QueryGZKON naming its result table GZKON.
                Assert.Equal("70", db.Lib.QueryGZKON(twist, 1).Tables["GZKON"].Rows.Cast<DataRow>().Single()["GZKANTEIL"]);
            }
        }

        [Fact]
        public void QueryGAAUF_options_filter_lines_and_DeleteGAAUF_2_removes_the_whole_order()
        {
            using (var db = new Database())
            {
                // Order L has position 001 with GASA 713 and 714, plus position 002; order M has
                // one line, D. Only line A has GAKG3 above zero.
                db.Sql("INSERT INTO GAAUF (GAMANDANT,GAAUFKRS,GAAUFLFD,GAAUFPOS,GASA,GAPOS,GAART,GAKG2,GAKG3) VALUES " +
                    "('00','K','L','001',713,'1','A',0,5),('00','K','L','001',714,'1','B',0,0),('00','K','L','002',713,'1','C',0,0),('00','K','M','001',713,'1','D',0,0)");
                db.Sql("INSERT INTO ICC_ABAUFM (ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS) VALUES ('K','L','002')");
                DataRow key = db.Row("GAAUF", "GAMANDANT", "00", "GAAUFKRS", "K", "GAAUFLFD", "L", "GAAUFPOS", "001", "GASA", 713.0, "GAPOS", "1");
                // Option 2 returns both GASA values of position 001, and option 3 narrows the
                // result to A. Option 99 covers all of order L, and option 9 returns only D from
                // order M.
                Assert.Equal(new[] { "A", "B" }, Col(db.Lib.QueryGAAUF(key, 2), "GAART"));
                Assert.Equal(new[] { "A" }, Col(db.Lib.QueryGAAUF(key, 3), "GAART"));
                Assert.Equal(new[] { "A", "B", "C" }, Col(db.Lib.QueryGAAUF(key, 99), "GAART"));
                Assert.Equal(new[] { "D" }, Col(db.Lib.QueryGAAUF(key, 9), "GAART"));

                // Option 2 ignores the position, here 999, which does not exist, and removes every
                // line of order L, leaving D.
                db.Lib.DeleteGAAUF("00", "K", "L", "999", 2);
                Assert.Equal(new[] { "D" }, Col(db.Sql("SELECT GAART FROM GAAUF").DataSet, "GAART"));
            }
        }

        [Fact]
        public void Yarn_data_of_an_order_is_found_through_GAAUF_EKPOS_and_ZUTEI()
        {
            using (var db = new Database())
            {
                // Order L has two identical Y1 V1 F1 lines; each query below must return one row
                // per match, not one per duplicate line.
                db.Sql("INSERT INTO GAAUF (GAMANDANT,GAAUFKRS,GAAUFLFD,GAART,GAVAR,GAFARBE) VALUES ('00','K','L','Y1','V1','F1'),('00','K','L','Y1','V1','F1'),('00','K','M','Y3','V1','F3')");
                db.Sql("INSERT INTO GSDAT (GSMANDANT,GSART,GSVAR) VALUES ('00','Y1','V1'),('00','Y1','V2'),('00','Y3','V1')");
                db.Sql("INSERT INTO GSCOLOR (GSCMANDANT,GSCART,GSCVAR,GSCFARBE) VALUES ('00','Y1','V1','F1'),('00','Y3','V1','F3')");
                db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPSA,EKPARTGR,EKPAUFKRS,EKPAUFLFD,EKPART,EKPVAR,EKPFARBE) VALUES " +
                    "('00','PO',1,'E','1','Y3','V1','F3'),('00','PO',1,'E','1','Y3','V1','F3'),('00','PO',2,'E','1','Y1','V1','F1')");
                DataRow order = db.Row("GAAUF", "GAMANDANT", "00", "GAAUFKRS", "K", "GAAUFLFD", "L");
                // EKPOS key columns are added to the GAAUF row by hand, so one row can drive both
                // the GAAUF and the EKPOS lookups.
                order.Table.Columns.Add("EKPMANDANT"); order.Table.Columns.Add("EKPAUFKRS"); order.Table.Columns.Add("EKPAUFLFD");
                order["EKPMANDANT"] = "00"; order["EKPAUFKRS"] = "E"; order["EKPAUFLFD"] = "1";
                // Option 4 lists every GSDAT variant of the order's article Y1, V1 and V2. GSCOLOR
                // returns its one record for Y1, though the article appears twice in the order.
                Assert.Equal(new[] { "V1", "V2" }, Col(db.Lib.QueryGSDAT(order, 4), "GSVAR"));
                Assert.Equal(new[] { "Y1" }, Col(db.Lib.QueryGSCOLOR(order, 4), "GSCART"));
                // Option 2 goes through EKPOS of order E/1 and returns Y3 from its two EKPARTGR 1
                // lines once; the Y1 line with EKPARTGR 2 is left out.
                Assert.Equal(new[] { "Y3" }, Col(db.Lib.QueryGSDAT(order, 2), "GSART"));
                Assert.Equal(new[] { "V2" }, Col(db.Lib.QueryGSDAT("Y1", "V2"), "GSVAR"));

                db.Sql("INSERT INTO ZUTEI (ZUMANDANT,ZUAUFKRS,ZUAUFLFD,ZUAUFPOS,ZUPARTIE) VALUES ('00','K','L','001','P1'),('00','K','L','002','P1'),('00','K','M','001','P2')");
                db.Sql("INSERT INTO GPDAT (GPMANDANT,GPPARTIE) VALUES ('00','P1'),('00','P2'),('00','P3')");
                DataRow alloc = db.Row("ZUTEI", "ZUMANDANT", "00", "ZUAUFKRS", "K", "ZUAUFLFD", "L", "ZUAUFPOS", "001");
                // P1 is allocated to position 001, so GPDAT option 4 and GLLG option 1 both give
                // P1 only. ZUTEI option 4 returns every position of order L, 001 and 002, but
                // nothing from order M.
                Assert.Equal(new[] { "P1" }, Col(db.Lib.QueryGPDAT(alloc, 4), "GPPARTIE"));
                Assert.Equal(new[] { "P1" }, Col(db.Lib.QueryGLLG(alloc, 1), "GPPARTIE"));
                Assert.Equal(new[] { "001", "002" }, Col(db.Lib.QueryZUTEI(alloc, 4), "ZUAUFPOS"));
            }
        }

        [Fact]
        public void QueryZUTEI_5_sums_what_is_left_to_take_per_position_and_storage_place()
        {
            using (var db = new Database())
            {
                // Position 001 on place B1 has three S rows, entered/taken 120/45, 50/50 and
                // 30/10, plus one X row. Position 002 has one row each on B9 and B1.
                db.Sql("INSERT INTO ZUTEI (ZUMANDANT,ZUAUFKRS,ZUAUFLFD,ZUAUFPOS,ZUSA,ZUPOS,ZUPARTIE,ZULBEHI,ZUFLAG,ZUEINTKG,ZUENTNKG) VALUES " +
                    "('00','K','L','001','1','1','P1','B1','S',120,45),('00','K','L','001','1','1','P1','B1','S',50,50),('00','K','L','001','1','1','P1','B1','S',30,10)," +
                    "('00','K','L','001','1','1','P1','B1','X',99,0),('00','K','L','002','1','1','P2','B9','S',10,0),('00','K','L','002','1','1','P2','B1','S',10,0)");
                db.Sql("INSERT INTO GLLG (GLLBEHI,GLLO,GLLB,GLLP) VALUES ('B1','LO','LB','LP')");
                db.Sql("INSERT INTO GPDAT (GPMANDANT,GPPARTIE,GPLIEFNR) VALUES ('00','P1','S1'),('00','P2','S2')");
                db.Sql("INSERT INTO LIEFDAT (LSLIEFNR,LSLIEFNA) VALUES ('S1','SUP1')");
                DataTable left = db.Lib.QueryZUTEI(db.Row("ZUTEI", "ZUMANDANT", "00", "ZUAUFKRS", "K", "ZUAUFLFD", "L"), 5).Tables["ZUTEI"];
                DataRow first = left.Select("ZUAUFPOS='001'").Single(), second = left.Select("ZUAUFPOS='002'").Single();
                // The 50/50 row and the X row are left out. Entered is 120 + 30 = 150, taken is 45
                // + 10 = 55, and TOGET is 150 − 55 = 95. SELLER comes from LIEFDAT through
                // GPLIEFNR S1, and GLLO from GLLG for B1.
                Assert.Equal(new object[] { 95.0, 150.0, 55.0, "SUP1", "LO" }, new[] { first["TOGET"], first["ZUEINTKG"], first["ZUENTNKG"], first["SELLER"], first["GLLO"] });
                // Position 002 yields a single row of 10, though it has 10 on B9 and 10 on B1 and
                // only B1 has a GLLG row. SELLER is null because LIEFDAT has no S2.
                Assert.Equal(10.0, second["TOGET"]);
                Assert.Equal(System.DBNull.Value, second["SELLER"]);
            }
        }
    }
}
