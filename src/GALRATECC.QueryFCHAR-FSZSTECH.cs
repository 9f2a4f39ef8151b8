/*
 * Runs parameterized Oracle SELECTs against the tables FCHAR, FGBST, FBEW, FDECK and FSZSTECH,
 * taking every filter value from named columns of a DataRow the caller passes in. Each public
 * Query method follows the same path: it creates a command from OracleDB, lets the option number
 * choose the SQL text and its bind parameters, passes the command to Connect2Proxy, and then
 * renames the first returned table after the queried table. The option therefore decides which
 * columns the DataRow must carry. BindInList is a helper called while FDECK options 16 and 17
 * build their SQL; it turns a comma-separated list into numbered bind parameters for an IN clause.
 * Calls share no state, because each call builds and uses its own command.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;
using Data2XML;

namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// Query DataBase OBVEZO by C#
    /// 根據傳入的資料DataRow 到Oracle 查詢資料回傳DataSet
    /// 傳入條件:傳入DataRow
    /// 傳出:DataSet
    /// </summary>
    public partial class GALRATECC: BaseFunction
    {
        /// <summary>
        /// QUERY FCHAR DATA
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryFCHAR(DataRow dwData, int option = 1)
        {
            // This empty DataSet is replaced by whatever Connect2Proxy returns below, so callers
            // never receive this instance.
            DataSet dsSource = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            // Option 1 matches all five key columns FCMANDANT, FCAUFTYP, FCBESTKRS, FCBESTLFD and
            // FCBESTPOS. Option 2 matches FCMANDANT and FCCHAR only. Any other option leaves the
            // command with no SQL text and no parameters, and that command is still passed to
            // Connect2Proxy.
            switch (option)
            {
                case 1:
                    cmd.CommandText = "SELECT * FROM FCHAR " +
                         " WHERE FCMANDANT=:FCMANDANT AND FCAUFTYP=:FCAUFTYP AND FCBESTKRS=:FCBESTKRS AND FCBESTLFD=:FCBESTLFD" +
                         " AND FCBESTPOS=:FCBESTPOS";
                    // Every value is read with ToString, so a DBNull cell is sent as an empty
                    // string rather than as NULL. If the row lacks one of these columns, the
                    // DataRow indexer throws ArgumentException before any query runs.
                    cmd.Parameters.Add("FCMANDANT", OracleType.NVarChar).Value = dwData["FCMANDANT"].ToString();
                    cmd.Parameters.Add("FCAUFTYP", OracleType.NVarChar).Value = dwData["FCAUFTYP"].ToString();
                    cmd.Parameters.Add("FCBESTKRS", OracleType.NVarChar).Value = dwData["FCBESTKRS"].ToString();
                    cmd.Parameters.Add("FCBESTLFD", OracleType.NVarChar).Value = dwData["FCBESTLFD"].ToString();
                    cmd.Parameters.Add("FCBESTPOS", OracleType.NVarChar).Value = dwData["FCBESTPOS"].ToString();
                    break;
                case 2:
                    cmd.CommandText = "SELECT * FROM FCHAR " +
                         " WHERE FCMANDANT=:FCMANDANT AND FCCHAR=:FCCHAR";
                    cmd.Parameters.Add("FCMANDANT", OracleType.NVarChar).Value = dwData["FCMANDANT"].ToString();
                    cmd.Parameters.Add("FCCHAR", OracleType.NVarChar).Value = dwData["FCCHAR"].ToString();
                    break;

            }
            // Only the first table is renamed, to FCHAR, so the result can be looked up by that
            // name. If Connect2Proxy returns no tables, the DataSet is returned as it is.
            dsSource = Connect2Proxy(cmd);
            if (dsSource.Tables.Count > 0)
                dsSource.Tables[0].TableName = "FCHAR";
            return dsSource;
        }
        /// <summary>
        /// QUERY FGBST DATA
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryFGBST(DataRow dwData, int option = 1)
        {
            DataSet dsSource = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 is the only option here and matches on all eight FGBST columns. Any
                    // other option sends a command with no text.
                    cmd.CommandText = "SELECT * FROM FGBST " +
                                      " WHERE FGMANDANT=:FGMANDANT AND FGMJJ=:FGMJJ AND FGMM=:FGMM AND FGART=:FGART AND FGVAR=:FGVAR AND FGFARBE=:FGFARBE AND FGGROE=:FGGROE AND FGLO=:FGLO";
                    // The parameters are added in a different order from the placeholders in the
                    // SQL. System.Data.OracleClient binds them by their :NAME placeholders, so the
                    // order of the Add calls does not matter.
                    cmd.Parameters.Add("FGMANDANT", OracleType.NVarChar).Value = dwData["FGMANDANT"].ToString();
                    cmd.Parameters.Add("FGART", OracleType.NVarChar).Value = dwData["FGART"].ToString();
                    cmd.Parameters.Add("FGVAR", OracleType.NVarChar).Value = dwData["FGVAR"].ToString();
                    cmd.Parameters.Add("FGFARBE", OracleType.NVarChar).Value = dwData["FGFARBE"].ToString();
                    cmd.Parameters.Add("FGGROE", OracleType.NVarChar).Value = dwData["FGGROE"].ToString();
                    cmd.Parameters.Add("FGLO", OracleType.NVarChar).Value = dwData["FGLO"].ToString();
                    cmd.Parameters.Add("FGMJJ", OracleType.NVarChar).Value = dwData["FGMJJ"].ToString();
                    cmd.Parameters.Add("FGMM", OracleType.NVarChar).Value = dwData["FGMM"].ToString();
                    break;
            }
            dsSource = Connect2Proxy(cmd);
            if (dsSource.Tables.Count > 0)
                dsSource.Tables[0].TableName = "FGBST";
            return dsSource;
        }
        /// <summary>
        /// QUERY FBEW DATA
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryFBEW(DataRow dwData, int option = 1)
        {
            DataSet dsSource = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 fetches FBEW rows by the four columns FBWMANDANT, FBWJJJJ, FBWBELEG
                    // and FBWLFDNR.
                    cmd.CommandText = " SELECT * FROM FBEW WHERE FBWMANDANT=:FBWMANDANT AND FBWJJJJ=:FBWJJJJ AND FBWBELEG=:FBWBELEG AND FBWLFDNR=:FBWLFDNR  ";
                    cmd.Parameters.Add("FBWMANDANT", OracleType.NVarChar).Value = dwData["FBWMANDANT"].ToString();
                    cmd.Parameters.Add("FBWJJJJ", OracleType.NVarChar).Value = dwData["FBWJJJJ"].ToString();
                    cmd.Parameters.Add("FBWBELEG", OracleType.NVarChar).Value = dwData["FBWBELEG"].ToString();
                    cmd.Parameters.Add("FBWLFDNR", OracleType.NVarChar).Value = dwData["FBWLFDNR"].ToString();
                    break;
                // Option 99 returns only the grouped columns plus FBWME summed per group. For
                // example, two rows for the same order position, article, variant, color, size and
                // FBWBS with FBWME 3 and 5 come back as one row with FBWME 8. FBWAUFTYP is fixed
                // to 'V' in the SQL, so the row needs only FBWMANDANT, FBWAUFKRS and FBWAUFLFD.
                case 99:
                   cmd.CommandText = " SELECT FBWAUFKRS,FBWAUFLFD,FBWAUFPOS,FBWART,FBWVAR,FBWFARBE,FBWGROE,FBWBS,SUM(FBWME) AS FBWME FROM FBEW WHERE FBWMANDANT=:FBWMANDANT AND FBWAUFTYP='V' AND FBWAUFKRS=:FBWAUFKRS AND FBWAUFLFD=:FBWAUFLFD" +
                                     "  GROUP BY FBWAUFTYP,FBWAUFKRS,FBWAUFLFD,FBWAUFPOS,FBWART,FBWVAR,FBWFARBE,FBWGROE,FBWBS";
                    cmd.Parameters.Add("FBWMANDANT", OracleType.NVarChar).Value = dwData["FBWMANDANT"].ToString();
                    cmd.Parameters.Add("FBWAUFKRS", OracleType.NVarChar).Value = dwData["FBWAUFKRS"].ToString();
                    cmd.Parameters.Add("FBWAUFLFD", OracleType.NVarChar).Value = dwData["FBWAUFLFD"].ToString();
                    break;

            }
            dsSource = Connect2Proxy(cmd);
            if (dsSource.Tables.Count > 0)
                dsSource.Tables[0].TableName = "FBEW";
            return dsSource;
        }
        /// <summary>
        /// Reads FDECK, alone or joined with order, article, color and supplier tables, under the
        /// filter the option selects, and renames the first result table FDECK even when its
        /// columns are aliased or come from joined tables. The values come from the row's FD
        /// columns, except option 17, which also reads WDSA.
        /// </summary>
        public DataSet QueryFDECK(DataRow dwData, int option = 1)
        {
            DataSet dsSource = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            string factoryName;
            string spart;

            // Option 2 narrows option 1's six-column position key with FDAFOLGE and FDSETPOS, so
            // it can match fewer rows for the same order position.
            switch (option)
            {
                case 1:
                    cmd.CommandText = " SELECT * FROM FDECK   WHERE FDMANDANT=:FDMANDANT AND FDSA=:FDSA AND FDTYP=:FDTYP AND FDAUFKRS=:FDAUFKRS " +
                                      " AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDSA", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    break;
                case 2:
                    cmd.CommandText = " SELECT * FROM FDECK   WHERE FDMANDANT=:FDMANDANT AND FDSA=:FDSA AND FDTYP=:FDTYP AND FDAUFKRS=:FDAUFKRS " +
                                       " AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDAFOLGE=:FDAFOLGE " +
                                       " AND FDSETPOS=:FDSETPOS";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDSA", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    cmd.Parameters.Add("FDAFOLGE", OracleType.NVarChar).Value = dwData["FDAFOLGE"].ToString();
                    cmd.Parameters.Add("FDSETPOS", OracleType.NVarChar).Value = dwData["FDSETPOS"].ToString();
                    break;
                case 3:
                    // Option 3 filters only on FDART and FDTYP, with no mandant filter. It keeps
                    // only ABPOS positions whose ABPGESSTA is 'SP'. Because FSSTAMM and LIEFDAT
                    // are left joined, an order without an article master or supplier still
                    // appears, with null FSABEZ or EXTPRODUCER. DISTINCT removes the duplicates
                    // produced when several FDECK rows belong to one order position.
                    cmd.CommandText = " SELECT DISTINCT ABKMANDANT, ABKAUFKRS,ABKAUFLFD,ABPART,FSABEZ  ,LSLIEFNA AS EXTPRODUCER,ABPLIEFNR,ABPANRKR,ABPALFDNR " +
                                      "  FROM FDECK F JOIN ABKOPF K ON F.FDAUFKRS=K.ABKAUFKRS AND  F.FDAUFLFD=K.ABKAUFLFD JOIN ABPOS P ON F.FDAUFKRS=P.ABPAUFKRS AND  F.FDAUFLFD=P.ABPAUFLFD AND  F.FDAUFPOS=P.ABPAUFPOS AND ABPGESSTA='SP' LEFT JOIN FSSTAMM M ON ABPART=FSART" +
                                      " LEFT JOIN LIEFDAT M ON LSLIEFNR=ABPLIEFNR " +
                                      " WHERE F.FDART=:FDART AND F.FDTYP=:FDTYP";
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    break;

                // Option 4 returns all positions of one order, matched by mandant, FDAUFKRS and
                // FDAUFLFD.
                case 4:
                    cmd.CommandText = "SELECT * FROM FDECK   WHERE FDMANDANT=:FDMANDANT AND FDAUFKRS=:FDAUFKRS" +
                                      " AND FDAUFLFD=:FDAUFLFD";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    break;
                // Option 5 returns every FDECK row for one article under a mandant, with that
                // position's ABPOS article, color, size and ABPSOLLMENGE7 placed in front.
                case 5:
                    cmd.CommandText = " SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPFARBE,ABPGROE,ABPSOLLMENGE7,FD.* FROM FDECK FD " +
                                      "   JOIN ABPOS P ON FDAUFKRS=ABPAUFKRS AND FDAUFLFD=ABPAUFLFD AND FDAUFPOS=ABPAUFPOS " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND FDART=:FDART";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    break;
                // Option 6 needs an exact match on the order position and on all of FDART, FDVAR,
                // FDFARBE and FDGROE.
                case 6:
                    cmd.CommandText = " SELECT FD.* FROM FDECK FD " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND FDAUFKRS=:FDAUFKRS AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS AND FDART=:FDART AND FDVAR=:FDVAR" +
                                      "   AND FDFARBE=:FDFARBE AND FDGROE=:FDGROE";

                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    cmd.Parameters.Add("FDVAR", OracleType.NVarChar).Value = dwData["FDVAR"].ToString();
                    cmd.Parameters.Add("FDFARBE", OracleType.NVarChar).Value = dwData["FDFARBE"].ToString();
                    cmd.Parameters.Add("FDGROE", OracleType.NVarChar).Value = dwData["FDGROE"].ToString();
                    break;
                // Option 7 matches one order and one article across all of the order's positions.
                case 7:
                    cmd.CommandText = " SELECT FD.* FROM FDECK FD " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND FDAUFKRS=:FDAUFKRS AND FDAUFLFD=:FDAUFLFD AND FDART=:FDART ";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    break;
                case 8: //以Factory Style取得OrderText
                    // The result of Left on FDFILLER is bound to :FDART, while the row's own FDART
                    // value is bound to :ABPART. This means the FDART column filters the ABPOS
                    // article and the FDFILLER text filters the FDECK article.
                    factoryName = Left(dwData["FDFILLER"].ToString(),20); //FDFILLER是FCT Name
                    cmd.CommandText = " SELECT ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPART,ABPFARBE,ABPGROE,ABPSOLLMENGE7,FD.* FROM FDECK FD " +
                                      "  JOIN ABPOS P ON FDAUFKRS=ABPAUFKRS AND FDAUFLFD=ABPAUFLFD AND FDAUFPOS=ABPAUFPOS " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND ABPART=:ABPART AND FDART=:FDART";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["FDART"].ToString();
                    cmd.Parameters.Add("FDART", OracleType.NVarChar).Value = factoryName;
                    break;
                case 9: //作為工廠實際產出明細
                    spart = dwData["FDART"].ToString().Trim();
                    // The inner query joins FDECK to ICC_ABAUFM on the order position and the full
                    // article key. It keeps rows with FDZUGET and FDRESERV equal to 0, ABAAUFTYP
                    // 'N' and ABPSPGRD <= '89'. That comparison is textual, so '100' passes,
                    // because '1' sorts before '8'. Per group it sums ABARESMG as REQ and falls
                    // back to 'PCS' when no FSUEBM exists. The outer left joins add a color
                    // description and a seller, which stay null when nothing matches.
                    cmd.CommandText =  " SELECT DISTINCT A.*,Trim(C.FSFFBEZ) AS CDES,SP.LSLIEFNA AS SELLER, SP.LSNAME1 AS SELLERNAME " +
                                       "   FROM (SELECT DISTINCT FDMANDANT AS MANDANT,FDTYP AS DTYP,FDART AS ART,FDVAR AS VAR,FDFARBE AS COLOR , Trim(MAX(S.FSABEZ))AS ARTDES, FDGROE AS ASIZE,ABACOLORREF AS CREF, SUM(ABARESMG) AS REQ,NVL(MAX(S.FSUEBM),'PCS') AS UM " +
                        " FROM OBVEZO.FDECK R " +
                        " JOIN OBVEZO.ICC_ABAUFM M ON R.FDAUFKRS=M.ABAVKAUFKRS AND R.FDAUFLFD=M.ABAVKAUFLFD AND R.FDAUFPOS=M.ABAVKAUFPOS AND ABAART=FDART AND" +
                        "   ABAVAR =FDVAR AND  ABAFARBE= FDFARBE  AND ABAGROE=FDGROE JOIN ABPOS P ON ABPSPGRD<='89' AND P.ABPAUFKRS=R.FDAUFKRS AND P.ABPAUFLFD=R.FDAUFLFD AND P.ABPAUFPOS=R.FDAUFPOS LEFT JOIN FSSTAMM S ON R.FDART=S.FSART AND R.FDVAR=S.FSVAR " +
                        "  WHERE  FDMANDANT=:FDMANDANT  AND FDTYP=:FDTYP AND FDSA=:FDSA AND FDZUGET=0 AND FDRESERV=0 AND M.ABAAUFTYP='N' GROUP BY FDMANDANT,FDTYP,FDART,FDVAR,FDFARBE,FDGROE,ABACOLORREF  ORDER BY FDMANDANT,FDTYP,FDART,FDVAR,FDFARBE,FDGROE,ABACOLORREF  ) A" +
                        "   LEFT JOIN FSFARBEN C ON A.ART=FSFART AND A.VAR=FSFVAR AND A.COLOR=C.FSFFARBE LEFT JOIN FSEINK K ON A.ART=K.FEART AND A.VAR=K.FEVAR " +
                        " LEFT JOIN LIEFDAT SP ON FELIEFNR=SP.LSLIEFNR";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    cmd.Parameters.Add("FDSA", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    break;
                // Options 10 and 11 add a RATIO column set to 0 on every row, giving the result a
                // ratio column to fill. Option 10 filters by order; option 11 also filters by
                // FDAUFPOS.
                case 10: //user define ratio補PivotGrid Data
                    cmd.CommandText = " SELECT FD.*,0 AS RATIO FROM FDECK FD " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    break;
                case 11: //user define ratio補PivotGrid Data
                    cmd.CommandText = " SELECT FD.*,0 AS RATIO FROM FDECK FD " +
                                      "   WHERE FDMANDANT=:FDMANDANT AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    break;
                // Option 12 uses the same filter as option 11 but has no RATIO column.
                case 12:
                    cmd.CommandText = " SELECT * FROM FDECK   WHERE FDMANDANT=:FDMANDANT " +
                                      "  AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD AND FDAUFPOS=:FDAUFPOS";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    cmd.Parameters.Add("FDAUFPOS", OracleType.NVarChar).Value = dwData["FDAUFPOS"].ToString();
                    break;
                // Options 13, 14 and 15 set no SQL text, and the empty command still goes to
                // Connect2Proxy.
                case 13://Sample Ref情境
                    //Not Use
                    break;
                case 14://Color Ml
                    //Not Use
                    break;
                case 15://PA Breakdown Sample Request ; 須staticSP產出
                    //Not Use
                    break;
                case 16: //根據Statics Pattern ; 取Proto 透過Statics Pattern Pair的Material/Color
                    // BindInList runs while this string is built, so FSARTPRGR0, FSARTPRGR1 and
                    // the rest are added to cmd before FDMANDANT, FDTYP and EKPBEKZ. Here the
                    // row's FDART holds a comma-separated list of FSARTPRGR values, not a single
                    // article. EKPART and EKPFARBE are passed through utl_raw.cast_to_varchar2
                    // before being compared with the FDECK text columns. EKPOS rows with EKPSA
                    // 'AJ' are excluded.
                    cmd.CommandText = " SELECT DISTINCT FDART AS WDART FROM EKPOS EK JOIN FDECK ON  EKPSA<>'AJ'  AND utl_raw.cast_to_varchar2(EKPART)=FDART " +
                                      "  AND utl_raw.cast_to_varchar2(EKPFARBE)=FDFARBE  AND EKPGROE=FDGROE AND EKPBEKZ=:EKPBEKZ JOIN ABPOS ON ABPAUFKRS=FDAUFKRS AND ABPAUFLFD=FDAUFLFD AND ABPAUFPOS=FDAUFPOS " +
                                      "JOIN FSSTAMM M ON FSART=ABPART JOIN FSSTUELI ON ABPART=FSSART AND FDART=FSSMART AND  M.FSARTPRGR IN  (" + BindInList(cmd, "FSARTPRGR", dwData["FDART"].ToString().Trim()) + ") WHERE FDMANDANT=:FDMANDANT AND FDTYP=:FDTYP";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    // The EKPBEKZ value is taken from the row's FDSA column, not from an EKPBEKZ
                    // column.
                    cmd.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    break;
                case 17: //to got Proto / Statics Pattern Pair spart/clr/code
                    // Option 17 expands the FDART list the same way but matches FSSTAMM articles
                    // directly, without FDECK. The :FDMANDANT placeholder is compared with
                    // FSMANDANT.
                    cmd.CommandText = " SELECT DISTINCT FSART AS WDART FROM EKPOS EK JOIN FSSTAMM M ON  EKPSA<>'AJ'  AND utl_raw.cast_to_varchar2(EKPART)=FSART AND EKPBEKZ=:EKPBEKZ " +
                                      " AND M.FSARTPRGR IN  (" + BindInList(cmd, "FSARTPRGR", dwData["FDART"].ToString().Trim()) + ") WHERE FSMANDANT=:FDMANDANT ";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    // The option 17 row therefore needs FDMANDANT, FDART and WDSA.
                    cmd.Parameters.Add("EKPBEKZ", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
                    break;
                case 91: //透過Material ;找各Order Structure/Color
                    spart = dwData["FDART"].ToString().Trim();
                    // Option 91 works like option 9 but also groups by M.ABPART, so the same
                    // material under different ABPART values gives separate rows. The seller
                    // fields fall back to fixed padded text through NVL when no supplier matches.
                    cmd.CommandText = " SELECT DISTINCT A.*,Trim(C.FSFFBEZ) AS CDES,NVL(SP.LSLIEFNA,'OBBEVEX       ') AS SELLER, NVL(SP.LSNAME1,'OBBEVEX                                     ') AS SELLERNAME " +
                                        "  FROM (SELECT DISTINCT FDMANDANT AS MANDANT,FDTYP AS DTYP,FDART AS ART,FDVAR AS VAR,FDFARBE AS COLOR , Trim(MAX(S.FSABEZ))AS ARTDES, FDGROE AS ASIZE,ABACOLORREF AS CREF,M.ABPART,MAX(M.FSABEZ) AS FSABEZ, SUM(ABARESMG) AS REQ,NVL(MAX(S.FSUEBM),'PCS') AS UM " +
                        " FROM OBVEZO.FDECK R " +
                        " JOIN OBVEZO.ICC_ABAUFM M ON R.FDAUFKRS=M.ABAVKAUFKRS AND R.FDAUFLFD=M.ABAVKAUFLFD AND R.FDAUFPOS=M.ABAVKAUFPOS AND ABAART=FDART AND" +
                        "   ABAVAR =FDVAR AND  ABAFARBE= FDFARBE  AND ABAGROE=FDGROE JOIN ABPOS P ON ABPSPGRD<='89'  AND P.ABPAUFKRS=R.FDAUFKRS AND P.ABPAUFLFD=R.FDAUFLFD AND P.ABPAUFPOS=R.FDAUFPOS LEFT JOIN FSSTAMM S ON R.FDART=S.FSART AND R.FDVAR=S.FSVAR " +
                        "  WHERE  ABAART LIKE '%' || :ABAART || '%' AND FDMANDANT=:FDMANDANT  AND FDTYP=:FDTYP AND FDSA=:FDSA AND FDZUGET=0 AND FDRESERV=0 AND M.ABAAUFTYP='N' GROUP BY FDMANDANT,FDTYP,FDART,FDVAR,FDFARBE,FDGROE,ABACOLORREF,M.ABPART  ORDER BY FDMANDANT,FDTYP,FDART,FDVAR,FDFARBE,FDGROE,ABACOLORREF  ) A" +
                        "   LEFT JOIN FSFARBEN C ON A.ART=FSFART AND A.VAR=FSFVAR AND A.COLOR=C.FSFFARBE LEFT JOIN FSEINK K ON A.ART=K.FEART AND A.VAR=K.FEVAR " +
                        " LEFT JOIN LIEFDAT SP ON FELIEFNR=SP.LSLIEFNR";
                    // The ABAART filter is a substring match, so "X1" matches "AX1B". A '%' or '_'
                    // inside the value also acts as a LIKE wildcard.
                    cmd.Parameters.Add("ABAART", OracleType.NVarChar).Value = spart.Trim();
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDTYP", OracleType.NVarChar).Value = dwData["FDTYP"].ToString();
                    cmd.Parameters.Add("FDSA", OracleType.NVarChar).Value = dwData["FDSA"].ToString();
                    break;
                case 99://for PatternTranslationA0
                    // Option 99 fixes FDSA to 'V' and FDTYP to 'B'. FDUPOS is
                    // SUBSTR(FDSETPOS,2,2), so FDSETPOS "0305" gives "30". Rows come back ordered
                    // by article, variant, color and size, with RATIO 0.
                    cmd.CommandText = " SELECT 	FDMANDANT,FDTYP,FDAUFKRS,FDAUFLFD,FDAUFPOS,SUBSTR(FDSETPOS,2,2) AS FDUPOS,FDART,FDVAR,FDFARBE,FSABEZ AS ARTDES,FSFABEZ AS CDES,FDGROE,FDMENGE,FDZUGET,FDFREIG,FDVERBR,	FDRESERV,0 AS RATIO FROM FDECK   LEFT JOIN FSSTAMM ON FSART=FDART AND FSVAR=FDVAR LEFT JOIN FSFARBEN ON FSFART=FDART AND FSFVAR=FDVAR AND FSFFARBE=FDFARBE   WHERE FDMANDANT=:FDMANDANT AND FDSA='V' AND FDTYP='B' AND FDAUFKRS=:FDAUFKRS  AND FDAUFLFD=:FDAUFLFD ORDER BY FDART,FDVAR,FDFARBE,FDGROE";
                    cmd.Parameters.Add("FDMANDANT", OracleType.NVarChar).Value = dwData["FDMANDANT"].ToString();
                    cmd.Parameters.Add("FDAUFKRS", OracleType.NVarChar).Value = dwData["FDAUFKRS"].ToString();
                    cmd.Parameters.Add("FDAUFLFD", OracleType.NVarChar).Value = dwData["FDAUFLFD"].ToString();
                    break;
            }
            // Whichever option ran, the first table is named FDECK.
            dsSource = Connect2Proxy(cmd);

            if (dsSource.Tables.Count > 0)
                dsSource.Tables[0].TableName = "FDECK";
            return dsSource;
        }
        
        /// <summary>
        /// Expands a comma-separated list into bind parameters named prefix plus index, adds each
        /// parameter to cmd, and returns the matching placeholder text to place inside IN (...). No
        /// list text is placed into the SQL itself. It must be called on the same command that
        /// later runs the SQL.
        /// </summary>
        private string BindInList(OracleCommand cmd, string prefix, string list)
        {
            // For example, "'A', B ,'C''D'" splits into three items, which give the values A, B
            // and C'D and the text ":FSARTPRGR0,:FSARTPRGR1,:FSARTPRGR2".
            string[] items = list.Split(',');
            string[] names = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // After trimming, an item wrapped in single quotes loses the outer quotes, and any
                // doubled quote inside becomes one quote. A lone "'" is shorter than two
                // characters and is kept as it is.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // The index suffix keeps names unique within one call. Calling this twice with the
                // same prefix on one command would repeat names, but each query here calls it only
                // once.
                names[i] = ":" + prefix + i;
                cmd.Parameters.Add(prefix + i, OracleType.NVarChar).Value = item;
            }
            // The placeholders are joined with commas in list order, so each one lines up with the
            // parameter added for the same item.
            return string.Join(",", names);
        }

        /// <summary>
        /// Reads FSZSTECH rows for one mandant and form code, and returns them in a new DataSet
        /// built by merging the query result.
        /// </summary>
        public DataSet QueryFSZSTECH(DataRow dwData, int option = 1)
        {
            DataSet dsAll = new DataSet();
            DataSet dsSource = new DataSet();
            DataTable dtSource = null;
            OracleCommand cmd = null;
            // Options 1 and 2 currently build identical queries. For any other option cmd is still
            // null when it is passed to Connect2Proxy.
            switch (option)
            {
                //透過 mandant/form code query
                case 1:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = "SELECT * FROM FSZSTECH   WHERE FSZSMANDANT=:FSZSMANDANT AND FSZSFORM=:FSZSFORM";
                    cmd.Parameters.Add("FSZSMANDANT", OracleType.NVarChar).Value = dwData["FSZSMANDANT"].ToString();
                    cmd.Parameters.Add("FSZSFORM", OracleType.NVarChar).Value = dwData["FSZSFORM"].ToString();
                    break;
                case 2:
                    cmd = OracleDB.CreateCommand();
                    cmd.CommandText = "SELECT * FROM FSZSTECH   WHERE FSZSMANDANT=:FSZSMANDANT AND FSZSFORM=:FSZSFORM";
                    cmd.Parameters.Add("FSZSMANDANT", OracleType.NVarChar).Value = dwData["FSZSMANDANT"].ToString();
                    cmd.Parameters.Add("FSZSFORM", OracleType.NVarChar).Value = dwData["FSZSFORM"].ToString();
                    break;
            }
            dsSource = Connect2Proxy(cmd);
            // The table is renamed before the merge, so the merged table in dsAll is also named
            // FSZSTECH.
            if (dsSource.Tables.Count > 0)
            {
                dtSource = dsSource.Tables[0];
                dtSource.TableName = "FSZSTECH";
            }
            // DataSet.Merge copies the tables, rows and schema of dsSource into dsAll, so the
            // caller receives dsAll rather than the DataSet from Connect2Proxy. If dsSource has no
            // tables, dsAll stays empty.
            dsAll.Merge(dsSource);
            return (dsAll);
        }
    }
}
