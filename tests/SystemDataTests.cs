/*
 * Checks the quality-plan, system-data and menu methods of db.Lib, each test on a fresh Database.
 * It covers QPZUORD with its step and profile lookups, SDDAT with its composed key and the delete
 * methods that act on it, and the ICC_FOLDERS, ICC_FUNCTIONS and ICC_MENUDEF tables. It also
 * covers the STUELI and TXTKON queries that build computed columns. A save repeated on one key
 * must update, and reads go through numbered query options.
 */
using System.Data;
using Xunit;
using static Tests.Database;

namespace Tests
{
    /// <summary>Quality plans, system data and menus.</summary>
    public class SystemDataTests
    {
        [Fact]
        public void SaveQPZUORD_inserts_updates_and_DeleteQPZUORD_removes_an_assignment()
        {
            using (var db = new Database())
            {
                DataRow qz = db.Row("QPZUORD", "QPZMANDANT", "00", "QPZARTST", "F", "QPZART", "SHIRT", "QPZVAR", "01A",
                    "QPZPNRKRS", "QP", "QPZPLFDNR", "0001", "QPZKUNDNR", "K1");
                db.Lib.SaveQPZUORD(qz);
                // Changing only QPZKUNDNR keeps the key, so the second save updates; options 1, 2
                // and 3 must each find exactly this row.
                qz["QPZKUNDNR"] = "K2";
                db.Lib.SaveQPZUORD(qz);
                Assert.Equal("K2", One(db.Lib.QueryQPZUORD(qz, 3).Tables["QPZUORD"])["QPZKUNDNR"]);
                One(db.Lib.QueryQPZUORD(qz, 1).Tables["QPZUORD"]);
                One(db.Lib.QueryQPZUORD(qz, 2).Tables["QPZUORD"]);

                db.Sql("INSERT INTO QPMERKM (QPMMERKM,QPMKURZB,QPMBEZ) VALUES ('M1','W','Weight')");
                // Step 1 uses M1, which has a QPMERKM row and a WAPROF profile. Step 2 uses M9,
                // which has neither, so its WAPMIN stays null.
                db.Sql("INSERT INTO QPSTEP (QPSPNRKRS,QPSPLFDNR,QPSSTEP,QPSMERKM) VALUES ('QP','0001','1','M1'), ('QP','0001','2','M9')");
                // Only the variant 01 profile fits the assignment's variant 01A; the 02 profile
                // with 8 and 9 must not appear.
                db.Sql("INSERT INTO WAPROF (WAPART,WAPVAR,WAPANFART,WAPMIN,WAPMAX) VALUES ('SHIRT','01','M1 ','1','2'), ('SHIRT','02','M1','8','9')");
                // Option 2 keeps every step and matches the profile on the trimmed code and the first two characters of the variant.
                DataTable steps = db.Lib.QueryQPSTEP(qz, 2).Tables["QPSTEP"];
                Assert.Equal(2, steps.Rows.Count);
                Assert.Equal("Weight", steps.Rows[0]["QPMBEZ"]);
                Assert.Equal("1", steps.Rows[0]["WAPMIN"]);
                Assert.Equal(System.DBNull.Value, steps.Rows[1]["WAPMIN"]);
                db.Sql("INSERT INTO QPPROF (QAPMANDANT,QAPART,QAPVAR) VALUES ('00','SHIRT','01')");
                db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPSA,EKPARTGR,EKPART,EKPVAR) VALUES ('00','EK','000001','PO',1,'SHIRT','01')");
                // Option 2 of QueryQPPROF starts from an EKPOS row and reaches the QPPROF row
                // through its EKPART and EKPVAR, SHIRT and 01.
                One(db.Lib.QueryQPPROF(db.Row("EKPOS", "EKPMANDANT", "00", "EKPAUFKRS", "EK", "EKPAUFLFD", "000001"), 2).Tables["QPPROF"]);

                // The delete takes client, QPZARTST, article and the full variant 01A, matching
                // the saved key.
                db.Lib.DeleteQPZUORD("00", "F", "SHIRT", "01A");
                Assert.Empty(db.Lib.QueryQPZUORD(qz, 3).Tables["QPZUORD"].Rows);
            }
        }

