using System.Data;
using Xunit;

namespace Tests
{
    public class ProductionOrderTests
    {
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

        [Fact]
        public void An_order_header_with_routing_materials_settings_and_prices_is_saved_read_and_deleted()
        {
            using (var db = new Database())
            {
                var lib = db.Lib;
                DataRow head = db.Row("ABKOPF", "ABKMANDANT", "00", "ABKAUFKRS", "FA", "ABKAUFLFD", "000123", "ABKKDAUFTNR", "12345678-01", "ABKKUNDNR", "K1");
                DataRow step = db.Row("ABFOLGE", "ABFMANDANT", "00", "ABFAUFKRS", "FA", "ABFAUFLFD", "000123", "ABFAUFPOS", "001", "ABFAFOLGE", "010", "ABFKST", "CUT");
                DataRow mat1 = db.Row("ABAUFM", "ABAMANDANT", "00", "ABAAUFKRS", "FA", "ABAAUFLFD", "000123", "ABAAUFPOS", "001", "ABAAPOS", "0001", "ABAAUFTYP", "V", "ABABEM1", "first");
                DataRow mat2 = db.Row("ABAUFM", "ABAMANDANT", "00", "ABAAUFKRS", "FA", "ABAAUFLFD", "000123", "ABAAUFPOS", "001", "ABAAPOS", "0002", "ABAAUFTYP", "V", "ABABEM1", "second");
                DataRow set = db.Row("ABARTE", "ABEMANDANT", "00", "ABEAUFKRS", "FA", "ABEAUFLFD", "000123", "ABEAUFPOS", "001", "ABEAFOLGE", "010",
                    "ABEAEVOR", "1", "ABEMODNR", "M1", "ABEEINSTNR", "01", "ABEWERTX", "hot");
                DataRow price = db.Row("ABPR", "ARMANDANT", "00", "ARAUFKRS", "FA", "ARAUFLFD", "000123", "ARAUFPOS", "001", "ARWERT", 2.5);
                lib.SaveABKOPF(head); lib.SaveABFOLGE(step); lib.SaveABAUFM(mat1); lib.SaveABAUFM(mat2); lib.SaveABARTE(set); lib.SaveABPR(price);
                head["ABKKUNDNR"] = "K2"; step["ABFKST"] = "SEW"; mat2["ABABEM1"] = "changed"; set["ABEWERTX"] = "cold"; price["ARWERT"] = 3.5;
                lib.SaveABKOPF(head); lib.SaveABFOLGE(step); lib.SaveABAUFM(mat2); lib.SaveABARTE(set); lib.SaveABPR(price);

                Assert.Equal("K2", lib.QueryABKOPF(head, 1).Tables["ABKOPF"].Rows[0]["ABKKUNDNR"]);
                head["ABKKDAUFTNR"] = "12345678";
                Assert.Equal(1, lib.QueryABKOPF(head, 3).Tables["ABKOPF"].Rows.Count);
                Assert.Equal("SEW", lib.QueryABFOLGE("00", "FA", "000123", "001").Tables["ABFOLGE"].Rows[0]["ABFKST"]);
                Assert.Equal("changed", lib.QueryABAUFM(mat2, 1).Tables["ABAUFM"].Rows[0]["ABABEM1"]);
                Assert.Equal("first", lib.QueryABAUFM(mat1, 1).Tables["ABAUFM"].Rows[0]["ABABEM1"]);
                Assert.Equal("cold", lib.QueryABARTE(set, 1).Tables["ABARTE"].Rows[0]["ABEWERTX"]);
                Assert.Equal(3.5, lib.QueryABPR(price, 1).Tables["ABPR"].Rows[0]["ARWERT"]);
                Assert.Equal(1, lib.QueryABPR(price, 4).Tables["ABPR"].Rows.Count);

                // The DataRow overload deletes the one material position it names (ABAAPOS).
                lib.DeleteABAUFM(mat1);
                DataTable left = lib.QueryABAUFM(mat1, 5).Tables["ABAUFM"];
                Assert.Equal(1, left.Rows.Count);
                Assert.Equal("0002", left.Rows[0]["ABAAPOS"]);

                lib.DeleteABAUFM("00", "FA", "000123", "001");
                lib.DeleteABFOLGE("00", "FA", "000123", "001");
                lib.DeleteABARTE("00", "FA", "000123", "001");
                lib.DeleteABPR("00", "FA", "000123", "001", 2);
                lib.DeleteABKOPF("00", "FA", "000123");
                foreach (string table in new[] { "ABKOPF", "ABFOLGE", "ABAUFM", "ABARTE", "ABPR" })
                    Assert.Equal(0L, db.Sql("SELECT COUNT(*) FROM " + table).Rows[0][0]);
            }
        }
    }
}
