/*
 * Builds parameterized Oracle SELECT commands against ABFOLGE, ICC_ABPOS_MCO, ABKOPF and ABPOS,
 * and returns each result in a new DataSet. The DataRow overloads pick a query by the integer
 * option and read every bind value from named columns of the given row, so the caller's row must
 * carry the columns that option uses. Every method follows the same path: build an OracleCommand
 * from OracleDB, run it through Connect2Proxy, rename the first returned table to the queried
 * table's name, and merge it into a fresh DataSet. The rename lets callers address the result by a
 * stable name such as "ABPOS".
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.OracleClient;



namespace OBVEZO.DataBase.Tools
{
    // 將功能函數包裝起來
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        #region ABFOLGE
        /// <summary>
        /// Looks up ABFOLGE rows by the four key parts passed as plain strings; it runs the same
        /// query as option 1 of the DataRow overload. Each value is bound as NVarChar exactly as
        /// given, with no trimming, so any padding in the caller's strings becomes part of the
        /// match.
        /// </summary>
        public DataSet QueryABFOLGE(String client, String krs, String lfd, String pos)
        {
            // d1 is the DataSet handed back to the caller; d2 holds whatever Connect2Proxy
            // returns, and d3 is only a handle used to rename its first table.
            DataSet d1 = new DataSet();
            DataSet d2 = new DataSet();
            DataTable d3 = null;

            OracleCommand Cmd = OracleDB.CreateCommand();
            Cmd.CommandText = "SELECT * FROM ABFOLGE WHERE " +
              "   ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS";
            // Bind values are matched to the :NAME placeholders in CommandText, so each parameter
            // name must stay identical to its placeholder.
            Cmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = client;
            Cmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = krs;
            Cmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = lfd;
            Cmd.Parameters.Add("ABFAUFPOS", OracleType.NVarChar).Value = pos;
            // Connect2Proxy executes the command and returns the result as a DataSet; the code
            // below assumes it may contain no tables.
            d2 = Connect2Proxy(Cmd);

            // 由於一般取到的 TableName 很怪異，很難使用，故進行更名
            if (d2.Tables.Count > 0)
            {
                // Only the first table is renamed. If Connect2Proxy returns more than one, the
                // others keep their own names.
                d3 = d2.Tables[0];
                d3.TableName = "ABFOLGE";
            }
            // Merging into the empty d1 carries over the renamed table with its name. When d2 has
            // no tables, the caller gets an empty DataSet instead of null.
            d1.Merge(d2);

            return d1;
        }


        // 獲得 ICC_ABPOS_MCO 依據 - option
        // 1 依據 key
        public DataSet QueryICC_ABPOS_MCO(DataRow dwData, Int32 option = 1)
        {
            // Reads ICC_ABPOS_MCO either by ABCOID (option 1, the default) or by a substring match
            // on ART (option 2). The result table is renamed "ICC_ABPOS_MCO".
            DataSet d1 = new DataSet();
            DataSet d2 = new DataSet();
            DataTable d3 = null;

            OracleCommand Cmd = OracleDB.CreateCommand();
            // vART is filled only by option 2; option 1 never reads it.
            String vART = "";
            switch (option)
            {
                case 1:
                    Cmd.CommandText = "SELECT * FROM ICC_ABPOS_MCO  WHERE ABCOID=:ABCOID";
                    // ToString on the ABCOID column turns a DBNull into an empty string, so the
                    // query then compares ABCOID to an empty value.
                    Cmd.Parameters.Add("ABCOID", OracleType.NVarChar).Value = dwData["ABCOID"].ToString();
                    break;
                case 2:
                    // ART is trimmed before it is wrapped in wildcards. For example, "AB12  "
                    // becomes "%AB12%", which matches any ART that contains AB12 anywhere.
                    vART = dwData["ART"].ToString().Trim();
                    // Option 2 can return many rows. They are sorted by ART, then FARBE, KRS and
                    // LFD, so rows for the same ART stay together.
                    Cmd.CommandText = "SELECT * FROM ICC_ABPOS_MCO  WHERE ART LIKE :ART ORDER BY ART,FARBE,KRS,LFD ";
                    Cmd.Parameters.Add("ART", OracleType.NVarChar).Value = "%" + vART + "%";
                    break;
            }
            d2 = Connect2Proxy(Cmd);

            if (d2.Tables.Count > 0)
            {
                d3 = d2.Tables[0];
                d3.TableName = "ICC_ABPOS_MCO";
            }
            d1.Merge(d2);

            return d1;
        }


        // 獲得 ABFOLGE 依據 - option
        // 1 依據 key
        public DataSet QueryABFOLGE(DataRow dwData, Int32 option = 1)
        {
            // Reads ABFOLGE by the option-selected key depth. Option 1 (the default) uses the full
            // four-part key, option 2 drops ABFAUFPOS, option 3 adds ABFAFOLGE, and option 4
            // returns only ABFMANDANT and ABFLIEFNR. Every column named in a case must exist in
            // dwData, or the row indexer throws before any query runs.
            DataSet d1 = new DataSet();
            DataSet d2 = new DataSet();
            DataTable d3 = null;

            OracleCommand Cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    Cmd.CommandText = "SELECT * FROM ABFOLGE WHERE " +
                      "   ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS";
                    // Column names in dwData use the ABF prefix, so a row from a differently
                    // prefixed table (for example ABPOS) cannot be passed here unchanged.
                    Cmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    Cmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    Cmd.Parameters.Add("ABFAUFPOS", OracleType.NVarChar).Value = dwData["ABFAUFPOS"].ToString();
                    break;

                case 2:
                    // Option 2 omits ABFAUFPOS, so it returns the ABFOLGE rows of every position
                    // under one order header.
                    Cmd.CommandText = "SELECT * FROM ABFOLGE WHERE " +
                      "   ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD";
                    Cmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    Cmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    break;

                case 3:
                    Cmd.CommandText = "SELECT * FROM ABFOLGE WHERE " +
                      "   ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD AND ABFAUFPOS=:ABFAUFPOS AND ABFAFOLGE=:ABFAFOLGE";
                    Cmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    Cmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    Cmd.Parameters.Add("ABFAUFPOS", OracleType.NVarChar).Value = dwData["ABFAUFPOS"].ToString();
                    // Unlike the other bind values, ABFAFOLGE is passed as the raw column object
                    // without ToString, so its runtime type reaches the NVarChar parameter as
                    // stored in the row.
                    Cmd.Parameters.Add("ABFAFOLGE", OracleType.NVarChar).Value = dwData["ABFAFOLGE"];
                    break;

                case 4:
                    // Option 4 selects only two columns and has no DISTINCT. An order with several
                    // ABFOLGE rows therefore yields one row per ABFOLGE row, even when the
                    // supplier value repeats.
                    Cmd.CommandText = "SELECT ABFMANDANT,ABFLIEFNR FROM ABFOLGE WHERE " +
                      "   ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD";
                    Cmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    Cmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    break;
            }
            d2 = Connect2Proxy(Cmd);

            if (d2.Tables.Count > 0)
            {
                d3 = d2.Tables[0];
                // All four options rename the table to "ABFOLGE", even option 4's two-column
                // projection, so callers cannot tell the shape from the name.
                d3.TableName = "ABFOLGE";
            }
            d1.Merge(d2);

            return d1;
        }
        #endregion

        #region ABKOPF
        // 獲得 ABKOPF 依據 - option
        // 1 依據 key
        public DataSet QueryABKOPF(DataRow dwData, Int32 option = 1)
        {
            // Reads ABKOPF headers in five ways. Option 1 uses the three-part header key, option 3
            // matches on the first eight characters of ABKKDAUFTNR, and option 4 finds headers
            // through an article. Options 2 and 5 build a header-like summary from ABPOS. Whatever
            // the option, the result table is renamed "ABKOPF".
            DataSet d1 = new DataSet();
            DataSet d2 = new DataSet();
            DataTable d3 = null;

            OracleCommand Cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    Cmd.CommandText = "SELECT * FROM ABKOPF WHERE " +
                      "   ABKMANDANT=:ABKMANDANT AND ABKAUFKRS=:ABKAUFKRS AND ABKAUFLFD=:ABKAUFLFD";
                    Cmd.Parameters.Add("ABKMANDANT", OracleType.NVarChar).Value = dwData["ABKMANDANT"].ToString();
                    Cmd.Parameters.Add("ABKAUFKRS", OracleType.NVarChar).Value = dwData["ABKAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABKAUFLFD", OracleType.NVarChar).Value = dwData["ABKAUFLFD"].ToString();
                    break;

                case 2:
                    // Option 2 groups ABPOS positions per header key plus ABPANRKR and ABPALFDNR.
                    // It takes MAX of each position field and aliases several of them to ABK names
                    // (ABKSPGRD, ABKGESSTA, ABKLIEFDAT), so the result looks like ABKOPF columns.
                    // Rows are limited to ABPERLKZ equal to a single space and to the given
                    // ABPSPGRD.
                    Cmd.CommandText = " SELECT DISTINCT MAX(ABPSPGRD) AS ABKSPGRD,MAX(ABPGESSTA) AS ABKGESSTA, MAX(ABPLIEFDAT) AS ABKLIEFDAT,ABKMANDANT, ABKAUFKRS,ABKAUFLFD,MAX(ABPART) AS ABPART,MAX(FSABEZ) AS FSABEZ,MAX(LSLIEFNA) AS EXTPRODUCER,MAX(LSNAME1) AS EXTFTYNAME,MAX(ABPLIEFNR) AS ABPLIEFNR,ABPANRKR,ABPALFDNR"
                                    + " FROM ABKOPF K RIGHT JOIN ABPOS P ON ABKAUFKRS=ABPAUFKRS AND ABKAUFLFD=ABPAUFLFD "
                                    + "LEFT JOIN FSSTAMM M ON ABPART=FSART "
                                    + "LEFT JOIN LIEFDAT M ON LSLIEFNR=ABPLIEFNR "
                                    +" WHERE ABPMANDANT=:ABPMANDANT AND ABPSPGRD=:ABPSPGRD AND ABPERLKZ=' ' GROUP BY ABKMANDANT,ABKAUFKRS,ABKAUFLFD,ABPANRKR,ABPALFDNR";
                    // The bind values come from ABP-prefixed columns of dwData, even though the
                    // result is named ABKOPF.
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPSPGRD", OracleType.NVarChar).Value = dwData["ABPSPGRD"].ToString();
                    break;

                case 3:
                    Cmd.CommandText = "SELECT * FROM ABKOPF WHERE " +
                      "   ABKMANDANT=:ABKMANDANT AND SUBSTR(ABKKDAUFTNR,1,8)=:ABKKDAUFTNR";
                    Cmd.Parameters.Add("ABKMANDANT", OracleType.NVarChar).Value = dwData["ABKMANDANT"].ToString();
                    Cmd.Parameters.Add("ABKKDAUFTNR", OracleType.NVarChar).Value = dwData["ABKKDAUFTNR"].ToString();
                    break;

                case 4: // 依據關鍵字
                    // Option 4 joins through ABPOS to FSSTAMM, with no DISTINCT. A header with
                    // several positions for the article therefore comes back once per such
                    // position.
                    Cmd.CommandText = "SELECT K.* FROM ABKOPF K JOIN ABPOS P ON K.ABKAUFKRS=P.ABPAUFKRS AND K.ABKAUFLFD=P.ABPAUFLFD JOIN FSSTAMM M ON P.ABPART=M.FSART WHERE " +
                      "   FSMANDANT=:FSMANDANT AND M.FSART=:FSART";
                    Cmd.Parameters.Add("FSMANDANT", OracleType.NVarChar).Value = dwData["FSMANDANT"].ToString();
                    Cmd.Parameters.Add("FSART", OracleType.NVarChar).Value = dwData["FSART"].ToString();
                    break;

                case 5:
                    // Option 5 is option 2 without the ABPSPGRD condition. It summarizes every
                    // open position of the client under the same grouping and aliases.
                    Cmd.CommandText = " SELECT DISTINCT MAX(ABPSPGRD) AS ABKSPGRD,MAX(ABPGESSTA) AS ABKGESSTA, MAX(ABPLIEFDAT) AS ABKLIEFDAT,ABKMANDANT, ABKAUFKRS,ABKAUFLFD,MAX(ABPART) AS ABPART,MAX(FSABEZ) AS FSABEZ,MAX(LSLIEFNA) AS EXTPRODUCER,MAX(LSNAME1) AS EXTFTYNAME,MAX(ABPLIEFNR) AS ABPLIEFNR,ABPANRKR,ABPALFDNR"
                                    +" FROM ABKOPF K RIGHT JOIN ABPOS P ON ABKAUFKRS=ABPAUFKRS AND ABKAUFLFD=ABPAUFLFD "
                                    +"LEFT JOIN FSSTAMM M ON ABPART=FSART "
                                    +"LEFT JOIN LIEFDAT M ON LSLIEFNR=ABPLIEFNR "
                                    +" WHERE ABPMANDANT=:ABPMANDANT AND ABPERLKZ=' ' GROUP BY ABKMANDANT,ABKAUFKRS,ABKAUFLFD,ABPANRKR,ABPALFDNR";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    break;
            }
            d2 = Connect2Proxy(Cmd);

            if (d2.Tables.Count > 0)
            {
                d3 = d2.Tables[0];
                d3.TableName = "ABKOPF";
            }
            d1.Merge(d2);

            return d1;
        }
        #endregion

        #region ABPOS
        // 獲得 ABPOS 依據 - option
        // 1 依據 key
        public DataSet QueryABPOS(DataRow dwData, Int32 option = 1)
        {
            // Reads ABPOS in many shapes, selected by option. Some options return raw ABPOS rows
            // by full or partial key, some return projections joined with ABAUFM, ICC_ABAUFM,
            // FSSTAMM, FSFARBEN, FSSTUELI or the deck tables, and option 19 returns a single MAX
            // value. Options without their own case (including 6 and 7) fall into the default,
            // which is the same query as option 2 and option 99. The table is always renamed
            // "ABPOS" whatever columns it has.
            DataSet d1 = new DataSet();
            DataSet d2 = new DataSet();
            DataTable d3 = null;

            // Cmd is created inside each case, and every path, including default, assigns it
            // before Connect2Proxy uses it.
            OracleCommand Cmd;
            String vART = "";
            switch (option)
            {
                case 1:
                    Cmd = OracleDB.CreateCommand();
                    Cmd.CommandText = "SELECT * FROM ABPOS WHERE " +
                      "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD AND ABPAUFPOS=:ABPAUFPOS";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    Cmd.Parameters.Add("ABPAUFPOS", OracleType.NVarChar).Value = dwData["ABPAUFPOS"].ToString();
                    break;

                case 2:
                    Cmd = OracleDB.CreateCommand();
                    // Option 2 drops ABPAUFPOS and returns all positions under one order header.
                    Cmd.CommandText = "SELECT * FROM ABPOS WHERE " +
                      "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;

                case 3:
                    Cmd = OracleDB.CreateCommand();
                    // Option 3 lists all positions of the client whose ABPERLKZ is a single space,
                    // ordered by the three-part key. It has no row limit.
                    Cmd.CommandText = "SELECT * FROM ABPOS WHERE " +
                      "   ABPMANDANT=:ABPMANDANT  AND ABPERLKZ=' '  "+
                      " ORDER BY ABPAUFKRS,ABPAUFLFD,ABPAUFPOS";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    break;

                case 4:
                    Cmd = OracleDB.CreateCommand();
                    // Stored quantities are scaled by 0.01 and keep their original column names.
                    // For example, a stored ABPSOLLMENGE1 of 12345 is returned as 123.45.
                    Cmd.CommandText = "SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS, ABPART,ABPVAR,ABPFARBE,ABPBESCHICH, "+
                                      " ABPSOLLMENGE1*0.01 AS ABPSOLLMENGE1,ABPSOLLMENGE5*0.01 AS ABPSOLLMENGE5,ABPSOLLMENGE7*0.01 AS ABPSOLLMENGE7, "+
                                      "ABPSTARTDAT,ABPLIEFDAT,ABABEM1,ABABEM2 "+
                                      "FROM ABPOS P, ABAUFM MU "+
                                      "WHERE " +
                      "  ABPMANDANT=:ABPMANDANT  AND ABPERLKZ=' ' AND ABAMANDANT=ABPMANDANT AND ABPAUFKRS=ABAAUFKRS AND ABPAUFLFD=ABAAUFLFD AND ABPAUFPOS=ABAAUFPOS AND "+
                      "ABAAPOS='0001' AND ABPAUFART='VA'  AND ROWNUM<200 ORDER BY ABPAUFKRS,ABPAUFLFD,ABPAUFPOS ";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    break;

                case 5:
                    Cmd = OracleDB.CreateCommand();
                    // Option 5 uses the same filters and 199-row cap as option 4, but selects
                    // ABPGROE and an unscaled ABPSOLLMENGE7 instead of the scaled quantities.
                    Cmd.CommandText = "SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS, ABPART,ABPVAR,ABPFARBE,ABPGROE, " +
                                      "ABPSOLLMENGE7, " +
                                      "ABPSTARTDAT,ABPLIEFDAT,ABABEM1,ABABEM2 " +
                                      "FROM ABPOS P, ABAUFM MU " +
                                      "WHERE " +
                      "  ABPMANDANT=:ABPMANDANT  AND ABPERLKZ=' ' AND ABAMANDANT=ABPMANDANT AND ABPAUFKRS=ABAAUFKRS AND ABPAUFLFD=ABAAUFLFD AND ABPAUFPOS=ABAAUFPOS AND " +
                      "ABAAPOS='0001' AND ABPAUFART='VA'  AND ROWNUM<200 ORDER BY ABPAUFKRS,ABPAUFLFD,ABPAUFPOS ";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    break;


                case 8:
                    // 依據 ASSORTMENT 查詢
                     vART = dwData["ABPART"].ToString().Trim();
                    // The command must exist before the CommandText expression runs, because
                    // AddInListParameters receives Cmd while the text is being built.
                    Cmd = OracleDB.CreateCommand();
                    Cmd.CommandText = " SELECT DISTINCT P.*,FSABEZ,FSFFBEZ "
                                    + "FROM ABPOS P RIGHT JOIN ICC_ABAUFM M " +
                                      " ON ABPAUFKRS=M.ABAVKAUFKRS AND ABPAUFLFD=M.ABAVKAUFLFD AND ABPAUFPOS=M.ABAVKAUFPOS " +
                                      " AND M.FSARTPRGR IN (" + AddInListParameters(Cmd, "FSARTPRGR", vART) + ") " +
                                      "WHERE  " +
                    // 條件
                      " ABAMANDANT=:ABAMANDANT  AND  ABAART=:ABAART AND ABAVAR=:ABAVAR AND ABAFARBE=:ABAFARBE AND ABAGROE=:ABAGROE" ;
                    // Option 8 reads its filter values from ABA-prefixed columns and its list from
                    // ABPART, so dwData needs both sets.
                    Cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    Cmd.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    Cmd.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    Cmd.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 9:
                    // 依據 SOLE 查詢
                    vART = dwData["ABPART"].ToString().Trim();
                    Cmd = OracleDB.CreateCommand();
                    // Option 9 returns distinct FSSZUSCHN, ABPSPGRD, ABPART and ABPFARBE
                    // combinations. It uses inner joins through ABPOS and FSSTUELI, so only
                    // ICC_ABAUFM rows with a matching position and FSSTUELI entry survive. Here
                    // the FSARTPRGR list in the ON clause does remove rows.
                    Cmd.CommandText = " SELECT DISTINCT M.FSSZUSCHN,ABPSPGRD,M.ABPART,M.ABPFARBE "
                                    +" FROM ICC_ABAUFM M JOIN ABPOS P " +
                                      " ON M.ABAVKAUFKRS=P.ABPAUFKRS AND M.ABAVKAUFLFD=P.ABPAUFLFD AND M.ABAVKAUFPOS=P.ABPAUFPOS "+
                                      "JOIN FSSTUELI X ON M.ABPART=FSSART " +
                                      " and ABAART=FSSMART  and ABAFARBE=FSSMFARBE " +
                                      " AND M.FSARTPRGR IN (" + AddInListParameters(Cmd, "FSARTPRGR", vART) + ") " +
                                      "WHERE  " +
                    // 條件
                    " ABAMANDANT=:ABAMANDANT  AND  ABAART=:ABAART AND ABAVAR=:ABAVAR AND ABAFARBE=:ABAFARBE AND ABAGROE=:ABAGROE";
                    Cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    Cmd.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    Cmd.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    Cmd.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 10:
                    // 依據 STYEL 查詢ECC Purchase order
                    Cmd = OracleDB.CreateCommand();
                    // Option 10 returns all ABPOS rows for one article under the client, with no
                    // ABPERLKZ filter.
                    Cmd.CommandText = " SELECT * FROM ABPOS " +
                                      "WHERE  "+
                    // 條件
                      "ABPMANDANT=:ABPMANDANT  AND  ABPART=:ABPART " ;
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;

                case 11:
                    // 依據 Deckshirt ECC Purchase order / Group devide
                    Cmd = OracleDB.CreateCommand();
                    // Option 11 walks from the FSSTUELI entry of the given FSSMART through FDECK
                    // and WDECK to ABPOS. The positions come from the WDECK order key, and
                    // DISTINCT removes repeats caused by several FDECK or WDECK matches.
                    Cmd.CommandText = "   SELECT DISTINCT  P.ABPAUFKRS,P.ABPAUFLFD,P.ABPAUFPOS,P.ABPART,P.ABPFARBE,P.ABPGROE "+
                                      "FROM FSSTUELI S "+
                                      "JOIN FDECK FD ON FDART=FSSMART " +
                                      "JOIN WDECK ON WDART=FSSMART " +
                                      "JOIN ABPOS P ON ABPAUFKRS=WDAUFKRS AND ABPAUFLFD=WDAUFLFD AND ABPAUFPOS=WDAUFPOS " +
                                      "WHERE FSSMANDANT=:FSSMANDANT  AND  FSSMART=:FSSMART ";
                     Cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                     Cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                    break;

                case 12:
                    // 依據 Deckshirt ECC Purchase order / Group devide
                    Cmd = OracleDB.CreateCommand();
                    // Option 12 differs from option 11 only in taking the ABPOS order key from
                    // FDECK instead of WDECK.
                    Cmd.CommandText = "   SELECT DISTINCT  P.ABPAUFKRS,P.ABPAUFLFD,P.ABPAUFPOS,P.ABPART,P.ABPFARBE,P.ABPGROE "+
                                      "FROM FSSTUELI S "+
                                      "JOIN FDECK FD ON FDART=FSSMART " +
                                      "JOIN ABPOS P ON ABPAUFKRS=FDAUFKRS AND ABPAUFLFD=FDAUFLFD AND ABPAUFPOS=FDAUFPOS " +
                                      "WHERE FSSMANDANT=:FSSMANDANT  AND  FSSMART=:FSSMART ";
                     Cmd.Parameters.Add("FSSMANDANT", OracleType.NVarChar).Value = dwData["FSSMANDANT"].ToString();
                     Cmd.Parameters.Add("FSSMART", OracleType.NVarChar).Value = dwData["FSSMART"].ToString();
                    break;

                case 13:
                    // 依據 ASSORTMENT 查詢 Without FSARTGRP
                    Cmd = OracleDB.CreateCommand();
                    // Option 13 is option 8 without the FSARTPRGR list, so it needs no ABPART
                    // value in dwData.
                    Cmd.CommandText = " SELECT DISTINCT P.*,FSABEZ,FSFFBEZ "
                                    + "FROM ABPOS P RIGHT JOIN ICC_ABAUFM M " +
                                      " ON ABPAUFKRS=M.ABAVKAUFKRS AND ABPAUFLFD=M.ABAVKAUFLFD AND ABPAUFPOS=M.ABAVKAUFPOS " +
                                      "WHERE  " +
                    // 條件
                      " ABAMANDANT=:ABAMANDANT  AND  ABAART=:ABAART AND ABAVAR=:ABAVAR AND ABAFARBE=:ABAFARBE AND ABAGROE=:ABAGROE" ;
                    Cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    Cmd.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    Cmd.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    Cmd.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 14:
                    // 依據 Key 做 asortiment / ARTICLE 查詢
                    Cmd = OracleDB.CreateCommand();
                    // Option 14 returns the distinct position keys, article and color for one
                    // exact article, limited to ABPERLKZ equal to a single space.
                    Cmd.CommandText = " SELECT DISTINCT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPFARBE FROM ABPOS " +
                                      "WHERE  " +
                    // 條件
                      "  ABPMANDANT=:ABPMANDANT  AND  ABPART=:ABPART AND ABPERLKZ=' '" ;
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;

                case 15:
                    // 依據 ASSORTMENT 查詢
                    Cmd = OracleDB.CreateCommand();
                    // Option 15 is option 13 with an extra exact match on P.ABPART. Since that
                    // test is in the WHERE, ICC_ABAUFM rows without a matching position are
                    // filtered out, unlike option 13.
                    Cmd.CommandText = " SELECT DISTINCT P.*,FSABEZ,FSFFBEZ "
                                    + "FROM ABPOS P RIGHT JOIN ICC_ABAUFM M " +
                                      " ON ABPAUFKRS=M.ABAVKAUFKRS AND ABPAUFLFD=M.ABAVKAUFLFD AND ABPAUFPOS=M.ABAVKAUFPOS " +
                                      "WHERE  " +
                    // 條件
                      " ABAMANDANT=:ABAMANDANT " +
                      " and P.ABPART=:ABPART " +
                      " AND ABAART=:ABAART AND ABAVAR=:ABAVAR AND ABAFARBE=:ABAFARBE AND ABAGROE=:ABAGROE" +
                      "";
                    Cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    Cmd.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    Cmd.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    Cmd.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    Cmd.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;

                case 16:
                    // 依據 ARTICLE 查詢
                    vART = dwData["ABPART"].ToString().Trim();
                    Cmd = OracleDB.CreateCommand();
                    Cmd.CommandText = " SELECT DISTINCT P.*,FSABEZ,FSFFBEZ "
                                    + "FROM ABPOS P RIGHT JOIN ICC_ABAUFM M " +
                                      " ON ABPAUFKRS=M.ABAVKAUFKRS AND ABPAUFLFD=M.ABAVKAUFLFD AND ABPAUFPOS=M.ABAVKAUFPOS " +
                                      " AND M.ABPART LIKE :ABPART "+
                                      "WHERE  " +
                    // 條件
                      " ABAMANDANT=:ABAMANDANT" ;
                    Cmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = vART + "%";
                    break;

                case 17:
                    // 依據 ARTICLE 查詢 ABAUFKRS&ABPAUFLFD
                    Cmd = OracleDB.CreateCommand();
                    // Option 17 returns one row per distinct order header whose positions match
                    // the article prefix. ABPAUF concatenates the two key parts; for example, KRS
                    // "K1" and LFD "000123" give "K1000123", with any stored padding kept inside.
                    Cmd.CommandText = " SELECT DISTINCT ABPAUFKRS||ABPAUFLFD AS ABPAUF,ABPMANDANT,ABPAUFKRS,ABPAUFLFD "
                                    + "FROM ABPOS P "+
                                      "WHERE  " +
                    // 條件
                      "ABPMANDANT=:ABPMANDANT AND ABPART LIKE :ABPART" ;
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    // Trimming before adding % keeps trailing spaces in the caller's value from
                    // becoming part of the prefix.
                    Cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString().Trim() + "%";
                    break;

                case 18:
                    // 依據 ABPAUFKRS/ABPAUFLFD 查詢
                    Cmd = OracleDB.CreateCommand();
                    // Option 18 adds article and color descriptions, and exposes FSPROGRP and
                    // FSARTGRP under ABPK aliases. The inner joins drop positions that lack an
                    // FSSTAMM or FSFARBEN entry. Rows come back in ABPAUFPOS order.
                    Cmd.CommandText = " SELECT DISTINCT P.*,FSABEZ,FSFFBEZ,FSPROGRP AS ABPKPROGRP,FSARTGRP AS ABPKARTGRP "
                                    + "FROM ABPOS P " +
                                      " JOIN FSSTAMM M " +
                                      " ON ABPART=M.FSART " +
                                      " JOIN FSFARBEN F " +
                                      " ON ABPART=F.FSFART AND ABPFARBE=F.FSFFARBE " +
                                      "WHERE  " +
                    // 條件
                      " ABPMANDANT=:ABPMANDANT  " +
                      " AND  ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD ORDER BY ABPAUFPOS" +
                      "";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;


                case 19:
                    // 查詢最大 ABPAUFPOS
                    Cmd = OracleDB.CreateCommand();
                    // Option 19 returns exactly one row with a single ABPAUFPOS column. It holds
                    // the highest position by the column's own comparison, or null when the header
                    // has no positions.
                    Cmd.CommandText = "SELECT MAX(ABPAUFPOS) AS ABPAUFPOS FROM ABPOS "
                                    + "WHERE  " +
                    // 條件
                      "ABPMANDANT=:ABPMANDANT" +
                      " AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;

                case 99:
                    Cmd = OracleDB.CreateCommand();
                    // Option 99 runs the same three-part key query as option 2.
                    Cmd.CommandText = "SELECT * FROM ABPOS WHERE " +
                      "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;

                default:
                    Cmd = OracleDB.CreateCommand();
                    // Any option not listed above, such as 6 or 7, reaches this case and behaves
                    // like option 2. It needs ABPMANDANT, ABPAUFKRS and ABPAUFLFD in dwData.
                    Cmd.CommandText = "SELECT * FROM ABPOS WHERE " +
                      "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD";
                    Cmd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    Cmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    Cmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;
            }
            d2 = Connect2Proxy(Cmd);

            if (d2.Tables.Count > 0)
            {
                d3 = d2.Tables[0];
                // Every option is renamed "ABPOS", including the projections of options 9, 17 and
                // 19. Callers must know which option they asked for to know which columns exist.
                d3.TableName = "ABPOS";
            }
            d1.Merge(d2);

            return d1;
        }

        #endregion

    }
}