        [Fact]
        public void SaveSDDAT_inserts_updates_and_DeleteSDDAT_removes_by_the_composed_key()
        {
            using (var db = new Database())
            {
                // The key is 00, then AB padded with 19 blanks to 21 characters, then V, the same
                // layout DeleteSDDAT builds below.
                DataRow sd = db.Row("SDDAT", "SDSA", "0114", "SDKEY", "00AB" + new string(' ', 19) + "V", "SDDATEN", "X1");
                db.Lib.SaveSDDAT(sd);
                sd["SDDATEN"] = "X2";
                db.Lib.SaveSDDAT(sd);
                Assert.Equal("X2", One(db.Lib.QuerySDDAT(sd, 1).Tables["SDDAT"])["SDDATEN"]);
                db.Sql("INSERT INTO SDDAT (SDSA,SDKEY,SDDATEN) VALUES ('0114','00123V','A20240101XYZ'), ('0114','00124W','')");
                DataTable dated = db.Lib.QuerySDDAT(sd, 3).Tables["SDDAT"];
                Assert.Equal(2, dated.Rows.Count);
                // Option 3 returns two of the three rows. The key is cut to its middle, so 00123V
                // gives 123, and SDDATEN loses its first character and keeps only the next ten.
                Assert.Equal("20240101XY", dated.Select("SDKEY='123'")[0]["SDDATEN"]);
                // Option 9999 returns all three rows.
                Assert.Equal(3, db.Lib.QuerySDDAT(sd, 9999).Tables["SDDAT"].Rows.Count);

                // DeleteSDDAT ran a SELECT; it removes the row of "00" + key padded to 21 + "V" only,
                // and so do its copies.
                db.Lib.DeleteSDDAT("0114", "AB");
                Assert.Empty(db.Lib.QuerySDDAT(sd, 1).Tables["SDDAT"].Rows);
                Assert.Equal(2, db.Lib.QuerySDDAT(sd, 9999).Tables["SDDAT"].Rows.Count);
                foreach (System.Action<string, string> delete in new System.Action<string, string>[] { db.Lib.DeleteWBBST, db.Lib.DeleteWBBEW, db.Lib.DeleteVVLIEF, db.Lib.DeleteVVTLIEF })
                {
                    // The row is saved again before each delete, so every method in the list is
                    // checked against a row that exists.
                    db.Lib.SaveSDDAT(sd);
                    delete("0114", "AB");
                    Assert.Empty(db.Lib.QuerySDDAT(sd, 1).Tables["SDDAT"].Rows);
                }
            }
        }

        [Fact]
        public void Menu_tables_save_query_and_delete_by_client_company_and_user()
        {
            using (var db = new Database())
            {
                DataRow folder = db.Row("ICC_FOLDERS", "MANDANT", "00", "ROWNID", "1", "COMPANY", "C", "ROOT", "R", "SUB", "S");
                db.Lib.SaveICC_FOLDERS(folder);
                folder["SUB"] = "S2";
                db.Lib.SaveICC_FOLDERS(folder);
                Assert.Equal("S2", One(db.Lib.QueryICC_FOLDERS(folder, 1).Tables["ICC_FOLDERS"])["SUB"]);

                DataRow function = db.Row("ICC_FUNCTIONS", "MANDANT", "00", "ROWNID", "1", "TYPE", "T", "FULLNAME", "F");
                db.Lib.SaveICC_FUNCTIONS(function);
                Assert.Equal("F", One(db.Lib.QueryICC_FUNCTIONS(function, 2).Tables["ICC_FUNCTIONS"])["FULLNAME"]);

                // Four entries are saved. Client 00 has ROWNID 1 (HIDDEN) and 2 for user U, and 3
                // for user V. Client 01 has ROWNID 4 (HIDDEN) for U.
                foreach (string[] m in new[] { new[] { "00", "1", "U", "HIDDEN" }, new[] { "00", "2", "U", "" }, new[] { "00", "3", "V", "" }, new[] { "01", "4", "U", "HIDDEN" } })
                    db.Lib.SaveICC_MENUDEF(db.Row("ICC_MENUDEF", "MANDANT", m[0], "ROWNID", m[1], "COMPANY", "C", "USERID", m[2], "PROCESS", m[3], "HEADER", "H"));
                DataRow menu = db.Row("ICC_MENUDEF", "MANDANT", "00", "ROWNID", "2", "COMPANY", "C", "USERID", "U", "HEADER", "H2");
                db.Lib.SaveICC_MENUDEF(menu);
                Assert.Equal("H2", One(db.Lib.QueryICC_MENUDEF(menu, 1).Tables["ICC_MENUDEF"])["HEADER"]);
                // Option 2 matches client, company and user, giving ROWNID 1 and 2. Option 3 drops
                // the user, giving 1, 2 and 3 of client 00.
                Assert.Equal(2, db.Lib.QueryICC_MENUDEF(menu, 2).Tables["ICC_MENUDEF"].Rows.Count);
                Assert.Equal(3, db.Lib.QueryICC_MENUDEF(menu, 3).Tables["ICC_MENUDEF"].Rows.Count);
                // The row overload removes HIDDEN entries of every client.
                db.Lib.DeleteICC_MENUDEF(menu, 1);
                // Removing the HIDDEN entries, ROWNID 1 and 4, leaves 2 and 3.
                Assert.Equal(2, db.Sql("SELECT * FROM ICC_MENUDEF").Rows.Count);
                db.Lib.DeleteICC_MENUDEF("00", "C", "U");
                // The key overload removes ROWNID 2 of user U, so only user V's entry is left for
                // client 00.
                Assert.Equal("V", One(db.Lib.QueryICC_MENUDEF(menu, 9999).Tables["ICC_MENUDEF"])["USERID"]);

                // Folders are cleared by client and company, functions by client alone, so both
                // tables are empty for option 9999.
                db.Lib.DeleteICC_FOLDERS("00", "C");
                db.Lib.DeleteICC_FUNCTIONS("00");
                Assert.Empty(db.Lib.QueryICC_FOLDERS(folder, 9999).Tables["ICC_FOLDERS"].Rows);
                Assert.Empty(db.Lib.QueryICC_FUNCTIONS(function, 9999).Tables["ICC_FUNCTIONS"].Rows);
            }
        }

