/*
 * Exercises the sales-order methods of db.Lib against a fresh Database per test. It covers order
 * heads and positions, the ICC_VKAV95 work table, article and colour data, delivery notes and
 * invoices. Each test seeds rows through the Save methods or raw SQL via db.Sql, then reads them
 * back with the matching Query method and a numbered option. The Position helper gives most tests
 * the same VKPOS key, so Save and Query calls on one order line address the same record. Saving
 * twice under one key is expected to update, not add, a row.
 */
using System.Data;
using Xunit;

namespace Tests
{
    public class SalesTests
    {
        // One order KA/000001 with a position 001 of article ART1 in colour RED, collection C1.
        private static DataRow Position(Database db, string pos = "001", string sa = "  ")
        {
            // The pos and sa parameters vary only VKPAUFPOS and VKPSA, so tests can add a second
            // position, or one with another VKPSA, to the same order. VKPFREIGE 1250 and VKPVERS
            // 300 feed the divided-by-100 values checked in the ICC_VKAV95 test.
            return db.Row("VKPOS", "VKPMANDANT", "00", "VKPSA", sa, "VKPAUFKRS", "KA", "VKPAUFLFD", "000001", "VKPAUFPOS", pos,
                "VKPKOLL", "C1", "VKPART", "ART1", "VKPFARBE", "RED", "VKPKUNDNR", "K1", "VKPAUFMART", "AM1", "VKPVERPART", "VP1",
                "VKPFREIGE", 1250.0, "VKPVERS", 300.0, "VKPERL", " ", "VKPFRDAT", "20260201", "VKPNEUDAT", "20260101");
        }

