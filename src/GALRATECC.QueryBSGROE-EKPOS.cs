/*
 * Builds parameterized Oracle queries against a set of tables, chooses the SQL by an option
 * number, and returns the rows as a DataSet. Each public Query method reads key values from the
 * given DataRow by column name, turns them into strings with ToString and binds them as named
 * parameters on a command from OracleDB. It then hands the command to the base class's
 * Connect2Proxy and renames the first returned table after the queried table, so callers can find
 * it by that name. Six methods merge the result into a new DataSet; QueryEKKOPF and QueryEKVRECH
 * return Connect2Proxy's DataSet itself. QueryEKPOS option 901 calls AddInListParameters while
 * building its SQL, which binds one parameter per list item on the same command.
 */
using System;
using System.Windows;
using System.Xml.XPath;
using System.Data;
using System.Data.OracleClient;
using OBVEZO.DataBase.Tools;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC: WPFExcelReport.BaseFunction
    {
       
        /// <summary>
        /// Returns BSGROE rows either by their own three key columns (option 1) or through an
        /// order's WDECK and WASTKE rows (option 2). The DataRow must carry the columns the chosen
        /// option reads, or the DataRow indexer throws; a DBNull value binds as an empty string.
        /// </summary>
        public DataSet QueryBSGROE(DataRow dwData, int option = 1)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Exact match on all three key columns, so the row must supply BSGMANDANT,
                    // BSGART and BSGMTYP.
                    commd.CommandText = "SELECT * FROM  BSGROE WHERE " +
                        " BSGMANDANT=:BSGMANDANT AND BSGART=:BSGART AND BSGMTYP=:BSGMTYP";

                    commd.Parameters.Add("BSGMANDANT", OracleType.NVarChar).Value = dwData["BSGMANDANT"].ToString();
                    commd.Parameters.Add("BSGART", OracleType.NVarChar).Value = dwData["BSGART"].ToString();
                    commd.Parameters.Add("BSGMTYP", OracleType.NVarChar).Value = dwData["BSGMTYP"].ToString();
                    break;
                case 2:
                    commd = OracleDB.CreateCommand();
                    // Walks from the WDECK rows of one order (WDAUFKRS/WDAUFLFD) to WASTKE and
                    // then to BSGROE, matching BSGROE only on mandant and article; DISTINCT
                    // collapses the copies that several WDECK or WASTKE rows would produce.
                    commd.CommandText = "SELECT DISTINCT  WF.* FROM WDECK WD " +
                        " JOIN WASTKE ON WDMANDANT=WAKMANDANT AND WDART=WAKART AND WDVAR=WAKVAR AND WDFARBE=WAKWCOL " +
                        " JOIN BSGROE WF ON BSGMANDANT=WAKMANDANT AND BSGART=WAKKART " +
                        " WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' " +
                        " AND WDAUFKRS=:WDAUFKRS " +
                        " AND WDAUFLFD=:WDAUFLFD";
                    commd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    commd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    commd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
     
                    break;
            }
            
            // Only the first table is renamed below, so any further tables from Connect2Proxy keep
            // their own names.
            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                // Renaming before the merge means the table lands in ds under the name "BSGROE";
                // with no tables nothing is renamed and an empty DataSet is returned.
                dtTmp.TableName = "BSGROE";

            }

            // ds starts empty, so Merge copies the renamed table and its rows into it.
            ds.Merge(ds1);
            return ds;
        }
        /// <summary>
        /// Looks up BSFARB rows by the exact four key values BSFMANDANT, BSFKART, BSFKVAR and
        /// BSFKFARBE taken from the row, returning them in a table named "BSFARB".
        /// </summary>
        public DataSet QueryBSFARB(DataRow dwData)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd = OracleDB.CreateCommand();

            commd.CommandText = "SELECT * FROM BSFARB WHERE " +
                " BSFMANDANT=:BSFMANDANT AND BSFKART=:BSFKART AND BSFKVAR=:BSFKVAR AND BSFKFARBE=:BSFKFARBE";
            commd.Parameters.Add("BSFMANDANT", OracleType.NVarChar).Value = dwData["BSFMANDANT"].ToString();
            commd.Parameters.Add("BSFKART", OracleType.NVarChar).Value = dwData["BSFKART"].ToString();
            commd.Parameters.Add("BSFKVAR", OracleType.NVarChar).Value = dwData["BSFKVAR"].ToString();
            commd.Parameters.Add("BSFKFARBE", OracleType.NVarChar).Value = dwData["BSFKFARBE"].ToString();

            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                dtTmp.TableName = "BSFARB";
            }

            ds.Merge(ds1);
            return ds;
        }
        /// <summary>
        /// Returns BASTGA rows by their full five-part key (option 1), through an order's WDECK and
        /// WASTKE rows (option 2), or through the order's WDECK rows with a fixed BAGVAR (option
        /// 4). Options 2 and 4 read WDMANDANT, WDAUFKRS and WDAUFLFD from the row instead of the
        /// BAG columns.
        /// </summary>
        public DataSet QueryBASTGA(DataRow dwData,int option=1)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    commd.CommandText = "SELECT * FROM BASTGA WHERE  " +
                        "   BAGMANDANT=:BAGMANDANT AND BAGART=:BAGART AND BAGVAR=:BAGVAR AND BAGFARBE=:BAGFARBE AND BAGPOS=:BAGPOS";

                    commd.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
                    commd.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
                    commd.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
                    commd.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
                    commd.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();

                    break;
                case 2:
                    commd = OracleDB.CreateCommand();
                    // Unlike the BSGROE version, BASTGA is matched on article, variant and colour
                    // from WASTKE, so only rows for the exact WAKKART/WAKKVAR/WAKKFARBE
                    // combination come back.
                    commd.CommandText =
                        "SELECT DISTINCT WF.* FROM WDECK WD " +
                        "JOIN WASTKE ON WDMANDANT=WAKMANDANT AND WDART=WAKART AND WDVAR=WAKVAR AND WDFARBE=WAKWCOL " +
                        "JOIN BASTGA WF ON BAGMANDANT=WAKMANDANT AND BAGART=WAKKART AND BAGVAR=WAKKVAR AND BAGFARBE=WAKKFARBE " +
                        "WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' " +
                        "AND WDAUFKRS=:WDAUFKRS " +
                        "AND WDAUFLFD=:WDAUFLFD";
                    commd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    commd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    commd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
                case 4:
                    commd = OracleDB.CreateCommand();
                    // Joins WDECK straight to BASTGA on mandant and article and fixes BAGVAR to
                    // the literal '1 ', trailing space included, so only BASTGA rows holding
                    // exactly that value match.
                    commd.CommandText =
                        "SELECT DISTINCT WF.* FROM WDECK WD RIGHT JOIN BASTGA WF ON  " +
                        "BAGMANDANT=WDMANDANT " +
                        " AND BAGART=WDART AND BAGVAR='1 ' " +
                        "WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' " +
                        "AND WDAUFKRS=:WDAUFKRS " +
                        "AND WDAUFLFD=:WDAUFLFD";
                    commd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    commd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    commd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            }
            
            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                dtTmp.TableName = "BASTGA";

            }

            ds.Merge(ds1);
            return ds;
        }
        /// <summary>
        /// Same shape as QueryBASTGA against BASTGAD: option 1 matches the five BAG key columns
        /// exactly and option 4 goes through the order's WDECK rows; the result table is named
        /// "BASTGAD".
        /// </summary>
        public DataSet QueryBASTGAD(DataRow dwData, int option = 1)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    commd.CommandText = "SELECT * FROM BASTGAD WHERE  " +
                        "   BAGMANDANT=:BAGMANDANT AND BAGART=:BAGART AND BAGVAR=:BAGVAR AND BAGFARBE=:BAGFARBE AND BAGPOS=:BAGPOS";

                    commd.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
                    commd.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
                    commd.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
                    commd.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
                    commd.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();
                    break;
                case 4:
                    commd = OracleDB.CreateCommand();
                    // Same join and fixed BAGVAR literal as QueryBASTGA option 4, so both queries
                    // pick the same WDECK rows for a given order.
                    commd.CommandText =
                        "SELECT DISTINCT WF.* FROM WDECK WD RIGHT JOIN BASTGAD WF ON  " +
                        "BAGMANDANT=WDMANDANT " +
                        " AND BAGART=WDART AND BAGVAR='1 ' " +
                        "WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' " +
                        "AND WDAUFKRS=:WDAUFKRS " +
                        "AND WDAUFLFD=:WDAUFLFD";
                    commd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    commd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    commd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            }
            
            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                dtTmp.TableName = "BASTGAD";

            }

            ds.Merge(ds1);
            return ds;
        }
        /// <summary>
        /// Reads DSTPLAN joined to order and stock tables in six fixed shapes that take no
        /// parameters, so dwData is read only by the default branch. Whatever the option, the first
        /// result table is named "DSTPLAN", including the default ABPOS query.
        /// </summary>
        public DataSet QueryDSTPLAN(DataRow dwData, int option = 1)
        {


            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd;

            switch (option)
            {
                case 1:
                    commd = OracleDB.CreateCommand();
                    // Joins each plan row to ABKOPF on the trimmed order number and then to ABPOS
                    // on ABKAUFKRS/ABKAUFLFD. DYARN joins the trimmed ABPART, ABPVAR and ABPFARBE
                    // with dots, for example 'X1  ', '1 ', 'RED' gives 'X1.1.RED'.
                    commd.CommandText =
                        "SELECT NAME,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE,ABPAUFKRS||'-'||ABPAUFLFD||'-'||ABPAUFPOS, " +
                        "TRIM(B.ABPART)||'.'||TRIM(B.ABPVAR)||'.'||TRIM(B.ABPFARBE) AS DYARN, " +
                        "B.ABPERLKZ,B.ABPERLDAT " +
                        "  FROM DSTPLAN P LEFT JOIN ABKOPF K " +
                        " ON TRIM(P.ORDERNO)=TRIM(K.ABKKDAUFTNR) " +
                        " LEFT JOIN ABPOS B ON K.ABKAUFKRS=B.ABPAUFKRS AND K.ABKAUFLFD=B.ABPAUFLFD " +
                        " WHERE K.ABKAUFART='GP' ";
                    break;
                case 2:
                    commd = OracleDB.CreateCommand();
                    // Matches each plan ARTICLE against two tables, building the key as trimmed
                    // article, a dash and trimmed colour: ARTICLE 'A100-05' meets BAGART 'A100 '
                    // with BAGFARBE '05'. JW records which branch a row came from ('J' for BASTGA,
                    // 'W' for WASTGA), and UNION drops rows that are identical in both.
                    commd.CommandText =
                        "SELECT NAME,ARTICLE,'J' AS JW,TRIM(Y.BAGGART)||'.'||TRIM(Y.BAGGVAR)||'.'||TRIM(Y.BAGGFARBE) AS CYARN " +
                        " FROM DSTPLAN P LEFT JOIN BASTGA Y   ON     TRIM(P.ARTICLE)=TRIM(Y.BAGART)||'-'||TRIM(Y.BAGFARBE)" +
                        " UNION " +
                        "SELECT NAME,ARTICLE,'W' AS JW,TRIM(Y.WAGGART)||'.'||TRIM(Y.WAGGVAR)||'.'||TRIM(Y.WAGGFARBE) AS CYARN " +
                        " FROM DSTPLAN P LEFT JOIN WASTGA Y  ON   TRIM(P.ARTICLE)=TRIM(Y.WAGART)||'-'||TRIM(Y.WAGWCOL)";
                    break;
                case 3:

                    commd = OracleDB.CreateCommand();
                    // Wraps the option-2 union, with plan columns added, and then finds the ABPOS
                    // line whose dotted ABPART.ABPVAR.ABPFARBE equals the row's CYARN. Both sides
                    // must use the same trimmed, dot-joined format for this join to match, and the
                    // ORDER BY keeps each article's J and W yarns together.
                    commd.CommandText =
                        " SELECT A.*,ABPAUFKRS||'-'||ABPAUFLFD||'-'||ABPAUFPOS AS ABPORDER,B.ABPLIEFDAT,B.ABPERLKZ,B.ABPERLDAT FROM  " +
                        " (SELECT NAME,P.ORDERNO,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE,'J' AS JW,TRIM(Y.BAGGART)||'.'||TRIM(Y.BAGGVAR)||'.'||TRIM(Y.BAGGFARBE) AS CYARN " +
                        " FROM DSTPLAN P LEFT JOIN BASTGA Y ON " +
                        " TRIM(P.ARTICLE)=TRIM(Y.BAGART)||'-'||TRIM(Y.BAGFARBE) " +
                        " UNION " +
                        " SELECT NAME,P.ORDERNO,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE,'W' AS JW,TRIM(Y.WAGGART)||'.'||TRIM(Y.WAGGVAR)||'.'||TRIM(Y.WAGGFARBE) AS CYARN " +
                        " FROM DSTPLAN P LEFT JOIN WASTGA Y ON TRIM(P.ARTICLE)=TRIM(Y.WAGART)||'-'||TRIM(Y.WAGWCOL)" +
                        " ) A LEFT JOIN ABKOPF K " +
                        " ON TRIM(A.ORDERNO)=TRIM(K.ABKKDAUFTNR) " +
                        " LEFT JOIN ABPOS B ON K.ABKAUFKRS=B.ABPAUFKRS AND K.ABKAUFLFD=B.ABPAUFLFD " +
                        " AND A.CYARN=TRIM(B.ABPART)||'.'||TRIM(B.ABPVAR)||'.'||TRIM(B.ABPFARBE)" +
                        " ORDER BY ARTICLE,JW,CYARN";
                    break;
                case 4:
                    commd = OracleDB.CreateCommand();
                    // Options 4 to 6 match ABPOS to the plan by the same article-dash-colour key
                    // and keep only one ABPAUFART value each ('VW', 'PR' or 'VA'). Their
                    // quantities are scaled by 0.01, so a stored 12345 is returned as 123.45.
                    commd.CommandText =
                    " SELECT NAME,P.ORDERNO,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE, " +
                    "ABPAUFKRS||'-'||ABPAUFLFD||'-'||ABPAUFPOS AS ABPORDER, " +
                    "ABPLIEFDAT,ABPERLDAT,ABPSOLLMENGE1*0.01 AS PLANQTY,ABPEALFM*0.01 AS RQTY  " +
                    "  FROM DSTPLAN P LEFT JOIN ABPOS B ON TRIM(P.ARTICLE)=TRIM(B.ABPART)||'-'||TRIM(B.ABPFARBE) " +
                    " WHERE B.ABPAUFART='VW'";
                    break;
                case 5:
                    commd = OracleDB.CreateCommand();
                    // Returns ABPSOLLMENGE2 as PLANQTY here, where option 4 uses ABPSOLLMENGE1,
                    // and adds ABPZUGET as MQTY.
                    commd.CommandText =
                    " SELECT NAME,P.ORDERNO,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE,  " +
                    "ABPAUFKRS||'-'||ABPAUFLFD||'-'||ABPAUFPOS AS ABPORDER, " +
                    "ABPLIEFDAT,ABPSOLLMENGE2*0.01 AS PLANQTY,ABPZUGET*0.01 AS MQTY, " +
                    "ABPEBLFM*0.01 AS RQTY ,ABPERLDAT " +
                    " FROM DSTPLAN P  " +
                    "  LEFT JOIN ABPOS B ON TRIM(P.ARTICLE)=TRIM(B.ABPART)||'-'||TRIM(B.ABPFARBE) " +
                    " WHERE B.ABPAUFART='PR'";
                    break;
                case 6:
                    commd = OracleDB.CreateCommand();
                    // Returns both target quantities, ABPSOLLMENGE1 as PLANQTY and ABPSOLLMENGE2
                    // as PMQTY, next to ABPZUGET and ABPEBLFM, each scaled by 0.01.
                    commd.CommandText =
                    " SELECT NAME,P.ORDERNO,ARTICLE,YARN,FDDIS,QTY,UNIT,REQDATE, " +
                    "ABPAUFKRS||'-'||ABPAUFLFD||'-'||ABPAUFPOS AS ABPORDER, " +
                    "ABPERLDAT,ABPSOLLMENGE1*0.01 AS PLANQTY,ABPSOLLMENGE2*0.01 AS PMQTY,ABPZUGET*0.01 AS MQTY,ABPEBLFM*0.01 AS RQTY " +
                    " FROM DSTPLAN P " +
                    " LEFT JOIN ABPOS B ON TRIM(P.ARTICLE)=TRIM(B.ABPART)||'-'||TRIM(B.ABPFARBE) " +
                    " WHERE B.ABPAUFART='VA'";
                    break;
                default:
                    commd = OracleDB.CreateCommand();
                    // Any option other than 1 to 6 lands here and reads ABPOS rows of one order,
                    // so the row must then carry ABPMANDANT, ABPAUFKRS and ABPAUFLFD.
                    commd.CommandText = "SELECT * FROM ABPOS WHERE  " +
                        "   ABPMANDANT=:ABPMANDANT AND ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD";

                    commd.Parameters.Add("ABPMANDANT", OracleType.NVarChar).Value = dwData["ABPMANDANT"].ToString();
                    commd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    commd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    break;
            }
        
            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                dtTmp.TableName = "DSTPLAN";
            }

            ds.Merge(ds1);
            return ds;
        }
        /// <summary>
        /// Reads EKKOPF rows by mandant and order number (option 1), by mandant and EKKLIEFNR
        /// (option 2), or by the same order key read from EKP-named columns (option 3). It returns
        /// the DataSet from Connect2Proxy itself, with its first table renamed "EKKOPF".
        /// </summary>
        public DataSet QueryEKKOPF(DataRow dwData, int option=1)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            OracleCommand commd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    commd.CommandText = "SELECT * FROM EKKOPF   WHERE " +
                    "EKKMANDANT=:EKKMANDANT  AND  EKKAUFKRS=:EKKAUFKRS  AND EKKAUFLFD=:EKKAUFLFD";

                    commd.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = dwData["EKKMANDANT"].ToString();
                    commd.Parameters.Add("EKKAUFKRS", OracleType.NVarChar).Value = dwData["EKKAUFKRS"].ToString();
                    commd.Parameters.Add("EKKAUFLFD", OracleType.NVarChar).Value = dwData["EKKAUFLFD"].ToString();
                    break;

                case 2:
                    commd.CommandText = "SELECT * FROM EKKOPF " +
                        " WHERE " +
                        "EKKMANDANT=:EKKMANDANT  AND EKKLIEFNR=:EKKLIEFNR";

                    commd.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = dwData["EKKMANDANT"].ToString();
                    commd.Parameters.Add("EKKLIEFNR", OracleType.NVarChar).Value = dwData["EKKLIEFNR"].ToString();

                    break;
                case 3:
                    commd.CommandText = "SELECT * FROM EKKOPF   WHERE " +
                    "EKKMANDANT=:EKKMANDANT  AND  EKKAUFKRS=:EKKAUFKRS  AND EKKAUFLFD=:EKKAUFLFD";

                    // Same SQL as option 1, but the values come from EKPMANDANT, EKPAUFKRS and
                    // EKPAUFLFD, so a row holding EKPOS columns can fetch the EKKOPF rows for the
                    // same three key values.
                    commd.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    commd.Parameters.Add("EKKAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    commd.Parameters.Add("EKKAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;

            }
            
            ds1 = base.Connect2Proxy(commd);
            if (ds1.Tables.Count > 0)
            {
                ds1.Tables[0].TableName = "EKKOPF";

            }

            
            return ds1;
        }

        /// <summary>
        /// Reads EKVRECH rows by mandant, EKVABLAGE and EKVBELEG (option 1) or by an EKVRECHNR
        /// prefix (option 2), returning Connect2Proxy's DataSet with its first table named
        /// "EKVRECH".
        /// </summary>
        public DataSet QueryEKVRECH(DataRow dwData, int option = 1)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            OracleCommand commd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    commd.CommandText = "SELECT * FROM EKVRECH WHERE " +
                     "EKVMANDANT=:EKVMANDANT  AND  EKVABLAGE=:EKVABLAGE AND EKVBELEG=:EKVBELEG";

                    commd.Parameters.Add("EKVMANDANT", OracleType.NVarChar).Value = dwData["EKVMANDANT"].ToString();
                    commd.Parameters.Add("EKVABLAGE", OracleType.NVarChar).Value = dwData["EKVABLAGE"].ToString();
                    commd.Parameters.Add("EKVBELEG", OracleType.NVarChar).Value = dwData["EKVBELEG"].ToString();
                    break;
                case 2:
                    commd.CommandText = "SELECT * FROM EKVRECH   WHERE " +
                    "EKVMANDANT=:EKVMANDANT  AND  EKVRECHNR LIKE :EKVRECHNR";

                    commd.Parameters.Add("EKVMANDANT", OracleType.NVarChar).Value = dwData["EKVMANDANT"].ToString();
                    // Trims the value and appends '%' for a prefix LIKE, so "  4711 " becomes
                    // "4711%"; a value that is empty after trimming becomes just '%', which
                    // matches every non-null EKVRECHNR of that mandant.
                    commd.Parameters.Add("EKVRECHNR", OracleType.NVarChar).Value = dwData["EKVRECHNR"].ToString().Trim() + "%";
                    break;
            }
         
            ds1 = base.Connect2Proxy(commd);
            if (ds1.Tables.Count > 0)
            {
                ds1.Tables[0].TableName = "EKVRECH";
            }

            
            return ds1;
        }

        /// <summary>
        /// Reads EKPOS in five shapes chosen by option: one position (1), all positions of an order
        /// (2), supplier totals per FSARTPRGR list (901), reservation lines with their supplier
        /// (902), and priced positions for one sales-order item (99). Options 1, 2 and 99 leave out
        /// rows whose EKPSA is 'AJ'; 901 and 902 keep only 'PO' rows.
        /// </summary>
        public DataSet QueryEKPOS(DataRow dwData, int option = 1)
        {
           
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dtTmp = null;

            OracleCommand commd = OracleDB.CreateCommand();
            string inList = "";
            switch (option)
            {
                case 1:
                    commd.CommandText = "SELECT * FROM EKPOS WHERE  " +
                        "  EKPSA<>'AJ'  AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD AND EKPAUFPOS=:EKPAUFPOS  ";
                    commd.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    commd.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    commd.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    commd.Parameters.Add("EKPAUFPOS", OracleType.NVarChar).Value = dwData["EKPAUFPOS"].ToString();
                    
                    break;
                case 2:
                    // Passes EKPART, EKPVAR and EKPFARBE through Oracle's utl_raw.cast_to_varchar2
                    // and aliases them back to their own names, so callers read the same column
                    // names as with SELECT *.
                    commd.CommandText =
                       "SELECT EKPMANDANT,EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,EKPNEUD,EKPNEUB,EKPARTGR,EKPWAKZ,EKPWE1,EKPLTERM," +
                       "EKPME1,EKPMEEH,EKPPRME," +
                       " utl_raw.cast_to_varchar2(EKPART) AS EKPART," +
                       " utl_raw.cast_to_varchar2(EKPVAR) AS EKPVAR,"+
                       "utl_raw.cast_to_varchar2(EKPFARBE) AS EKPFARBE," +
                       "EKPDESS,EKPCOL,EKPGROE " +
                       " FROM EKPOS P WHERE " +
                       "  EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    commd.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    commd.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    commd.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
               
                case 901:
                    // The ABPART column holds a comma-separated list of FSARTPRGR values; it is
                    // trimmed and then split into separate bound parameters by
                    // AddInListParameters.
                    inList = dwData["ABPART"].ToString().Trim();
                    // AddInListParameters adds its FSARTPRGR0, FSARTPRGR1, ... parameters to commd
                    // while this string is built and returns their placeholders for the IN list.
                    // :ABAMANDANT appears both in the subquery and in the outer WHERE and is added
                    // once below, since OracleClient binds by name and both uses take one value.
                    // The sums are scaled by 0.01 and grouped per supplier name, FSKOLL, FSARTPRGR
                    // and unit.
                    commd.CommandText =
                    " SELECT LSLIEFNA,FSKOLL,FSARTPRGR,SUM(EKPME1*0.01) AS EKPME1,EKPMEEH,SUM(EKPWE1*0.01) AS EKPWE1 FROM EKPOS " +
                    " JOIN (SELECT DISTINCT ABAMANDANT,ABPART,FSARTPRGR,FSKOLL,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS FROM ICC_ABAUFM " +
                    " WHERE ABAMANDANT=:ABAMANDANT AND FSKOLL=:FSKOLL " +
                    " AND FSARTPRGR IN(" + AddInListParameters(commd, "FSARTPRGR", inList) + ") " +
                    " ) A ON " +
                    " ABAMANDANT=EKPMANDANT AND ABAAUFKRS=EKPAUFKRS AND ABAAUFLFD=EKPAUFLFD AND ABAAUFPOS=EKPAUFPOS " +
                    "  JOIN LIEFDAT ON LSLIEFNR=EKPLIEFNR " +
                    "  WHERE EKPMANDANT=:ABAMANDANT AND EKPSA='PO' " +
                    "  GROUP BY LSLIEFNA,ABPART,FSKOLL,FSARTPRGR,EKPMEEH ORDER BY FSKOLL,FSARTPRGR,LSLIEFNA ";
                    // These two parameters are added after the list parameters; binding is by
                    // name, so their position in the collection does not affect the query.
                    commd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    commd.Parameters.Add("FSKOLL", OracleType.NVarChar).Value = dwData["FSKOLL"].ToString();
                    break;
               
                case 902:
                    inList = dwData["FSABEZ"].ToString().Trim();
                    // Starts from ICC_ABAUFM and LEFT JOINs EKPOS and LIEFDAT, so reservation
                    // lines without a 'PO' EKPOS row still appear, with null supplier columns.
                    // Quantities are summed per order position and supplier, and the descriptive
                    // columns are reduced with MAX so they need not be in the GROUP BY.
                    commd.CommandText =
                    "SELECT ABPART,ABPFARBE,ABAART,ABAFARBE,ABAGROE,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS,SUM(ABARESMG) AS ABARESMG," +
                    "SUM(ABAQTYRESERVE) AS ABAQTYRESERVE," +
                    "MAX(FSABEZ) AS FSABEZ ," +
                    "MAX(FSFFBEZ) AS FSFFBEZ," +
                    "LSNAME1,MAX(EXART) AS EXART,MAX(EXCOLOR) AS EXCOLOR" +
                    "  FROM ICC_ABAUFM " +
                    " LEFT JOIN EKPOS ON EKPSA='PO' AND EKPAUFKRS=ABAAUFKRS AND EKPAUFLFD=ABAAUFLFD AND EKPAUFPOS=ABAAUFPOS " +
                    " LEFT JOIN LIEFDAT LS ON LS.LSLIEFNR=EKPLIEFNR " +
                    " WHERE ABAMANDANT=:ABAMANDANT AND FSKOLL=:FSKOLL " +
                    " AND ABPART LIKE :ABPART AND ABAART LIKE :ABAART " +
                    " GROUP BY  LSNAME1,ABPART,ABPFARBE,ABAART,ABAFARBE,ABAGROE,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS " +
                    " ORDER BY LSNAME1,ABPART,ABPFARBE,ABAART,ABAFARBE,ABAGROE";
                    commd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    commd.Parameters.Add("FSKOLL", OracleType.NVarChar).Value = dwData["FSKOLL"].ToString();
                    // Wraps the trimmed value in '%' on both sides for a contains match, so "A10"
                    // finds "XA100"; an empty value becomes '%%' and matches every non-null
                    // ABPART.
                    commd.Parameters.Add("ABPART", OracleType.NVarChar).Value = "%" + dwData["ABPART"].ToString().Trim() + "%";
                    commd.Parameters.Add("ABAART", OracleType.NVarChar).Value = "%" + dwData["ABAART"].ToString().Trim() + "%";
                    break;
          
                case 99:
                    // Exact match on the sales-order item and the full article, variant, colour
                    // and size; EKPPRME is scaled by 0.001, so 12500 becomes a PRICE of 12.5.
                    // DISTINCT drops the duplicates the join to ICC_ABAUFM can produce.
                    commd.CommandText =

                    " SELECT DISTINCT EKPAUFKRS,EKPAUFLFD,EKPAUFPOS,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS," +
                    "MU.ABAART,MU.ABAVAR,MU.ABAFARBE,ABAGROE,EK.EKPPRME*0.001 AS PRICE,EKPPREH AS UM,WAFGRLFD " +
                    " FROM EKPOS EK JOIN ICC_ABAUFM MU ON   MU.ABAAUFKRS=EK.EKPAUFKRS AND MU.ABAAUFLFD=EK.EKPAUFLFD AND MU.ABAAUFPOS=EK.EKPAUFPOS " +
                    " WHERE EKPSA<>'AJ' AND MU.ABAVKAUFKRS=:ABAVKAUFKRS AND MU.ABAVKAUFLFD=:ABAVKAUFLFD AND " +
                    " MU.ABAART=:ABAART AND MU.ABAVAR=:ABAVAR AND MU.ABAFARBE=:ABAFARBE AND ABAGROE=:ABAGROE";
                    commd.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    commd.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    commd.Parameters.Add("ABAART", OracleType.NVarChar).Value = dwData["ABAART"].ToString();
                    commd.Parameters.Add("ABAVAR", OracleType.NVarChar).Value = dwData["ABAVAR"].ToString();
                    commd.Parameters.Add("ABAFARBE", OracleType.NVarChar).Value = dwData["ABAFARBE"].ToString();
                    commd.Parameters.Add("ABAGROE", OracleType.NVarChar).Value = dwData["ABAGROE"].ToString();
                    break;
                
            }
            
            // Whichever option ran, the first table is renamed "EKPOS", including the aggregated
            // results of options 901 and 902.
            ds1 = base.Connect2Proxy(commd);

            if (ds1.Tables.Count > 0)
            {
                dtTmp = ds1.Tables[0];
                dtTmp.TableName = "EKPOS";
            }

            ds.Merge(ds1);
            return ds;  
        }

        /// <summary>
        /// Splits a comma-separated list into items, adds one OracleType.Char parameter per item
        /// named prefix plus a running index, and returns their placeholders joined by commas. For
        /// "'A1', B2" with prefix "FSARTPRGR" it binds FSARTPRGR0="A1" and FSARTPRGR1="B2" and
        /// returns ":FSARTPRGR0,:FSARTPRGR1". An empty list still yields one parameter and one
        /// placeholder, and "a,,b" yields three, the middle one empty.
        /// </summary>
        private static string AddInListParameters(OracleCommand commd, string prefix, string list)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder item = new System.Text.StringBuilder();
            bool quoted = false;
            // Runs one step past the end so the last item is flushed by a virtual comma instead of
            // needing a separate step after the loop.
            for (int i = 0; i <= list.Length; i++)
            {
                // At i == list.Length there is no real character, so a comma is used in its place
                // to trigger the final flush.
                char c = i < list.Length ? list[i] : ',';
                if (i < list.Length && c == '\'')
                {
                    // Inside quotes a doubled quote stands for one literal quote: "'O''K'" gives
                    // the item "O'K". The extra i++ skips the second quote so it does not toggle
                    // the state back.
                    if (quoted && i + 1 < list.Length && list[i + 1] == '\'')
                    {
                        item.Append(c);
                        i++;
                    }
                    else
                    {
                        quoted = !quoted;
                    }
                }
                else if (c == ',' && (!quoted || i == list.Length))
                {
                    // Items are split only on commas outside quotes, so "'a,b',c" gives "a,b" and
                    // "c". The end-of-list step flushes even while a quote is still open, so
                    // "'abc" still binds "abc".
                    string name = prefix + names.Count;
                    commd.Parameters.Add(name, OracleType.Char).Value = item.ToString();
                    names.Add(":" + name);
                    item.Length = 0;
                }
                else if (quoted || !char.IsWhiteSpace(c))
                {
                    // Whitespace is kept only inside quotes and dropped everywhere else, including
                    // in the middle of an unquoted item, so " A B " gives "AB" while "' A '" gives
                    // " A ".
                    item.Append(c);
                }
            }
            // Placeholders follow the order of the items, and the names match the parameters just
            // added to commd, so the returned text must go into that same command's SQL.
            return string.Join(",", names.ToArray());
        }
    }
}