        [Fact]
        public void Bill_of_material_and_text_queries_build_their_computed_columns()
        {
            using (var db = new Database())
            {
                // STUELIDATEN holds a four-digit number, 50 blanks, and a two-letter code at
                // characters 55 and 56. The two rows differ in number, code and STUELISASB.
                db.Sql("INSERT INTO STUELI (STUELIMANDANT,STUELISAPD,STUELIDATEN,STUELISASB) VALUES " +
                    "('00','12345678901234ABCDEFGHIJKLMNOPQRST','0125' || printf('%50s','') || 'FL',' cotton '), " +
                    "('00','12345678901234ABCDEFGHIJKLMNOPQRST','0300' || printf('%50s','') || 'XX','wool')");
                DataRow st = db.Row("STUELI", "STUELIMANDANT", "00", "STUELISAPD", "12345678901234ABCDEFGHIJKLMNOPQRST");
                Assert.Equal(2, db.Lib.QuerySTUELI(st, 1).Tables["STUELI"].Rows.Count);
                // Option 3 matches the first 20 characters of this key against the stored
                // STUELISAPD from its 15th character on; both read ABCDEFGHIJKLMNOPQRST.
                st["STUELISAPD"] = "ABCDEFGHIJKLMNOPQRSTUVW";
                // Oracle multiplies before it concatenates: 0125 * 0.1 gives "12.5", then "%" and the trimmed text.
                DataRow part = One(db.Lib.QuerySTUELI(st, 3).Tables["STUELI"]);
                // Only the FL row comes back, with A set to 'FACE:'; the XX row is left out.
                Assert.Equal("FACE:", part["A"]);
                Assert.Equal("12.5%cotton", part["B"]);

                db.Sql("INSERT INTO TXTIND (TXTIMANDANT,TXTISIND,TXTITXTART,TXTIPIND,TXTISPRACHKZ) VALUES ('00','AB1','VAD','P1','  '), ('00','XAB','VAD','P2','  ')");
                db.Sql("INSERT INTO TXTKON (TXTKMANDANT,TXTKPIND,TXTKPOS,TXTKTEXT) VALUES ('00','P1',10,'hello'), ('00','P2',10,'other')");
                DataRow tx = db.Row("TXTIND", "TXTIMANDANT", "00", "TXTISIND", "AB1", "TXTITXTART", "VAD");
                // Option 1 matches TXTISIND exactly, so AB1 gives P1 and its text 'hello'.
                Assert.Equal("hello", One(db.Lib.QueryTXTKON(tx, 1).Tables["TXTKON"])["TXTKTEXT"]);
                tx["TXTISIND"] = "AB";
                // Option 2 treats TXTISIND as a prefix. AB matches AB1 but not XAB, so only P1's
                // text is found.
                Assert.Equal("hello", One(db.Lib.QueryTXTKON(tx, 2).Tables["TXTKON"])["TXTKTEXT"]);
                db.Sql("INSERT INTO VKPOS (VKPMANDANT,VKPAUFKRS,VKPAUFLFD,VKPSA,VKPKOLL,VKPART) VALUES ('00','VK','000001','AA','A','B1'), ('00','VK','000001','AJ','X','AB')");
                DataRow vk = db.Row("VKPOS", "VKPMANDANT", "00", "VKPAUFKRS", "VK", "VKPAUFLFD", "000001");
                // Option 3 builds TXTISIND from VKPKOLL and VKPART of the order's positions. A
                // plus B1 gives AB1; the VKPSA AJ position would give XAB, but only AB1 comes
                // back.
                Assert.Equal("AB1", One(db.Lib.QueryTXTKON(vk, 3).Tables["TXTKON"])["TXTISIND"]);
            }
        }
    }
}
