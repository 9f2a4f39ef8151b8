/*
 * Tests the library's catalogue queries, which fill a DataTable through ref and also return an XML
 * tree. Each test seeds rows into a fresh Database with Insert, calls a Query method on db.Lib,
 * then checks the tree with At and the table directly. The database holds text as GB2312 bytes
 * built by Gb, and the trees must hold the decoded text again. A tree nests one element per key
 * column with the key in a "value" attribute and the table's row element at the leaf, so At can
 * reach any leaf by key values alone.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class CatalogueTests
    {
        // Text as the database holds it: GB2312 bytes, one char per byte.
        private static string Gb(string text)
        {
            // Encodes with code page 936 and widens each byte to a char of the same value, so
            // every Chinese character becomes two chars below 256; the readable-text asserts pass
            // only if the queries undo this.
            return new string(Encoding.GetEncoding(936).GetBytes(text).Select(b => (char)b).ToArray());
        }

        // The element reached from the root by one "value" per key level.
        private static XElement At(XDocument doc, params string[] values)
        {
            // Starts at the root, then descends one level per value, so the values must be given
            // in key-column order.
            XElement node = doc.Root;
            foreach (string value in values)
                node = node.Elements().Single(e => (string)e.Attribute("value") == value);
            return node;
        }

        private static void Insert(Database db, string table, params string[] values)
        {
            // Arguments alternate column name and value: even positions become the column list and
            // odd positions the quoted values, e.g. ("VAFMANDANT","00","VAFKOLL","K1") gives
            // (VAFMANDANT,VAFKOLL) VALUES ('00','K1').
            var cols = string.Join(",", values.Where((v, i) => i % 2 == 0));
            var vals = string.Join(",", values.Where((v, i) => i % 2 == 1).Select(v => "'" + v + "'"));
            db.Sql("INSERT INTO " + table + " (" + cols + ") VALUES (" + vals + ")");
        }

        [Fact]
        public void QueryVAFARBEN_builds_the_colour_tree_of_an_article_with_readable_text_and_saves_it()
        {
            using (var db = new Database())
            {
                // ART1 gets two colours with GB-encoded VAFBEZ; the ART2 colour below is there to
                // be filtered out by the article.
                Insert(db, "VAFARBEN", "VAFMANDANT", "00", "VAFKOLL", "K1", "VAFART", "ART1", "VAFFARBE", "RED", "VAFBEZ", Gb("红色"));
                Insert(db, "VAFARBEN", "VAFMANDANT", "00", "VAFKOLL", "K1", "VAFART", "ART1", "VAFFARBE", "BLUE", "VAFBEZ", Gb("蓝色"));
                Insert(db, "VAFARBEN", "VAFMANDANT", "00", "VAFKOLL", "K1", "VAFART", "ART2", "VAFFARBE", "RED", "VAFBEZ", "x");
                // The article row used as the filter; only its client, collection and article
                // columns are set.
                DataRow article = db.Row("VAART", "VAAMANDANT", "00", "VAAKOLL", "K1", "VAAART", "ART1");
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VAFARBEN.xml");
                // File.Delete does nothing when the file is missing, and clearing it first means
                // the File.Exists check below proves this call wrote the file.
                File.Delete(file);

                DataTable tb = null;
                // Called with "LE" and true, the query must also leave VAFARBEN.xml in the program
                // folder; tb starts null and comes back filled through ref.
                XDocument doc = db.Lib.QueryVAFARBEN("PhoneDB", article, ref tb, "LE", true);

                Assert.Equal("PhoneDB", doc.Root.Name.LocalName);
                // Only ART1's two colours reach the tree, so the article filter drops ART2.
                Assert.Equal(2, doc.Descendants("VAFARBEN").Count());
                // The path 00/K1/ART1/RED follows client, collection, article and colour; the
                // leaf's VAFBEZ must be the decoded text, not Gb's byte chars.
                XElement red = At(doc, "00", "K1", "ART1", "RED").Element("VAFARBEN");
                Assert.Equal("红色", (string)red.Element("VAFBEZ"));
                Assert.Equal("蓝色", (string)At(doc, "00", "K1", "ART1", "BLUE").Element("VAFARBEN").Element("VAFBEZ"));
                Assert.Equal("VAFARBEN", tb.TableName);
                // Select with sort expression VAFFARBE orders the codes, so this checks content
                // whatever order tb holds them in.
                Assert.Equal(new[] { "BLUE", "RED" }, tb.Select("", "VAFFARBE").Select(r => (string)r["VAFFARBE"]));
                // PHOTO is expected as P3 then P4 in tb's own row order.
                Assert.Equal(new[] { "P3", "P4" }, tb.Rows.Cast<DataRow>().Select(r => (string)r["PHOTO"]));
                Assert.True(File.Exists(file));
                // The saved file must hold the same two leaves as the returned tree.
                Assert.Equal(2, XDocument.Load(file).Descendants("VAFARBEN").Count());
                File.Delete(file);

                // With no article and default options the same tb is refilled with all three rows,
                // not appended to the earlier two.
                doc = db.Lib.QueryVAFARBEN("PhoneDB", null, ref tb);
                Assert.Equal(3, tb.Rows.Count);
                // ART2's node holds exactly its one colour.
                Assert.Single(At(doc, "00", "K1", "ART2").Elements());
            }
        }

        [Fact]
        public void Left_pads_or_cuts_Right_keeps_the_tail_and_ApplicationPath_names_the_program_folder()
        {
            using (var db = new Database())
            {
                // Left pads with spaces up to the length and cuts longer text to its first
                // characters.
                Assert.Equal("AB  ", db.Lib.Left("AB", 4));
                Assert.Equal("ABC", db.Lib.Left("ABCDEF", 3));
                // Right keeps the last characters; text shorter than the length comes back whole.
                Assert.Equal("12", db.Lib.Right("0012", 2));
                Assert.Equal("5", db.Lib.Right("5", 2));
                // The today field holds the previous day's date in yyyyMMdd form.
                Assert.Equal(DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), db.Lib.today);
                Assert.True(Directory.Exists(db.Lib.ApplicationPath));
                // ApplicationPath names an existing folder without a trailing separator, so
                // callers must add one when joining file names.
                Assert.False(db.Lib.ApplicationPath.EndsWith(Path.DirectorySeparatorChar.ToString()));
            }
        }

        [Fact]
        public void Option_EQ_keeps_only_rows_changed_or_new_since_yesterday()
        {
            using (var db = new Database())
            {
                // Dates come from db.Lib.today so the seeded rows match whatever EQ compares
                // against.
                string today = db.Lib.today;
                // In each table one row is dated in the past in both date columns and one row
                // carries today in its creation or change date.
                Insert(db, "VAKOLL", "VAKMANDANT", "00", "VAKKOLL", "OLD", "VAKNEUDAT", "20000101", "VAKAENDDAT", "20000101");
                Insert(db, "VAKOLL", "VAKMANDANT", "00", "VAKKOLL", "CHG", "VAKNEUDAT", "20000101", "VAKAENDDAT", today);
                Insert(db, "KDSTAMM", "KDMANDANT", "00", "KDKUNDNR", "OLD", "KDNEUD", "20000101", "KDAEND", "20000101");
                Insert(db, "KDSTAMM", "KDMANDANT", "00", "KDKUNDNR", "NEW", "KDNEUD", today, "KDAEND", "20000101");
                Insert(db, "VKPOS", "VKPMANDANT", "00", "VKPSA", "  ", "VKPAUFKRS", "OL", "VKPNEUDAT", "20000101", "VKPPAENDDAT", "20000101");
                Insert(db, "VKPOS", "VKPMANDANT", "00", "VKPSA", "  ", "VKPAUFKRS", "CH", "VKPNEUDAT", "20000101", "VKPPAENDDAT", today);
                Insert(db, "VKPOS", "VKPMANDANT", "00", "VKPSA", "AJ", "VKPAUFKRS", "AJ", "VKPNEUDAT", today);
                Insert(db, "LIEFDAT", "LSMANDANT", "00", "LSLIEFNR", "OLD", "LSNEUD", "20000101", "LSAEND", "20000101");
                Insert(db, "LIEFDAT", "LSMANDANT", "00", "LSLIEFNR", "NEW", "LSNEUD", today);
                Insert(db, "LIEFDAT", "LSMANDANT", "01", "LSLIEFNR", "NEW", "LSNEUD", today);

                DataTable tb = null;
                // Without an option every row comes back, old and changed alike.
                db.Lib.QueryVAKOLL("R", null, ref tb);
                Assert.Equal(2, tb.Rows.Count);
                db.Lib.QueryVAKOLL("R", null, ref tb, "EQ");
                Assert.Equal("CHG", Assert.Single(tb.Rows.Cast<DataRow>())["VAKKOLL"]);

                // An option other than EQ, here XX, filters nothing either.
                db.Lib.QueryKDSTAMM("R", null, ref tb, "XX");
                Assert.Equal(2, tb.Rows.Count);
                db.Lib.QueryKDSTAMM("R", null, ref tb, "EQ");
                Assert.Equal("NEW", Assert.Single(tb.Rows.Cast<DataRow>())["KDKUNDNR"]);

                // Only 2 of the 3 VKPOS rows come back with no option; the AJ row is missing in
                // both calls, so it is left out regardless of its dates.
                db.Lib.QueryVKPOS("R", null, ref tb);
                Assert.Equal(2, tb.Rows.Count);
                db.Lib.QueryVKPOS("R", null, ref tb, "EQ");
                Assert.Equal("CH", Assert.Single(tb.Rows.Cast<DataRow>())["VKPAUFKRS"]);

                // Both NEW suppliers are dated today, but only client 00's comes back; the root is
                // still named PhoneDB although "Suppliers" was passed.
                XDocument doc = db.Lib.QueryLIEFDAT("Suppliers", null, ref tb, "EQ", true);
                Assert.Equal("NEW", Assert.Single(tb.Rows.Cast<DataRow>())["LSLIEFNR"]);
                Assert.Equal("PhoneDB", doc.Root.Name.LocalName);
            }
        }

        [Fact]
        public void Repeated_rows_stay_in_tb_but_appear_once_in_the_tree()
        {
            using (var db = new Database())
            {
                // One order head with customer C1; order 000001 has two positions of ART1 and
                // order 000002 one of ART2.
                Insert(db, "VKKOPF", "VKKMANDANT", "00", "VKKAUFKRS", "VK", "VKKAUFLFD", "000001", "VKKKUNDNR", "C1");
                foreach (string pos in new[] { "001", "002" })
                    Insert(db, "VKPOS", "VKPMANDANT", "00", "VKPSA", "  ", "VKPAUFKRS", "VK", "VKPAUFLFD", "000001", "VKPAUFPOS", pos,
                        "VKPKOLL", "K1", "VKPART", "ART1");
                Insert(db, "VKPOS", "VKPMANDANT", "00", "VKPSA", "  ", "VKPAUFKRS", "VK", "VKPAUFLFD", "000002", "VKPAUFPOS", "001",
                    "VKPKOLL", "K1", "VKPART", "ART2");
                DataRow article = db.Row("VAART", "VAAMANDANT", "00", "VAAKOLL", "K1", "VAAART", "ART1");

                DataTable tb = null;
                // tb gets one row per matching position, so the head appears twice there while the
                // tree holds it once.
                XDocument doc = db.Lib.QueryVKKOPF("PhoneDB", article, ref tb);
                Assert.Equal(2, tb.Rows.Count);
                XElement head = Assert.Single(doc.Descendants("VKKOPF"));
                // The head's PHOTO carries the customer number C1.
                Assert.Equal("C1", (string)head.Element("PHOTO"));
                // The single head sits directly under the order node 00/VK/000001.
                Assert.Same(head.Parent, At(doc, "00", "VK", "000001"));

                doc = db.Lib.QueryVKPOS("PhoneDB", article, ref tb);
                // Both positions of 000001 are children of the order node, and ART2's order adds
                // no VKPOS element.
                Assert.Equal(2, At(doc, "00", "VK", "000001").Elements().Count());
                Assert.Equal(2, doc.Descendants("VKPOS").Count());

                // Two identical collection rows: both stay in tb, while the tree keeps one, keyed
                // by the decoded VAKBEZ text.
                Insert(db, "VAKOLL", "VAKMANDANT", "00", "VAKKOLL", "K1", "VAKBEZ", Gb("秋季"));
                Insert(db, "VAKOLL", "VAKMANDANT", "00", "VAKKOLL", "K1", "VAKBEZ", Gb("秋季"));
                doc = db.Lib.QueryVAKOLL("PhoneDB", null, ref tb);
                Assert.Equal(2, tb.Rows.Count);
                Assert.Single(At(doc, "00", "K1", "秋季").Elements("VAKOLL"));
            }
        }

        [Fact]
        public void An_article_row_selects_the_fabric_its_colours_and_its_orders_by_design()
        {
            using (var db = new Database())
            {
                // W1 and W2 share the article's design D1/V1 but differ in WAKUNDNR, zeros against
                // blanks; W9 has another design.
                Insert(db, "WASTAMM", "WAMANDANT", "00", "WAART", "W1", "WAVAR", "A", "WAKUNDNR", "00000000", "WADART", "D1", "WADVAR", "V1",
                    "WABEZ", Gb("棉布"), "WAFBEM", "B");
                Insert(db, "WASTAMM", "WAMANDANT", "00", "WAART", "W9", "WAVAR", "A", "WAKUNDNR", "00000000", "WADART", "D9", "WADVAR", "V1");
                Insert(db, "WASTAMM", "WAMANDANT", "00", "WAART", "W2", "WAVAR", "A", "WAKUNDNR", "        ", "WADART", "D1", "WADVAR", "V1");
                Insert(db, "WAFARBEN", "WAFMANDANT", "00", "WAFART", "W1", "WAFVAR", "A", "WAFZUART", "F", "WAFZUSATZ", "Z1", "WAFBEZ", Gb("白"));
                Insert(db, "WAFARBEN", "WAFMANDANT", "00", "WAFART", "W9", "WAFVAR", "A", "WAFZUART", "F", "WAFZUSATZ", "Z1");
                Insert(db, "ABPOS", "ABPMANDANT", "00", "ABPAUFKRS", "AB", "ABPAUFLFD", "000001", "ABPAUFPOS", "001", "ABPART", "W1");
                Insert(db, "ABPOS", "ABPMANDANT", "00", "ABPAUFKRS", "AB", "ABPAUFLFD", "000002", "ABPAUFPOS", "001", "ABPART", "W9");
                DataRow article = db.Row("VAART", "VAAMANDANT", "00", "VAADART", "D1", "VAADVAR", "V1");

                DataTable tb = null;
                // With the article only W1 comes back, so W2 is left out although its design
                // matches.
                XDocument doc = db.Lib.QueryWASTAMM("PhoneDB", article, ref tb);
                XElement fabric = At(doc, "00", "W1", "A").Element("WASTAMM");
                Assert.Equal("棉布", (string)fabric.Element("WABEZ"));
                Assert.Equal("B", (string)fabric.Element("WAFBEM"));
                Assert.Single(tb.Rows);
                // Without an article only W2, the row with the blank WAKUNDNR, comes back.
                db.Lib.QueryWASTAMM("PhoneDB", null, ref tb);
                Assert.Equal("W2", Assert.Single(tb.Rows.Cast<DataRow>())["WAART"]);

                // Only W1's colour, found through its design, reaches the tree; its path adds
                // colour type F and addition Z1.
                doc = db.Lib.QueryWAFARBEN("PhoneDB", article, ref tb);
                Assert.Equal("白", (string)At(doc, "00", "W1", "A", "F", "Z1").Element("WAFARBEN").Element("WAFBEZ"));
                Assert.Single(tb.Rows);

                // Only the order position for fabric W1 matches, and its PHOTO shows the article
                // W1.
                doc = db.Lib.QueryABPOS("PhoneDB", article, ref tb);
                Assert.Equal("W1", (string)At(doc, "00", "AB", "000001", "001").Element("ABPOS").Element("PHOTO"));
                Assert.Single(tb.Rows);
            }
        }

        [Fact]
        public void Production_tables_nest_by_their_full_keys()
        {
            using (var db = new Database())
            {
                // Two client-00 positions plus a client-01 copy, which tb must not hold.
                Insert(db, "ABAUFM", "ABAMANDANT", "00", "ABAAUFTYP", "T", "ABAAUFKRS", "AB", "ABAAUFLFD", "000001", "ABAAUFPOS", "001", "ABAAPOS", "01");
                Insert(db, "ABAUFM", "ABAMANDANT", "00", "ABAAUFTYP", "T", "ABAAUFKRS", "AB", "ABAAUFLFD", "000001", "ABAAUFPOS", "001", "ABAAPOS", "02");
                Insert(db, "ABAUFM", "ABAMANDANT", "01", "ABAAUFTYP", "T", "ABAAUFKRS", "AB", "ABAAUFLFD", "000001", "ABAAUFPOS", "001", "ABAAPOS", "01");
                Insert(db, "ABFOLGE", "ABFMANDANT", "00", "ABFAUFKRS", "AB", "ABFAUFLFD", "000001", "ABFAUFPOS", "001", "ABFAFOLGE", "10");
                Insert(db, "BAAUF", "BAMANDANT", "00", "BAAUFKRS", "BA", "BAAUFLFD", "000001", "BAAUFPOS", "001", "BAKART", "K");
                Insert(db, "GAAUF", "GAMANDANT", "00", "GAAUFKRS", "GA", "GAAUFLFD", "000001", "GAAUFPOS", "001", "GASA", "713", "GAPOS", "01");
                Insert(db, "GSDAT", "GSMANDANT", "00", "GSART", "Y1", "GSVAR", "V");
                Insert(db, "GSCOLOR", "GSCMANDANT", "00", "GSCART", "Y1", "GSCVAR", "V", "GSCFARBE", "C1");
                Insert(db, "WDECK", "WDMANDANT", "00", "WDSA", "A", "WDAUFKRS", "WK", "WDAUFLFD", "000001", "WDAUFPOS", "001", "WDART", "W1");

                DataTable tb = null;
                XDocument doc = db.Lib.QueryABAUFM("PhoneDB", null, ref tb);
                Assert.Equal(2, tb.Rows.Count);
                XElement pos = At(doc, "00", "T", "AB", "000001", "001");
                // The last key level is labelled ABAAPOS rather than by the table name, with one
                // child per ABAAPOS value in order 01, 02.
                Assert.Equal(new[] { "01", "02" }, pos.Elements("ABAAPOS").Select(e => (string)e.Attribute("value")));
                Assert.Equal("AB", (string)pos.Descendants("ABAUFM").First().Element("PHOTO"));

                // Each remaining query nests by its own full key, e.g. GAAUF also by GASA and
                // GAPOS.
                Assert.NotNull(At(db.Lib.QueryABFOLGE("PhoneDB", null, ref tb), "00", "AB", "000001", "001", "10").Element("ABFOLGE"));
                // BAAUF's PHOTO shows the BAKART value K.
                Assert.Equal("K", (string)At(db.Lib.QueryBAAUF("PhoneDB", null, ref tb), "00", "BA", "000001", "001").Element("BAAUF").Element("PHOTO"));
                Assert.NotNull(At(db.Lib.QueryGAAUF("PhoneDB", null, ref tb), "00", "GA", "000001", "001", "713", "01").Element("GAAUF"));
                Assert.NotNull(At(db.Lib.QueryGSDAT("PhoneDB", null, ref tb), "00", "Y1", "V").Element("GSDAT"));
                Assert.NotNull(At(db.Lib.QueryGSCOLOR("PhoneDB", null, ref tb), "00", "Y1", "V", "C1").Element("GSCOLOR"));
                Assert.NotNull(At(db.Lib.QueryWDECK("PhoneDB", null, ref tb), "00", "A", "WK", "000001", "001").Element("WDECK"));
            }
        }
    }
}
