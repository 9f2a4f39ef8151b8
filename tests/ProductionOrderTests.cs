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
    }
}
