/*
 * Checks the master-data calls of db.Lib: customers and their sales terms, suppliers and
 * addresses, cost-centre links, work reports, log entries, and material demand and stock. Each
 * test opens its own Database in a using block, builds input rows with db.Row or seeds tables with
 * raw SQL through db.Sql, calls a Save, Query or Delete method, and reads the DataSet that comes
 * back. Calling a Save twice on the same row shows insert then update, while changing a key column
 * between two saves adds a second row. Query methods take an input row and an option number, and
 * the asserts pin down which rows each option joins, filters, trims or sums.
 */
using System.Data;
using Xunit;
using static Tests.Database;

namespace Tests
{
    /// <summary>Customers, suppliers and staff, work reports, materials.</summary>
    public class MasterDataTests
    {
        /// <summary>
        /// The second save has the same key as the first, so it must update in place: option 1 then
        /// finds one customer row, with the new phone number and the name kept from the first save.
        /// </summary>
        [Fact]
        public void SaveKDSTAMM_and_SaveKUNDVER_insert_then_update_a_customer()
        {
            using (var db = new Database())
            {
                // db.Row takes the table name and then alternating column names and values.
                DataRow kd = db.Row("KDSTAMM", "KDMANDANT", "00", "KDKUNDNR", "K0001", "KDKUNDNA", "ACME", "KDTEL", "123");
                db.Lib.SaveKDSTAMM(kd);
                kd["KDTEL"] = "456";
                db.Lib.SaveKDSTAMM(kd);
                DataTable found = db.Lib.QueryKDSTAMM(kd, 1).Tables["KDSTAMM"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("456", found.Rows[0]["KDTEL"]);
                Assert.Equal("ACME", found.Rows[0]["KDKUNDNA"]);
                // A second customer is saved with only its key columns; option -1, queried with
                // K0001's row, then returns K0002 as its first row.
                db.Lib.SaveKDSTAMM(db.Row("KDSTAMM", "KDMANDANT", "00", "KDKUNDNR", "K0002"));
                Assert.Equal("K0002", db.Lib.QueryKDSTAMM(kd, -1).Tables["KDSTAMM"].Rows[0]["KDKUNDNR"]);

                // KUNDVER rows of one customer are told apart by KDVVG. Changing the currency and
                // saving updates the row, while changing KDVVG from 02 to 03 and saving adds a
                // second row, which also carries USD.
                DataRow kv = db.Row("KUNDVER", "KDVMANDANT", "00", "KDVKUNDNR", "K0001", "KDVVB", "01", "KDVVG", "02", "KDVWAEHRSL", "EUR");
                db.Lib.SaveKUNDVER(kv);
                kv["KDVWAEHRSL"] = "USD";
                db.Lib.SaveKUNDVER(kv);
                kv["KDVVG"] = "03";
                db.Lib.SaveKUNDVER(kv);
                Assert.Equal("USD", db.Lib.QueryKUNDVER(kv, 1).Tables["KUNDVER"].Rows[0]["KDVWAEHRSL"]);
                // Option 2 lists both rows of the customer, the 02 row and the 03 row.
                Assert.Equal(2, db.Lib.QueryKUNDVER(kv, 2).Tables["KUNDVER"].Rows.Count);
            }
        }

        [Fact]
        public void Supplier_and_address_lookups_follow_their_option_filters()
        {
            using (var db = new Database())
            {
                // LSLIEFNA 'AB  ' and LSNAME1 'Mill ' carry trailing blanks so the asserts can
                // show which options trim them.
                db.Sql("INSERT INTO LIEFDAT (LSMANDANT,LSLIEFNR,LSLIEFNA,LSNAME1,LSGRSCHL) VALUES ('00','S1','AB  ','Mill ','G1'), ('00','S2','CD','Co','G2')");
                db.Sql("INSERT INTO LIEFKO (LSKMANDANT,LSKLIEFNR) VALUES ('00','S1'), ('00','S2')");
                db.Sql("INSERT INTO ABFOLGE (ABFMANDANT,ABFAUFKRS,ABFAUFLFD,ABFLIEFNR) VALUES ('00','FA','000123','S1'), ('00','FA','000123','S1')");
                db.Sql("INSERT INTO EKKOPF (EKKMANDANT,EKKAUFKRS,EKKAUFLFD,EKKLIEFNR) VALUES ('00','EK','000001','S2')");
                DataRow ls = db.Row("LIEFDAT", "LSMANDANT", "00", "LSLIEFNR", "S1", "LSGRSCHL", "G1");
                // Option 1 returns the supplier name exactly as stored, blanks included.
                Assert.Equal("AB  ", db.Lib.QueryLIEFDAT(ls, 1).Tables["LIEFDAT"].Rows[0]["LSLIEFNA"]);
                DataTable byGroup = db.Lib.QueryLIEFDAT(ls, 3).Tables["LIEFDAT"];
                Assert.Equal(1, byGroup.Rows.Count);
                // Option 3 selects by group G1 and writes the trimmed name joined to the trimmed
                // LSNAME1 into LSNAME1: 'AB  ' and 'Mill ' give ABMill.
                Assert.Equal("ABMill", byGroup.Rows[0]["LSNAME1"]);
                // Option 4 reaches the supplier through the order's routing rows, and the two
                // identical ABFOLGE rows still yield S1 only once.
                DataTable byOrder = db.Lib.QueryLIEFDAT(db.Row("ABFOLGE", "ABFMANDANT", "00", "ABFAUFKRS", "FA", "ABFAUFLFD", "000123"), 4).Tables["LIEFDAT"];
                Assert.Equal("S1", One(byOrder)["LSLIEFNR"]);
                DataRow ek = db.Row("EKKOPF", "EKKMANDANT", "00", "EKKAUFKRS", "EK", "EKKAUFLFD", "000001");
                // Option 5 goes through the purchase order header EKKOPF to supplier S2, for
                // LIEFDAT and LIEFKO alike.
                Assert.Equal("S2", One(db.Lib.QueryLIEFDAT(ek, 5).Tables["LIEFDAT"])["LSLIEFNR"]);
                Assert.Equal("S2", One(db.Lib.QueryLIEFKO(ek, 5).Tables["LIEFKO"])["LSKLIEFNR"]);

                db.Sql("INSERT INTO KUNDADR (KDAKUNDNR,KDAADRSL) VALUES ('K1','A1'), ('K1','A2')");
                db.Sql("INSERT INTO VVLIEF (VVMANDANT,VVLIEFSCH,VVKUNDNRE,VVADRSLL) VALUES ('00','L1','K1','A2')");
                // Option 2 follows the delivery note's customer and address key, so of K1's two
                // addresses only A2 comes back.
                DataTable adr = db.Lib.QueryKUNDADR(db.Row("VVLIEF", "VVMANDANT", "00", "VVLIEFSCH", "L1"), 2).Tables["KUNDADR"];
                Assert.Equal("A2", One(adr)["KDAADRSL"]);

                db.Sql("INSERT INTO KSTAGZUO (KSZMANDANT,KSZLIEFNR,KSZKSTKRS,KSZKST) VALUES ('00','S1','K','100'), ('00','S2','K','100')");
                DataRow ksz = db.Row("KSTAGZUO", "KSZMANDANT", "00", "KSZLIEFNR", "S1");
                // Option 2 lists a cost centre shared by two suppliers once.
                One(db.Lib.QueryKSTAGZUO(ksz, 2).Tables["KSTAGZUO"]);
            }
        }

        [Fact]
        public void SaveKSLEIST_and_SaveLOGINFO_insert_then_update_a_work_report()
        {
            using (var db = new Database())
            {
                DataRow ks = db.Row("KSLEIST", "KSLMANDANT", "00", "KSLAUFKRS", "FA", "KSLAUFLFD", "000123", "KSLAUFPOS", "001",
                    "KSLAFOLGE", "010", "KSLAENDZL", "1", "KSLPERSNR", "P1", "KSLMGKG", "12.5");
                // The second save changes only the person number, so option 1 must still find a
                // single row.
                db.Lib.SaveKSLEIST(ks);
                ks["KSLPERSNR"] = "P2";
                db.Lib.SaveKSLEIST(ks);
                DataTable found = db.Lib.QueryKSLEIST(ks, 1).Tables["KSLEIST"];
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("P2", found.Rows[0]["KSLPERSNR"]);
                // KSLMGKG goes in as the text 12.5 and comes back as the same text.
                Assert.Equal("12.5", found.Rows[0]["KSLMGKG"]);

                DataRow log = db.Row("LOGINFO", "FINTERID", "95", "FDESIGNNAME", "D1");
                // Changing FDESIGNNAME and saving again updates the row with FINTERID 95 instead
                // of adding one.
                db.Lib.SaveLOGINFO(log);
                log["FDESIGNNAME"] = "D2";
                db.Lib.SaveLOGINFO(log);
                Assert.Equal("D2", One(db.Lib.QueryLOGINFO(log, 1).Tables["LOGINFO"])["FDESIGNNAME"]);
                // Option 2 takes the highest id as a number: 100 is above 95 although "100" < "95" as text.
                db.Lib.SaveLOGINFO(db.Row("LOGINFO", "FINTERID", "100", "FDESIGNNAME", "D3"));
                // Option 2 is called with a null row, so it needs no input values.
                Assert.Equal("100", One(db.Lib.QueryLOGINFO(null, 2).Tables["LOGINFO"])["FINTERID"]);
            }
        }

        [Fact]
        public void SaveMDECK_inserts_updates_and_DeleteMDECK_removes_by_position_or_order()
        {
            using (var db = new Database())
            {
                DataRow md = db.Row("MDECK", "MDMANDANT", "00", "MDSA", "K", "MDAUFKRS", "FA", "MDAUFLFD", "000123", "MDAUFPOS", "001",
                    "MDTYP", "B", "MDRPOS", "01", "MDMAT", "BTN", "MDMENGE", "10");
                db.Lib.SaveMDECK(md);
                md["MDMENGE"] = "20";
                db.Lib.SaveMDECK(md);
                // Option 1 reads the type B rows of one position.
                DataTable found = db.Lib.QueryMDECK(md, 1).Tables["MDECK"];
                Assert.Equal("20", One(found)["MDMENGE"]);
                // A new MDRPOS makes a second row for position 001; the new MDAUFPOS that follows
                // makes a third row, for position 002.
                md["MDRPOS"] = "02";
                db.Lib.SaveMDECK(md);
                md["MDAUFPOS"] = "002";
                db.Lib.SaveMDECK(md);
                One(db.Lib.QueryMDECK(md, 2).Tables["MDECK"]);
                Assert.Equal(3, db.Lib.QueryMDECK(md, 4).Tables["MDECK"].Rows.Count);

                // Option 1 deletes every row of position 001, both lines, and leaves only position
                // 002.
                db.Lib.DeleteMDECK("00", "FA", "000123", "001", 1);
                Assert.Equal("002", One(db.Lib.QueryMDECK(md, 4).Tables["MDECK"])["MDAUFPOS"]);
                // Option 2, given an empty position, removes what remains of the order, so option
                // 4 then comes back empty.
                db.Lib.DeleteMDECK("00", "FA", "000123", "", 2);
                Assert.Empty(db.Lib.QueryMDECK(md, 4).Tables["MDECK"].Rows);
            }
        }

        [Fact]
        public void Material_demand_and_stock_queries_join_and_sum_as_their_statements_say()
        {
            using (var db = new Database())
            {
                // MSBEZ ' Button ' has blanks on both sides, and client 01 holds the same
                // material, so trimming and client filters show in the results.
                db.Sql("INSERT INTO MSSTAMM (MSMANDANT,MSMAT,MSVAR,MSBEZ) VALUES ('00','BTN','01',' Button '), ('01','BTN','01','Other client')");
                db.Sql("INSERT INTO MSEINK (MEMANDANT,MEMAT,MEVAR,MELIEFNR) VALUES ('00','BTN','01','S1')");
                db.Sql("INSERT INTO LIEFDAT (LSMANDANT,LSLIEFNR,LSLIEFNA,LSNAME1) VALUES ('00','S1','SUP','Supplier')");
                db.Sql("INSERT INTO MBST (MBMANDANT,MBMAT,MBVAR,MBME) VALUES ('00','BTN','01',12500)");
                // EKPART is fixed-width: the material padded to 40 characters.
                db.Sql("INSERT INTO EKPOS (EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPSA,EKPARTGR,EKPART,EKPVAR) VALUES ('00','EK','000001','PO',8,'BTN' || printf('%37s',''),'01')");
                One(db.Lib.QueryMSSTAMM(db.Row("MSSTAMM", "MSMANDANT", "00", "MSMAT", "BTN", "MSVAR", "01"), 1).Tables["MSSTAMM"]);
                // Option 2 joins on MSMANDANT: only the client's material comes back.
                DataTable bought = db.Lib.QueryMSSTAMM(db.Row("EKPOS", "EKPMANDANT", "00", "EKPAUFKRS", "EK", "EKPAUFLFD", "000001"), 2).Tables["MSSTAMM"];
                Assert.Equal(" Button ", One(bought)["MSBEZ"]);
                One(db.Lib.QueryMSEINK(db.Row("MSEINK", "MEMANDANT", "00", "MEMAT", "BTN", "MEVAR", "01"), 2).Tables["MSEINK"]);
                DataRow mb = db.Row("MBST", "MBMANDANT", "00", "MBMAT", "BTN", "MBVAR", "01");
                // The stock query returns its result in a table named ICC_STOCK, not MBST.
                DataRow stock = One(db.Lib.QueryICC_MBST(mb, 2).Tables["ICC_STOCK"]);
                // MBME 12500 comes back as QTY 12.5, a thousandth of the stored value.
                Assert.Equal(12.5, stock["QTY"]);
                // Client 01 has the same material, supplier and order number.
                db.Sql("INSERT INTO MSEINK (MEMANDANT,MEMAT,MEVAR,MELIEFNR) VALUES ('01','BTN','01','S1')");
                db.Sql("INSERT INTO LIEFDAT (LSMANDANT,LSLIEFNR,LSLIEFNA,LSNAME1) VALUES ('01','S1','ZZZ','Other')");

                db.Sql("INSERT INTO MDECK (MDMANDANT,MDSA,MDAUFKRS,MDAUFLFD,MDAUFPOS,MDTYP,MDRPOS,MDMAT,MDVAR,MDMEH,MDZUGET,MDRESERV) VALUES " +
                    "('00','K','FA','000123','001','B','01','BTN','01','PC',0,0), ('00','K','FA','000123','001','B','02','BTN','01','PC',5,0)");
                // Three of these rows stay out of the sum below: 1000 belongs to client 01, 100
                // has type X, and 50 sits on ABAVKUPOS 02.
                db.Sql("INSERT INTO ICC_ABAUFM (ABAMANDANT,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABAVKUPOS,ABAAUFTYP,ABAART,ABAVAR,ABACOLORREF,ABARESMG) VALUES " +
                    "('00','FA','000123','001','01','N','BTN','01','C1',3), ('00','FA','000123','001','01','N','BTN','01','C1',4.5), ('01','FA','000123','001','01','N','BTN','01','C1',1000), " +
                    "('00','FA','000123','001','01','X','BTN','01','C1',100), ('00','FA','000123','001','02','N','BTN','01','C1',50)");
                DataRow md = db.Row("MDECK", "MDMANDANT", "00", "MDTYP", "B", "MDMAT", "BTN", "MDVAR", "01");
                // Only demand rows with MDZUGET 0 and ABAAUFTYP N count: 3 + 4.5.
                DataRow req = One(db.Lib.QueryMDECK(md, 9).Tables["MDECK"]);
                Assert.Equal(7.5, req["REQ"]);
                // ARTDES is the trimmed MSBEZ. SELLER and SELLERNAME come from client 00's
                // supplier S1, not from the ZZZ row of client 01.
                Assert.Equal("Button", req["ARTDES"]);
                Assert.Equal("SUP", req["SELLER"]);
                Assert.Equal("Supplier", req["SELLERNAME"]);
                Assert.Equal("01", One(db.Lib.QueryMDECK(md, 8).Tables["MDECK"])["MDRPOS"]);

                // A SHIRT position with supplier S1 lets option 3 add the article text from
                // FSSTAMM, and client 00's supplier name as EXTPRODUCER.
                db.Sql("INSERT INTO ABKOPF (ABKMANDANT,ABKAUFKRS,ABKAUFLFD) VALUES ('00','FA','000123')");
                db.Sql("INSERT INTO ABPOS (ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPGESSTA,ABPART,ABPLIEFNR) VALUES ('00','FA','000123','001','SP','SHIRT','S1')");
                db.Sql("INSERT INTO FSSTAMM (FSART,FSABEZ) VALUES ('SHIRT','Shirt')");
                DataRow made = One(db.Lib.QueryMDECK(md, 3).Tables["MDECK"]);
                Assert.Equal("Shirt", made["FSABEZ"]);
                Assert.Equal("SUP", made["EXTPRODUCER"]);
            }
        }
    }
}