        [Fact]
        public void SaveVKKOPF_and_SaveVKPOS_insert_an_order_then_update_it()
        {
            using (var db = new Database())
            {
                DataRow head = db.Row("VKKOPF", "VKKMANDANT", "00", "VKKSA", "  ", "VKKAUFKRS", "KA", "VKKAUFLFD", "000001", "VKKBESTNR", "B-7");
                db.Lib.SaveVKKOPF(head);
                // The second SaveVKKOPF keeps the key and changes only VKKBESTNR, so it must
                // update in place; the count of 1 below shows no second head was inserted.
                head["VKKBESTNR"] = "B-8";
                db.Lib.SaveVKKOPF(head);
                DataTable found = db.Lib.QueryVKKOPF(head, 1).Tables["VKKOPF"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("B-8", found.Rows[0]["VKKBESTNR"]);

                DataRow pos = Position(db);
                pos["VKPMENGE1"] = 100.0;
                // The first save of a new position inserts it; the later save with the same key
                // fields must update that row.
                db.Lib.SaveVKPOS(pos);
                Assert.Equal(100.0, db.Lib.QueryVKPOS(pos, 1).Tables["VKPOS"].Rows[0]["VKPMENGE1"]);
                pos["VKPMENGE1"] = 80.0;
                pos["VKPKDBEZ"] = "shirt";
                // The count stays 1 and VKPFARBE, untouched since the insert, keeps RED, so the
                // update rewrites the row without losing columns it did not change.
                db.Lib.SaveVKPOS(pos);
                found = db.Lib.QueryVKPOS(pos, 1).Tables["VKPOS"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(80.0, found.Rows[0]["VKPMENGE1"]);
                Assert.Equal("shirt", found.Rows[0]["VKPKDBEZ"]);
                Assert.Equal("RED", found.Rows[0]["VKPFARBE"]);
            }
        }

        [Fact]
        public void SaveVKPOS_options_2_and_3_write_only_their_columns()
        {
            using (var db = new Database())
            {
                DataRow pos = Position(db);
                pos["VKPKDBEZ"] = "shirt";
                pos["VKPPRODST"] = "P1";
                // This first save is a plain insert of every column and sets the baseline that the
                // narrower options 2 and 3 must leave alone.
                db.Lib.SaveVKPOS(pos);

                pos["VKPKDBEZ"] = "ignored";
                pos["VKPPRODST"] = "P2";
                // Option 2 writes VKPPRODST only: the changed VKPKDBEZ is expected to stay 'shirt'
                // in the stored row.
                db.Lib.SaveVKPOS(pos, "50.24", 2);
                DataRow row = db.Lib.QueryVKPOS(pos, 1).Tables["VKPOS"].Rows[0];
                Assert.Equal("P2", row["VKPPRODST"]);
                Assert.Equal("shirt", row["VKPKDBEZ"]);

                pos["VKPLIEFTERM"] = "20260315";
                pos["VKPVERZTERM1"] = "20260401";
                // VKPFREITERM is set on the row, yet option 3 is expected to copy VKPLIEFTERM into
                // both VKPFREITERM and VKPVERSTERM, so this value never reaches the table.
                pos["VKPFREITERM"] = "20990101";
                db.Lib.SaveVKPOS(pos, "50.24", 3);
                row = db.Lib.QueryVKPOS(pos, 1).Tables["VKPOS"].Rows[0];
                Assert.Equal("20260315", row["VKPFREITERM"]);
                Assert.Equal("20260315", row["VKPVERSTERM"]);
                // VKPLIEFEING and VKPVERZEING1 come back as their yyyyMMdd terms rewritten as
                // dd.MM.yy. VKPVERZEING2 is eight blanks because VKPVERZTERM2 was never set on the
                // row.
                Assert.Equal("15.03.26", row["VKPLIEFEING"]);
                Assert.Equal("01.04.26", row["VKPVERZEING1"]);
                Assert.Equal("        ", row["VKPVERZEING2"]);
                // Option 3 also sets VKPTERMSTA and VKPGESSTA to the fixed values asserted here,
                // while VKPKDBEZ still holds the value from the first full save.
                Assert.Equal("80", row["VKPTERMSTA"]);
                Assert.Equal(" ", row["VKPGESSTA"]);
                Assert.Equal("shirt", row["VKPKDBEZ"]);
            }
        }

        [Fact]
        public void QueryVKPOS_options_filter_status_order_and_article()
        {
            using (var db = new Database())
            {
                // Three positions are saved: 001 and 002 of order 000001, the second with VKPSA
                // AJ, and 001 of order 000002 with an older VKPNEUDAT. Only order 000001 gets a
                // VKKOPF head.
                db.Lib.SaveVKPOS(Position(db));
                db.Lib.SaveVKPOS(Position(db, "002", "AJ"));
                DataRow other = Position(db);
                other["VKPAUFLFD"] = "000002";
                other["VKPNEUDAT"] = "20251201";
                db.Lib.SaveVKPOS(other);
                db.Lib.SaveVKKOPF(db.Row("VKKOPF", "VKKMANDANT", "00", "VKKSA", "  ", "VKKAUFKRS", "KA", "VKKAUFLFD", "000001", "VKKKUNDNR", "K1"));
                db.Sql("INSERT INTO KDSTAMM (KDMANDANT,KDKUNDNR,KDKUNDNA,KDNAME1) VALUES ('00','K1','ACME','Acme Ltd')");
                // SDKEY is the client 00, the code padded with blanks, and a trailing V. Each
                // SDDATEN text starts with one extra character that option 3 is expected to drop.
                db.Sql("INSERT INTO SDDAT (SDSA,SDKEY,SDDATEN) VALUES ('0114','00AM1                  V','Xorder type'),('0209','00VP1                  V','Ypacking')");

                // Option 1 matches the full key including VKPSA. Position(db, "002") carries the
                // default blank VKPSA, but position 002 was saved with AJ, so nothing is found.
                Assert.Equal(0, db.Lib.QueryVKPOS(Position(db, "002"), 1).Tables["VKPOS"].Rows.Count);
                // With the same key, option 2 returns one of the three saved positions and option
                // 5 returns two of them.
                Assert.Equal(1, db.Lib.QueryVKPOS(Position(db), 2).Tables["VKPOS"].Rows.Count);
                Assert.Equal(2, db.Lib.QueryVKPOS(Position(db), 5).Tables["VKPOS"].Rows.Count);

                DataTable list = db.Lib.QueryVKPOS(Position(db), 3).Tables["VKPOS"];
                Assert.Equal(1, list.Rows.Count);
                // Option 3 adds lookups. KDNAME1 comes from KDSTAMM through VKPKUNDNR K1.
                // VKPVERPART1 is the code, a colon, then SDDATEN from its second character, so VP1
                // with 'Ypacking' gives 'VP1:packing'.
                Assert.Equal("Acme Ltd", list.Rows[0]["KDNAME1"]);
                Assert.Equal("VP1:packing", list.Rows[0]["VKPVERPART1"]);
                Assert.Equal("AM1:order type", list.Rows[0]["VKPAUFMART1"]);

                DataRow since = Position(db);
                since["VKPNEUDAT"] = "20260101";
                DataTable recent = db.Lib.QueryVKPOS(since, 4).Tables["VKPOS"];
                Assert.Equal(1, recent.Rows.Count);
                // VKPNUM joins VKPAUFKRS and VKPAUFLFD, KA and 000001, into KA000001; KDKUNDNA is
                // the KDKUNDNA of the KDSTAMM row for K1.
                Assert.Equal("KA000001", recent.Rows[0]["VKPNUM"]);
                Assert.Equal("ACME", recent.Rows[0]["KDKUNDNA"]);
            }
        }

        [Fact]
        public void UpdateICC_VKAV95_bulk_options_recompute_the_work_table()
        {
            using (var db = new Database())
            {
                // Position 002 is marked with VKPERL J after saving. Work row 003 is already J and
                // has no VKPOS row behind it.
                db.Lib.SaveVKPOS(Position(db));
                db.Lib.SaveVKPOS(Position(db, "002"));
                db.Sql("UPDATE VKPOS SET VKPERL='J' WHERE VKPAUFPOS='002'");
                db.Sql("INSERT INTO ICC_VKAV95 (VKPMANDANT,VKPAUFKRS,VKPAUFLFD,VKPAUFPOS,VKPAUF,VKPERL,VKPKOLL,VKPART,VKPFARBE,VRQTY) VALUES " +
                    "('00','KA','000001','001','KA000001',' ','C1','ART1','RED',20),('00','KA','000001','002','KA000001',' ','C1','ART1','RED',20)," +
                    "('00','KA','000001','003','KA000001','J','C1','ART1','RED',20)");
                // VAFPART, VAFPVAR, VAFFFARBE and VAFBESCHICH of this colour match the WBBST rows
                // below, and VAABRTBIS of VAART feeds FWIDTH.
                db.Lib.SaveVAFARBEN(db.Row("VAFARBEN", "VAFMANDANT", "00", "VAFKOLL", "C1", "VAFART", "ART1", "VAFFARBE", "RED",
                    "VAFPART", "FAB1", "VAFPVAR", "V1", "VAFFFARBE", "FRED", "VAFBESCHICH", "FIN"));
                db.Sql("INSERT INTO VAART (VAAMANDANT,VAAKOLL,VAAART,VAABRTBIS) VALUES ('00','C1','ART1',15000)");
                // Three WBBST rows share WBBART, WBBVAR, WBBFARBE and WBBBESCHICH: 5000 and 7500
                // with WBBZENSUR 1, and 2000 with WBBZENSUR 2, each with its own WBBEINDAT.
                db.Sql("INSERT INTO WBBST (WBBART,WBBVAR,WBBFARBE,WBBBESCHICH,WBBISTKLG,WBBEINDAT,WBBZENSUR,WBBZENSURKZ) VALUES " +
                    "('FAB1','V1','FRED','FIN',5000,'20260110',1,'A'),('FAB1','V1','FRED','FIN',7500,'20260105',1,'A'),('FAB1','V1','FRED','FIN',2000,'20260101',2,'B')");
                // TXTISIND is VKPKOLL and VKPART run together, C1 plus ART1, which links the
                // TXTKON lines to the position.
                db.Sql("INSERT INTO TXTIND (TXTIMANDANT,TXTIPIND,TXTISIND,TXTITXTART) VALUES ('00','P1','C1ART1','VAD')");
                db.Sql("INSERT INTO TXTKON (TXTKMANDANT,TXTKPIND,TXTKPOS,TXTKTEXT) VALUES ('00','P1',1,' cotton '),('00','P1',2,'silk')");

                // The bulk options take a null row and run over the whole table. All of them run
                // in ascending order before any value is checked, so the asserts see their
                // combined result.
                foreach (int option in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 9999 }) db.Lib.UpdateICC_VKAV95(null, option);

                DataRow key = db.Row("ICC_VKAV95", "VKPMANDANT", "00", "VKPAUFKRS", "KA", "VKPAUFLFD", "000001", "VKPAUFPOS", "001");
                DataRow line = db.Lib.QueryICC_VKAV95(key, 3).Tables["ICC_VKAV95"].Rows[0];
                // Values are scaled: VKPFREIGE 1250 / 100 = 12.5, VKPVERS 300 / 100 = 3, and
                // FWIDTH below is 15000 / 100 = 150.
                Assert.Equal(12.5, line["VKPFREIGE"]);
                Assert.Equal(3.0, line["VKPVERS"]);
                Assert.Equal("FAB1", line["VKPDART"]);
                // FSTOCK sums all three rows divided by 1000: (5000 + 7500 + 2000) / 1000 = 14.5.
                // FENTRYDAT is the earliest WBBEINDAT of the three.
                Assert.Equal(14.5, line["FSTOCK"]);
                Assert.Equal("20260101", line["FENTRYDAT"]);
                // FQTY1 covers the WBBZENSUR 1 rows, (5000 + 7500) / 1000 = 12.5, and FQTY2 the
                // WBBZENSUR 2 row, 2000 / 1000 = 2. FQTY1OVER comes to 7.5, which equals the 7500
                // row alone.
                Assert.Equal(12.5, line["FQTY1"]);
                Assert.Equal(2.0, line["FQTY2"]);
                Assert.Equal(7.5, line["FQTY1OVER"]);
                Assert.Equal(0.0, line["VKPOPENDEL"]);
                // STRUCTURE trims each TXTKON line and joins them with commas in TXTKPOS order, so
                // ' cotton ' and 'silk' become 'cotton,silk'.
                Assert.Equal("cotton,silk", line["STRUCTURE"]);
                Assert.Equal(150.0, line["FWIDTH"]);
                Assert.Equal(" ", line["VKPERL"]);

                DataTable all = db.Lib.QueryICC_VKAV95(key, 2).Tables["ICC_VKAV95"];
                // Option 2 lists every work row. Row 002 takes over the J from its VKPOS position,
                // and row 003, which has no position, keeps FQTY1 null.
                Assert.Equal("J", all.Select("VKPAUFPOS='002'")[0]["VKPERL"]);
                Assert.Equal(System.DBNull.Value, all.Select("VKPAUFPOS='003'")[0]["FQTY1"]);

                line["REMARK"] = "rush";
                line["FQTY1"] = 9.0;
                // Option 1 writes the edited row back by its key, so REMARK and the hand-set FQTY1
                // persist; the row count of 3 shows it updated rather than inserted.
                db.Lib.UpdateICC_VKAV95(line, 1);
                line = db.Lib.QueryICC_VKAV95(key, 3).Tables["ICC_VKAV95"].Rows[0];
                Assert.Equal("rush", line["REMARK"]);
                Assert.Equal(9.0, line["FQTY1"]);
                Assert.Equal(3, db.Lib.QueryICC_VKAV95(key, 1).Tables["ICC_VKAV95"].Rows.Count);
            }
        }

        [Fact]
        public void Article_colour_and_customer_text_queries_and_updates()
        {
            using (var db = new Database())
            {
                // VAART holds ART1 in two collections, and VAKDBEZ holds two customers for the
                // same article and colour, so each query below has a row it must skip.
                db.Lib.SaveVKPOS(Position(db));
                db.Sql("INSERT INTO VAART (VAAMANDANT,VAAKOLL,VAAART,VAABEZ) VALUES ('00','C1','ART1','Shirt'),('00','C2','ART1','Shirt old')");
                db.Sql("INSERT INTO VAKDBEZ (VAKBKOLL,VAKBART,VAKBFARBE,VAKBKUNDNR) VALUES ('C1','ART1','RED','K1'),('C1','ART1','RED','K2')");
                DataRow art = db.Row("VAART", "VAAMANDANT", "00", "VAAKOLL", "C1", "VAAART", "ART1");
                // Option 1 matches the article in both collections, C1 and C2. The default option
                // returns the C1 row, which UpdateVAART then changes.
                Assert.Equal(2, db.Lib.QueryVAART(art, 1).Tables["VAART"].Rows.Count);
                DataRow row = db.Lib.QueryVAART(art).Tables["VAART"].Rows[0];
                row["VAABEZ"] = "Shirt new";
                db.Lib.UpdateVAART(row);
                // Option 3 takes a VKPOS row and looks up by its VKPKOLL and VKPART, so it finds
                // the updated C1 article. For VAKDBEZ it also matches the position's VKPKUNDNR,
                // giving K1 and not K2.
                Assert.Equal("Shirt new", db.Lib.QueryVAART(Position(db), 3).Tables["VAART"].Rows[0]["VAABEZ"]);
                Assert.Equal("K1", db.Lib.QueryVAKDBEZ(Position(db), 3).Tables["VAKDBEZ"].Rows[0]["VAKBKUNDNR"]);

                DataRow colour = db.Row("VAFARBEN", "VAFMANDANT", "00", "VAFKOLL", "C1", "VAFART", "ART1", "VAFFARBE", "RED", "VAFBEZ", "red");
                db.Lib.SaveVAFARBEN(colour);
                // Changing VAFKOLL changes the key, so this save inserts a second colour row for
                // C2 and leaves the C1 row with 'red'. The next save updates only the C2 row.
                colour["VAFKOLL"] = "C2";
                db.Lib.SaveVAFARBEN(colour);
                colour["VAFBEZ"] = "dark red";
                db.Lib.SaveVAFARBEN(colour);
                Assert.Equal("dark red", db.Lib.QueryVAFARBEN("00", "C2", "ART1", "RED").Tables["VAFARBEN"].Rows[0]["VAFBEZ"]);
                Assert.Equal("red", db.Lib.QueryVAFARBEN(Position(db), 3).Tables["VAFARBEN"].Rows[0]["VAFBEZ"]);
                colour["VAFARTBEZ"] = "Shirt";
                // Option 2 of UpdateVAFARBEN writes VAFARTBEZ to every collection of the article
                // and colour, so option 4 then returns both rows with 'Shirt'.
                db.Lib.UpdateVAFARBEN(colour, "50.24", 2);
                DataTable both = db.Lib.QueryVAFARBEN(colour, 4).Tables["VAFARBEN"];
                Assert.Equal(2, both.Rows.Count);
                Assert.All(both.Select(), r => Assert.Equal("Shirt", r["VAFARTBEZ"]));
            }
        }

        [Fact]
        public void SaveVVLIEF_VVTLIEF_VVPACK_insert_a_delivery_then_update_it()
        {
            using (var db = new Database())
            {
                // Numeric-looking values such as VVBRUTTO are passed and compared as strings.
                DataRow note = db.Row("VVLIEF", "VVMANDANT", "00", "VVLIEFSCH", "L1", "VVBRUTTO", "12.5");
                DataRow line = db.Row("VVTLIEF", "VVTMANDANT", "00", "VVTLIEFSCH", "L1", "VVTLIEFSCHPOS", "001", "VVTAUFKRS", "KA", "VVTAUFLFD", "000001", "VVTMTR", "50");
                DataRow pack = db.Row("VVPACK", "VVPMANDANT", "00", "VVPLIEFSCH", "L1", "VVPPACKNR", "P01", "VVPNETTO", "9");
                db.Lib.SaveVVLIEF(note);
                db.Lib.SaveVVTLIEF(line);
                db.Lib.SaveVVPACK(pack);
                note["VVBRUTTO"] = "13";
                line["VVTMTR"] = "60";
                pack["VVPNETTO"] = "10";
                // All three rows are saved again with unchanged keys, so each must be updated in
                // place.
                db.Lib.SaveVVLIEF(note);
                db.Lib.SaveVVTLIEF(line);
                db.Lib.SaveVVPACK(pack);
                // A new VVPPACKNR is a new key, so this save adds a second pack. Both packs now
                // hold VVPNETTO 10, which is why either key reads back 10 and the table has two
                // rows.
                pack["VVPPACKNR"] = "P02";
                db.Lib.SaveVVPACK(pack);

                Assert.Equal("13", db.Lib.QueryVVLIEF(note, 1).Tables["VVLIEF"].Rows[0]["VVBRUTTO"]);
                Assert.Equal("60", db.Lib.QueryVVTLIEF(line, 1).Tables["VVTLIEF"].Rows[0]["VVTMTR"]);
                // Options 2 and 3 of QueryVVTLIEF each find the single line of delivery note L1.
                Assert.Equal(1, db.Lib.QueryVVTLIEF(line, 2).Tables["VVTLIEF"].Rows.Count);
                Assert.Equal(1, db.Lib.QueryVVTLIEF(line, 3).Tables["VVTLIEF"].Rows.Count);
                Assert.Equal("10", db.Lib.QueryVVPACK(pack).Tables["VVPACK"].Rows[0]["VVPNETTO"]);
                pack["VVPPACKNR"] = "P01";
                Assert.Equal("10", db.Lib.QueryVVPACK(pack).Tables["VVPACK"].Rows[0]["VVPNETTO"]);
                Assert.Equal(2, db.Sql("SELECT * FROM VVPACK").Rows.Count);
            }
        }

        [Fact]
        public void Invoice_queries_join_invoice_lines_to_delivery_notes()
        {
            using (var db = new Database())
            {
                // Delivery note L1 has one line. Order KA/000001 has two invoice heads, R1 with
                // VRKFIBUKZ J and R2 with N, and R1 has two invoice lines against L1.
                db.Lib.SaveVVLIEF(db.Row("VVLIEF", "VVMANDANT", "00", "VVLIEFSCH", "L1"));
                db.Lib.SaveVVTLIEF(db.Row("VVTLIEF", "VVTMANDANT", "00", "VVTLIEFSCH", "L1", "VVTLIEFSCHPOS", "001"));
                db.Sql("INSERT INTO VRKOPF (VRKMANDANT,VRKAUFKRS,VRKAUFLFD,VRKRENR,VRKFIBUKZ) VALUES ('00','KA','000001','R1','J'),('00','KA','000001','R2','N')");
                db.Sql("INSERT INTO VRPOS (VRPMANDANT,VRPAUFKRS,VRPAUFLFD,VRPAUFPOS,VRPRENR,VRPREPOS,VRPLIEFSCH) VALUES " +
                    "('00','KA','000001','001','R1','01','L1'),('00','KA','000001','002','R1','02','L1'),('00','KA','000001','001','R2','01','L1')");
                db.Sql("INSERT INTO ZABED (ZABMANDANT,ZABNR) VALUES ('00','Z1')");
                db.Sql("INSERT INTO VERSART (VVERSART,VSPED) VALUES ('LKW','S1')");
                DataRow head = db.Row("VRKOPF", "VRKMANDANT", "00", "VRKAUFKRS", "KA", "VRKAUFLFD", "000001", "VRKRENR", "R1");
                DataRow inv = db.Row("VRPOS", "VRPMANDANT", "00", "VRPAUFKRS", "KA", "VRPAUFLFD", "000001", "VRPRENR", "R1");

                // Option 1 ignores VRKRENR and returns both heads of the order. Option 2, given an
                // invoice-line row, returns only R1, and option 3 returns one head.
                Assert.Equal(2, db.Lib.QueryVRKOPF(head, 1).Tables["VRKOPF"].Rows.Count);
                DataTable booked = db.Lib.QueryVRKOPF(inv, 2).Tables["VRKOPF"];
                Assert.Equal(1, booked.Rows.Count);
                Assert.Equal("R1", booked.Rows[0]["VRKRENR"]);
                Assert.Equal(1, db.Lib.QueryVRKOPF(head, 3).Tables["VRKOPF"].Rows.Count);
                Assert.Equal(2, db.Lib.QueryVRPOS(inv, 2).Tables["VRPOS"].Rows.Count);
                // QueryVVLIEF option 2 returns a row for each R1 invoice line, so L1 comes back
                // twice rather than once.
                Assert.Equal(2, db.Lib.QueryVVLIEF(inv, 2).Tables["VVLIEF"].Rows.Count);
                Assert.Equal("L1", db.Lib.QueryVVTLIEF(inv, 4).Tables["VVTLIEF"].Rows[0]["VVTLIEFSCH"]);
                Assert.Equal(1, db.Lib.QueryZABED(db.Row("ZABED", "ZABMANDANT", "00", "ZABNR", "Z1")).Tables["ZABED"].Rows.Count);
                Assert.Equal(1, db.Lib.QueryVERSART(db.Row("VERSART", "VVERSART", "LKW", "VSPED", "S1")).Tables["VERSART"].Rows.Count);
            }
        }
    }
}
