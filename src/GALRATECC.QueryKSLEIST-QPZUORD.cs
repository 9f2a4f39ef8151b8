/*
 * Builds and runs parameterized Oracle SELECT statements, with one public method per table, for
 * use with the methods in the rest of this partial class. Each method takes a DataRow that
 * supplies key values and an option number that picks the WHERE clause or join. Each one creates a
 * command through OracleDB and, where a filter is needed, binds named NVarChar parameters read
 * from the row's columns of the same name. It then hands the command to Connect2Proxy and renames
 * the first returned table so callers can find it by name. Some methods copy that table into a
 * fresh DataSet with Merge, while others return Connect2Proxy's DataSet as is. Only QueryKSLEIST,
 * QueryQPPROF and QueryQPZUORD catch exceptions and log them through Tracer; the rest let errors
 * reach the caller, such as the exception the DataRow indexer throws for a missing column.
 */
using ReflectionStudio.Core.Events;
using System.Data.OracleClient;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC
    {
        /// <summary>
        /// 查询KSLEIST
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public System.Data.DataSet QueryKSLEIST(System.Data.DataRow dwData, int option = 1)
        {
            // This is the DataSet handed back. If anything in the try block throws before the
            // Merge, it stays empty, because the catch only logs.
            System.Data.DataSet result = new System.Data.DataSet();
            System.Data.DataTable dtResult = null;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            try
            {
                // or1 is assigned but not declared in this method, so the command is held in a
                // member of the class and replaced on every call.
                or1 = OracleDB.CreateCommand();


                switch (option)
                {
                    case 1:
                        // Option 1 matches on all six KSL key columns at once, so every one of
                        // them must be present in dwData.
                        or1.CommandText = @"SELECT * FROM KSLEIST WHERE    KSLMANDANT=:KSLMANDANT AND KSLAUFKRS=:KSLAUFKRS AND KSLAUFLFD=:KSLAUFLFD AND KSLAUFPOS=:KSLAUFPOS AND KSLAFOLGE=:KSLAFOLGE AND KSLAENDZL=:KSLAENDZL";

                        // Each value goes through ToString, so numeric or other non-string column
                        // values are sent as their text form and compared as NVarChar.
                        or1.Parameters.Add("KSLMANDANT", OracleType.NVarChar).Value = dwData["KSLMANDANT"].ToString();
                        or1.Parameters.Add("KSLAUFKRS", OracleType.NVarChar).Value = dwData["KSLAUFKRS"].ToString();
                        or1.Parameters.Add("KSLAUFLFD", OracleType.NVarChar).Value = dwData["KSLAUFLFD"].ToString();
                        or1.Parameters.Add("KSLAUFPOS", OracleType.NVarChar).Value = dwData["KSLAUFPOS"].ToString();
                        or1.Parameters.Add("KSLAFOLGE", OracleType.NVarChar).Value = dwData["KSLAFOLGE"].ToString();
                        or1.Parameters.Add("KSLAENDZL", OracleType.NVarChar).Value = dwData["KSLAENDZL"].ToString();
                        break;

                }

                // Connect2Proxy executes the command and returns the rows as a DataSet; only its
                // first table is looked at here.
                dsTemp = Connect2Proxy(or1);
                if (dsTemp.Tables.Count > 0)
                {
                    dtResult = dsTemp.Tables[0];
                    // The rename has to happen before the Merge: Merge matches tables by
                    // TableName, so result receives a table called KSLEIST rather than the name
                    // Connect2Proxy gave it.
                    dtResult.TableName = "KSLEIST";
                }
                // Merge runs even when no table came back, which leaves result with no tables in
                // that case.
                result.Merge(dsTemp);
            }
            catch (System.Exception ex)
            {
                // The exception is logged with its stack trace and then swallowed, so the caller
                // gets result rather than an error.
                Tracer.Error(ex.StackTrace, ex);
            }



            return result;
        }

        /// <summary>
        /// 查询LIEFDAT
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public System.Data.DataSet QueryLIEFDAT(System.Data.DataRow dwData, int option = 1)
        {
            System.Data.DataSet result = new System.Data.DataSet();


            System.Data.DataSet dsTemp = new System.Data.DataSet();
            System.Data.DataTable dtResult = null;




            // This method has no try/catch, so a missing column in dwData or a database failure
            // propagates to the caller.
            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            // Options 1, 2 and the default build the same lookup by LSMANDANT and LSLIEFNR, so an
            // option number not listed below falls back to that lookup.
            switch (option)
            {
                case 1:
                    oraCmd.CommandText = @"SELECT * FROM LIEFDAT WHERE    LSMANDANT=:LSMANDANT AND LSLIEFNR=:LSLIEFNR";

                    oraCmd.Parameters.Add("LSMANDANT", OracleType.NVarChar).Value = dwData["LSMANDANT"].ToString();
                    oraCmd.Parameters.Add("LSLIEFNR", OracleType.NVarChar).Value = dwData["LSLIEFNR"].ToString();
                    break;
                case 2:
                    oraCmd.CommandText = @"SELECT * FROM LIEFDAT WHERE    LSMANDANT=:LSMANDANT AND LSLIEFNR=:LSLIEFNR";

                    oraCmd.Parameters.Add("LSMANDANT", OracleType.NVarChar).Value = dwData["LSMANDANT"].ToString();
                    oraCmd.Parameters.Add("LSLIEFNR", OracleType.NVarChar).Value = dwData["LSLIEFNR"].ToString();
                    break;
                case 3:
                    // Option 3 filters on LSGRSCHL instead of the supplier number. The column
                    // returned as LSNAME1 is LSLIEFNA and LSNAME1 joined with trailing spaces
                    // stripped from each: 'A1  ' and 'Smith ' give 'A1Smith'.
                    oraCmd.CommandText = @"SELECT LSLIEFNR,LSLIEFNA,RTRIM(LSLIEFNA)||RTRIM(LSNAME1)  AS LSNAME1  FROM LIEFDAT WHERE    LSMANDANT=:LSMANDANT AND LSGRSCHL=:LSGRSCHL";

                    oraCmd.Parameters.Add("LSMANDANT", OracleType.NVarChar).Value = dwData["LSMANDANT"].ToString();
                    oraCmd.Parameters.Add("LSGRSCHL", OracleType.NVarChar).Value = dwData["LSGRSCHL"].ToString();
                    break;
                case 4:
                    // Option 4 returns the LIEFDAT rows referenced by ABFOLGE rows with the given
                    // ABF keys. DISTINCT LF.* reports each supplier once even when several ABFOLGE
                    // rows point at it.
                    oraCmd.CommandText = @"SELECT DISTINCT LF.* FROM ABFOLGE FL RIGHT JOIN LIEFDAT LF ON FL.ABFMANDANT=LSMANDANT AND FL.ABFLIEFNR=LSLIEFNR WHERE ABFMANDANT=:ABFMANDANT AND ABFAUFKRS=:ABFAUFKRS AND ABFAUFLFD=:ABFAUFLFD";

                    oraCmd.Parameters.Add("ABFMANDANT", OracleType.NVarChar).Value = dwData["ABFMANDANT"].ToString();
                    oraCmd.Parameters.Add("ABFAUFKRS", OracleType.NVarChar).Value = dwData["ABFAUFKRS"].ToString();
                    oraCmd.Parameters.Add("ABFAUFLFD", OracleType.NVarChar).Value = dwData["ABFAUFLFD"].ToString();
                    break;
                case 5:
                    // Option 5 follows the same pattern through EKKOPF with an inner join, so only
                    // suppliers referenced by a matching EKKOPF row come back.
                    oraCmd.CommandText = @"SELECT DISTINCT LF.* FROM EKKOPF FL JOIN LIEFDAT LF ON FL.EKKMANDANT=LSMANDANT AND FL.EKKLIEFNR=LSLIEFNR WHERE EKKMANDANT=:EKKMANDANT AND EKKAUFKRS=:EKKAUFKRS AND EKKAUFLFD=:EKKAUFLFD";

                    oraCmd.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = dwData["EKKMANDANT"].ToString();
                    oraCmd.Parameters.Add("EKKAUFKRS", OracleType.NVarChar).Value = dwData["EKKAUFKRS"].ToString();
                    oraCmd.Parameters.Add("EKKAUFLFD", OracleType.NVarChar).Value = dwData["EKKAUFLFD"].ToString();
                    break;


                case 6:
                    // Option 6 returns just three columns for every supplier of the given
                    // LSMANDANT; no supplier filter is applied.
                    oraCmd.CommandText = @"SELECT LSLIEFNR,LSLIEFNA,LSNAME1 FROM LIEFDAT WHERE    LSMANDANT=:LSMANDANT  ";
                    oraCmd.Parameters.Add("LSMANDANT", OracleType.NVarChar).Value = dwData["LSMANDANT"].ToString();

                    break;
                default:
                    oraCmd.CommandText = @"SELECT * FROM LIEFDAT WHERE    LSMANDANT=:LSMANDANT AND LSLIEFNR=:LSLIEFNR";

                    oraCmd.Parameters.Add("LSMANDANT", OracleType.NVarChar).Value = dwData["LSMANDANT"].ToString();
                    oraCmd.Parameters.Add("LSLIEFNR", OracleType.NVarChar).Value = dwData["LSLIEFNR"].ToString();
                    break;
            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dtResult = dsTemp.Tables[0];
                // The table is named LIEFDAT so that the Merge below carries that name into
                // result.
                dtResult.TableName = "LIEFDAT";
            }
            // result is a new DataSet holding a copy of the rows, not the DataSet Connect2Proxy
            // returned.
            result.Merge(dsTemp);
            return result;
        }
        /// <summary>
        /// Returns LIEFKO rows for the suppliers referenced by EKKOPF, following the pattern of
        /// QueryLIEFDAT option 5 but joining on LIEFKO's LSK key columns. There is no try/catch, so
        /// errors reach the caller.
        /// </summary>
        public System.Data.DataSet QueryLIEFKO(System.Data.DataRow dwData, int option = 1)
        {
            System.Data.DataSet result = new System.Data.DataSet();


            System.Data.DataSet dsTemp = new System.Data.DataSet();
            System.Data.DataTable dtResult = null;




            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {

                case 5:
                    // DISTINCT LF.* returns each LIEFKO row once, however many EKKOPF rows with
                    // the given keys reference it.
                    oraCmd.CommandText = @"SELECT DISTINCT LF.* FROM EKKOPF FL JOIN LIEFKO LF ON FL.EKKMANDANT=LSKMANDANT AND FL.EKKLIEFNR=LSKLIEFNR WHERE EKKMANDANT=:EKKMANDANT AND EKKAUFKRS=:EKKAUFKRS AND EKKAUFLFD=:EKKAUFLFD";

                    oraCmd.Parameters.Add("EKKMANDANT", OracleType.NVarChar).Value = dwData["EKKMANDANT"].ToString();
                    oraCmd.Parameters.Add("EKKAUFKRS", OracleType.NVarChar).Value = dwData["EKKAUFKRS"].ToString();
                    oraCmd.Parameters.Add("EKKAUFLFD", OracleType.NVarChar).Value = dwData["EKKAUFLFD"].ToString();
                    break;

            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dtResult = dsTemp.Tables[0];
                // Naming happens before the Merge so that result receives a table called LIEFKO.
                dtResult.TableName = "LIEFKO";
            }
            result.Merge(dsTemp);
            return result;
        }
        /// <summary>
        /// 查询最大的LOGINFO
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public System.Data.DataSet QueryLOGINFO(System.Data.DataRow dwData, int option = 1)
        {
            System.Data.DataSet result = new System.Data.DataSet();


            System.Data.DataSet dsTemp = new System.Data.DataSet();
            System.Data.DataTable dtResult = null;

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // Option 1 fetches the rows whose FINTERID equals the value from dwData.
                    oraCmd.CommandText = @"SELECT * FROM LOGINFO WHERE FINTERID=:FINTERID";

                    oraCmd.Parameters.Add("FINTERID", OracleType.NVarChar).Value = dwData["FINTERID"].ToString();

                    break;

                case 2:
                    // Option 2 returns the row or rows with the highest FINTERID. Each id is
                    // prefixed with zeros and the last 10 characters are kept, so the text
                    // comparison orders the ids by numeric value. For example, '95' becomes
                    // '0000000095' and '123' becomes '0000000123', so 123 wins, although '95' >
                    // '123' as plain strings. Ids longer than 10 characters lose their leading
                    // characters in this comparison.
                    oraCmd.CommandText = @"SELECT * FROM LOGINFO   WHERE SUBSTR('00000000000'||FINTERID,-10)=(SELECT MAX(SUBSTR('00000000000'||FINTERID,-10)) FROM LOGINFO)";

                    // Option 2 binds no parameters and never reads dwData.
                    break;
            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dtResult = dsTemp.Tables[0];
                // This table is named LogInfo in mixed case, unlike the upper-case names the other
                // methods give their tables.
                dtResult.TableName = "LogInfo";
            }
            result.Merge(dsTemp);
            return result;
        }

        /// <summary>
        /// Unlike the methods above, this returns Connect2Proxy's own DataSet after renaming its
        /// first table, not a merged copy. There is no try/catch.
        /// </summary>
        public System.Data.DataSet QueryMSSTAMM(System.Data.DataRow dwData, int option = 1)
        {


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // Option 1 looks up one material master row by MSMANDANT, MSMAT and MSVAR.
                    oraCmd.CommandText = @"SELECT * FROM MSSTAMM   WHERE MSMANDANT=:MSMANDANT AND MSMAT=:MSMAT AND MSVAR=:MSVAR";

                    oraCmd.Parameters.Add("MSMANDANT", OracleType.NVarChar).Value = dwData["MSMANDANT"].ToString();
                    oraCmd.Parameters.Add("MSMAT", OracleType.NVarChar).Value = dwData["MSMAT"].ToString();
                    oraCmd.Parameters.Add("MSVAR", OracleType.NVarChar).Value = dwData["MSVAR"].ToString();

                    break;
                case 2:
                    // Option 2 joins order lines to the material master. EKPART and EKPVAR are RAW
                    // columns, so utl_raw.cast_to_varchar2 turns them into text before comparing.
                    // MSMAT is padded with spaces and cut to 40 characters so that it lines up
                    // with the fixed-width article text; Oracle treats SUBSTR start 0 as 1. EKPSA
                    // and EKPARTGR are fixed filters.
                    oraCmd.CommandText = @" SELECT DISTINCT GS.* FROM EKPOS GA RIGHT JOIN MSSTAMM GS ON EKPMANDANT=MSMANDANT   AND utl_raw.cast_to_varchar2(EKPART)=SUBSTR(MSMAT||'                                         ',0,40) AND utl_raw.cast_to_varchar2(EKPVAR)=MSVAR    WHERE  EKPSA='PO' AND EKPARTGR=8 AND EKPMANDANT=:EKPMANDANT AND  EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";

                    oraCmd.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    oraCmd.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    oraCmd.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;


            }


            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                // The renamed table is returned inside the DataSet as Connect2Proxy built it.
                dsTemp.Tables[0].TableName = "MSSTAMM";
            }
            return dsTemp;
        }

        /// <summary>
        /// Only option 2 sets a query here; it selects MSEINK rows by MEMANDANT, MEMAT and MEVAR.
        /// The DataSet comes straight from Connect2Proxy, and there is no try/catch.
        /// </summary>
        public System.Data.DataSet QueryMSEINK(System.Data.DataRow dwData, int option = 1)
        {


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {

                case 2:
                    oraCmd.CommandText = @"SELECT * FROM MSEINK   WHERE MEMANDANT=:MEMANDANT AND MEMAT=:MEMAT AND MEVAR=:MEVAR";

                    oraCmd.Parameters.Add("MEMANDANT", OracleType.NVarChar).Value = dwData["MEMANDANT"].ToString();
                    oraCmd.Parameters.Add("MEMAT", OracleType.NVarChar).Value = dwData["MEMAT"].ToString();
                    oraCmd.Parameters.Add("MEVAR", OracleType.NVarChar).Value = dwData["MEVAR"].ToString();
                    break;


            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dsTemp.Tables[0].TableName = "MSEINK";
            }
            return dsTemp;
        }
        /// <summary>
        /// Only option 2 sets a query here; it selects MSEINKL rows by MSEMANDANT, MSEMAT and
        /// MSEVAR, and Connect2Proxy's DataSet is returned directly.
        /// </summary>
        public System.Data.DataSet QueryMSEINKL(System.Data.DataRow dwData, int option = 1)
        {


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {

                case 2:
                    oraCmd.CommandText = @"SELECT * FROM MSEINKL   WHERE MSEMANDANT=:MSEMANDANT AND MSEMAT=:MSEMAT AND MSEVAR=:MSEVAR";

                    oraCmd.Parameters.Add("MSEMANDANT", OracleType.NVarChar).Value = dwData["MSEMANDANT"].ToString();
                    oraCmd.Parameters.Add("MSEMAT", OracleType.NVarChar).Value = dwData["MSEMAT"].ToString();
                    oraCmd.Parameters.Add("MSEVAR", OracleType.NVarChar).Value = dwData["MSEVAR"].ToString();
                    break;


            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dsTemp.Tables[0].TableName = "MSEINKL";
            }
            return dsTemp;
        }
        /// <summary>
        /// 查询批次库存情况
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option">2：MBMANDANT,MBMAT,MBVAR </param>
        /// <returns></returns>
        public System.Data.DataSet QueryMBST(System.Data.DataRow dwData, int option = 1)
        {


            // Like the other direct-return methods, this has no exception handling, so a missing
            // MB column in dwData throws to the caller.
            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {

                case 2:
                    // Option 2 returns every MBST row for the client, material and variant; no
                    // other option sets a query.
                    oraCmd.CommandText = @"SELECT * FROM MBST   WHERE MBMANDANT=:MBMANDANT AND MBMAT=:MBMAT AND MBVAR=:MBVAR";

                    oraCmd.Parameters.Add("MBMANDANT", OracleType.NVarChar).Value = dwData["MBMANDANT"].ToString();
                    oraCmd.Parameters.Add("MBMAT", OracleType.NVarChar).Value = dwData["MBMAT"].ToString();
                    oraCmd.Parameters.Add("MBVAR", OracleType.NVarChar).Value = dwData["MBVAR"].ToString();
                    break;


            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dsTemp.Tables[0].TableName = "MBST";
            }
            return dsTemp;
        }
        /// <summary>
        /// 查询批次库存情况
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option">2：MBMANDANT,MBMAT,MBVAR </param>
        /// <returns></returns>
        public System.Data.DataSet QueryICC_MBST(System.Data.DataRow dwData, int option = 1)
        {


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {

                case 2:
                    // The rows are reshaped into a stock layout with renamed columns. BAID is
                    // always 1 and QTYLOCKED is always 0, so QTYFREE equals QTY. Both QTY and
                    // QTYFREE are MBME multiplied by 0.001; for example, an MBME of 2500 gives
                    // 2.5.
                    oraCmd.CommandText = @"SELECT 1 AS BAID,MBMANDANT AS MANDANT,MBMAT AS ART,MBVAR AS VAR,MBLO AS LO,MBLB AS LB,MBLP AS LP,MBVPEINH AS LOT,MBME*0.001 AS QTY,0 AS QTYLOCKED,MBME*0.001 AS QTYFREE FROM MBST M   WHERE MBMANDANT=:MBMANDANT AND MBMAT=:MBMAT AND MBVAR=:MBVAR";

                    oraCmd.Parameters.Add("MBMANDANT", OracleType.NVarChar).Value = dwData["MBMANDANT"].ToString();
                    oraCmd.Parameters.Add("MBMAT", OracleType.NVarChar).Value = dwData["MBMAT"].ToString();
                    oraCmd.Parameters.Add("MBVAR", OracleType.NVarChar).Value = dwData["MBVAR"].ToString();
                    break;


            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                // The table is named ICC_STOCK, not MBST, so callers look it up by the layout name
                // rather than the source table.
                dsTemp.Tables[0].TableName = "ICC_STOCK";
            }
            return dsTemp;
        }

        /// <summary>
        /// Selects MDECK rows for several lookups chosen by option and returns Connect2Proxy's
        /// DataSet after naming its first table MDECK. There is no exception handling, so errors
        /// reach the caller.
        /// </summary>
        public System.Data.DataSet QueryMDECK(System.Data.DataRow dwData, int option = 1)
        {


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // Option 1 fixes MDTYP to 'B' and matches down to one order position by
                    // MDAUFPOS.
                    oraCmd.CommandText = @"SELECT * FROM MDECK   WHERE MDMANDANT=:MDMANDANT AND MDTYP='B' AND MDAUFKRS=:MDAUFKRS  AND MDAUFLFD=:MDAUFLFD AND MDAUFPOS=:MDAUFPOS";

                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = dwData["MDAUFKRS"].ToString();
                    oraCmd.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = dwData["MDAUFLFD"].ToString();
                    oraCmd.Parameters.Add("MDAUFPOS", OracleType.NVarChar).Value = dwData["MDAUFPOS"].ToString();
                    break;
                case 2:
                    // Option 2 takes MDTYP from dwData instead of fixing it and narrows further by
                    // MDRPOS. The parameters are added in a different order from the placeholders;
                    // each is bound by its name.
                    oraCmd.CommandText = @"SELECT * FROM MDECK   WHERE MDMANDANT=:MDMANDANT AND MDTYP=:MDTYP AND MDAUFKRS=:MDAUFKRS  AND MDAUFLFD=:MDAUFLFD AND MDAUFPOS=:MDAUFPOS AND MDRPOS=:MDRPOS";

                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = dwData["MDAUFKRS"].ToString();
                    oraCmd.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = dwData["MDAUFLFD"].ToString();
                    oraCmd.Parameters.Add("MDAUFPOS", OracleType.NVarChar).Value = dwData["MDAUFPOS"].ToString();
                    oraCmd.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
                    oraCmd.Parameters.Add("MDRPOS", OracleType.NVarChar).Value = dwData["MDRPOS"].ToString();
                    break;
                case 3:
                    // There is no client filter, so rows from every MDMANDANT with the given
                    // material and type come back, each joined within its own client. Only ABPOS
                    // rows with ABPGESSTA 'SP' join, and LSLIEFNA is exposed as EXTPRODUCER.
                    oraCmd.CommandText = @"SELECT DISTINCT ABKMANDANT, ABKAUFKRS,ABKAUFLFD,ABPART,FSABEZ,LSLIEFNA AS EXTPRODUCER,ABPLIEFNR,ABPANRKR,ABPALFDNR   FROM MDECK F  JOIN ABKOPF K ON F.MDMANDANT=K.ABKMANDANT AND F.MDAUFKRS=K.ABKAUFKRS AND  F.MDAUFLFD=K.ABKAUFLFD JOIN ABPOS P ON F.MDMANDANT=P.ABPMANDANT AND F.MDAUFKRS=P.ABPAUFKRS AND  F.MDAUFLFD=P.ABPAUFLFD AND  F.MDAUFPOS=P.ABPAUFPOS  AND ABPGESSTA='SP' LEFT JOIN FSSTAMM M ON ABPART=FSART LEFT JOIN LIEFDAT M ON LSMANDANT=ABPMANDANT AND LSLIEFNR=ABPLIEFNR  WHERE F.MDMAT=:MDMAT AND F.MDTYP=:MDTYP";

                    oraCmd.Parameters.Add("MDMAT", OracleType.NVarChar).Value = dwData["MDMAT"].ToString();
                    oraCmd.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
                    break;
                case 4:
                    // Option 4 is option 1 without the MDAUFPOS filter, so it returns the 'B' rows
                    // for every position of the order.
                    oraCmd.CommandText = @"SELECT * FROM MDECK   WHERE MDMANDANT=:MDMANDANT AND MDTYP='B' AND MDAUFKRS=:MDAUFKRS  AND MDAUFLFD=:MDAUFLFD";

                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = dwData["MDAUFKRS"].ToString();
                    oraCmd.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = dwData["MDAUFLFD"].ToString();
                    break;
              
                case 8:
                    // Option 8 keeps only MDECK rows that have a matching ICC_ABAUFM row with
                    // ABAAUFTYP 'N' and that have MDZUGET and MDRESERV both equal to 0. MDRPOS and
                    // ABAVKUPOS are trimmed before comparing, so padding differences do not
                    // prevent a match. DISTINCT R.* removes the duplicates produced when several
                    // ICC_ABAUFM rows match.
                    oraCmd.CommandText = @"SELECT  DISTINCT R.* FROM OBVEZO.MDECK R JOIN OBVEZO.ICC_ABAUFM M  ON R.MDAUFKRS=M.ABAVKAUFKRS AND R.MDAUFLFD=M.ABAVKAUFLFD AND R.MDAUFPOS=M.ABAVKAUFPOS AND TRIM(R.MDRPOS)=TRIM(M.ABAVKUPOS)  WHERE MDMANDANT=:MDMANDANT  AND MDTYP=:MDTYP AND MDMAT=:MDMAT AND MDVAR=:MDVAR AND MDZUGET=0 AND MDRESERV=0 AND M.ABAAUFTYP='N' ";
                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
                    oraCmd.Parameters.Add("MDMAT", OracleType.NVarChar).Value = dwData["MDMAT"].ToString();
                    oraCmd.Parameters.Add("MDVAR", OracleType.NVarChar).Value = dwData["MDVAR"].ToString();
                    break;

                case 9:
                    // Returns one row per client, type, material, variant, unit and colour
                    // reference, and REQ sums ABARESMG over the client's matched demand rows.
                    // SELLER and SELLERNAME fall back to 'YCA' when no supplier is joined, and MAX
                    // picks a single value when several match. COLOR, CDES and ASIZE are blank
                    // placeholder columns.
                    oraCmd.CommandText = @"SELECT MDMANDANT AS MANDANT,MDTYP AS DTYP,MDMAT AS ART,MDVAR AS VAR,'          ' AS COLOR,' ' AS CDES, '       ' AS ASIZE,ABACOLORREF AS CREF,MDMEH AS UM,MAX(Trim(S.MSBEZ))AS ARTDES,SUM(ABARESMG) AS REQ,NVL(MAX(SP.LSLIEFNA),'YCA') AS SELLER,NVL(MAX(SP.LSNAME1),'YCA') AS SELLERNAME  FROM OBVEZO.MDECK R JOIN OBVEZO.ICC_ABAUFM M ON R.MDAUFKRS=M.ABAVKAUFKRS AND R.MDAUFLFD=M.ABAVKAUFLFD AND R.MDAUFPOS=M.ABAVKAUFPOS  AND R.MDRPOS=M.ABAVKUPOS AND TRIM(ABAART)=TRIM(MDMAT) AND TRIM(ABAVAR)=TRIM(MDVAR) AND M.ABAMANDANT=R.MDMANDANT LEFT JOIN MSSTAMM S ON R.MDMAT=S.MSMAT AND R.MDVAR=S.MSVAR AND S.MSMANDANT=R.MDMANDANT LEFT JOIN MSEINK K ON R.MDMAT=K.MEMAT AND R.MDVAR=K.MEVAR AND K.MEMANDANT=R.MDMANDANT LEFT JOIN LIEFDAT SP ON MELIEFNR=SP.LSLIEFNR AND SP.LSMANDANT=R.MDMANDANT  WHERE  MDMANDANT=:MDMANDANT  AND MDTYP=:MDTYP AND MDZUGET=0 AND MDRESERV=0 AND M.ABAAUFTYP='N' GROUP BY MDMANDANT,MDTYP,MDMAT,MDVAR,MDMEH,ABACOLORREF ORDER BY MDMANDANT,MDTYP,MDMAT,MDVAR,MDMEH,ABACOLORREF";
                    // Only client and type are bound here; material and variant come back as
                    // grouping columns, not filters.
                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDTYP", OracleType.NVarChar).Value = dwData["MDTYP"].ToString();
                  
                    break;
                case 99:
                    // Option 99 lists the quantity columns of the 'B' rows for one order and adds
                    // RATIO as a constant 0 column. The tab characters inside the literal are just
                    // whitespace to Oracle.
                    oraCmd.CommandText = "SELECT \tMDAUFKRS,MDAUFLFD,MDAUFPOS,MDMAT,MDVAR,\tMDMENGE,MDEINGET,\tMDZUGET,\tMDRESERV,MDVERBR,MDMEH,0 AS RATIO FROM MDECK   WHERE MDMANDANT=:MDMANDANT AND MDTYP='B' AND MDAUFKRS=:MDAUFKRS  AND MDAUFLFD=:MDAUFLFD";

                    oraCmd.Parameters.Add("MDMANDANT", OracleType.NVarChar).Value = dwData["MDMANDANT"].ToString();
                    oraCmd.Parameters.Add("MDAUFKRS", OracleType.NVarChar).Value = dwData["MDAUFKRS"].ToString();
                    oraCmd.Parameters.Add("MDAUFLFD", OracleType.NVarChar).Value = dwData["MDAUFLFD"].ToString();
                    break;

            }

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                // Whatever option ran, the first table is named MDECK, including the reshaped
                // result of option 9.
                dsTemp.Tables[0].TableName = "MDECK";
            }
            return dsTemp;
        }

        public System.Data.DataSet QueryQPPROF(System.Data.DataRow dwData, int option = 1)
        {
            // result stays empty unless a table comes back, and it also stays empty on any
            // exception.
            System.Data.DataSet result = new System.Data.DataSet();
            
            System.Data.DataSet dsTemp = new System.Data.DataSet();

            try
            {
                // The command is created inside the try block, so even a failure to create it is
                // logged rather than thrown.
                System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

                switch (option)
                {
                    case 2:
                        // Only option 2 sets a query. It matches order lines with EKPARTGR 1 to
                        // QPPROF through the same RAW-to-text casts as QueryMSSTAMM, but without
                        // padding QAPART. Because of the LEFT JOIN, an order line with no profile
                        // contributes a row of nulls, and DISTINCT folds those rows into one.
                        oraCmd.CommandText = @" SELECT DISTINCT GS.* FROM EKPOS GA LEFT JOIN QPPROF GS ON EKPMANDANT=QAPMANDANT AND utl_raw.cast_to_varchar2(EKPART)=QAPART  AND utl_raw.cast_to_varchar2(EKPVAR)=QAPVAR  WHERE EKPSA='PO' AND EKPARTGR=1 AND EKPMANDANT=:EKPMANDANT AND  EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";

                        oraCmd.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                        oraCmd.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                        oraCmd.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                        break;

                }

                dsTemp = Connect2Proxy(oraCmd);
                if (dsTemp.Tables.Count > 0)
                {
                    dsTemp.Tables[0].TableName = "QPPROF";
                    // The Merge sits inside the check, so result gains a QPPROF table only when
                    // Connect2Proxy returned at least one table.
                    result.Merge(dsTemp);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed, so the caller receives the empty result
                // instead.
                Tracer.Error(ex.StackTrace, ex);
            }

            return result;
        }

        public System.Data.DataSet QueryQPMERKM(System.Data.DataRow dwData, int option = 1)
        {
            System.Data.DataSet result = new System.Data.DataSet();


            System.Data.DataSet dsTemp = new System.Data.DataSet();
            System.Data.DataTable dtResult = null;




            // dwData and option are never read; every call runs the same unfiltered query over all
            // of QPMERKM.
            System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

           

            oraCmd.CommandText = @"SELECT *FROM QPMERKM ";

           

            dsTemp = Connect2Proxy(oraCmd);
            if (dsTemp.Tables.Count > 0)
            {
                dtResult = dsTemp.Tables[0];
                // The table is named QPMERKM before the Merge so that result carries that name.
                dtResult.TableName = "QPMERKM";
            }
            result.Merge(dsTemp);
            return result;
        }

        public System.Data.DataSet QueryQPZUORD(System.Data.DataRow dwData, int option = 1)
        {
            // result stays empty if the query fails or returns no table, because the catch only
            // logs and the Merge is conditional.
            System.Data.DataSet result = new System.Data.DataSet();


            System.Data.DataSet dsTemp = new System.Data.DataSet();

            try
            {
                System.Data.OracleClient.OracleCommand oraCmd = OracleDB.CreateCommand();

                switch (option)
                {
                    case 1:
                        // Every option keeps only rows with QPZARTST 'F'. Option 1 matches on
                        // article and variant without a client filter, so rows from every
                        // QPZMANDANT can come back.
                        oraCmd.CommandText = @"SELECT* FROM QPZUORD WHERE  QPZARTST='F' AND QPZART=:QPZART AND QPZVAR=:QPZVAR";

                        oraCmd.Parameters.Add("QPZART", OracleType.NVarChar).Value = dwData["QPZART"].ToString();
                        oraCmd.Parameters.Add("QPZVAR", OracleType.NVarChar).Value = dwData["QPZVAR"].ToString();
                        break;
                    case 2:
                        // Option 2 selects by client plus QPZPNRKRS and QPZPLFDNR, ignoring
                        // article and variant.
                        oraCmd.CommandText = @"SELECT* FROM QPZUORD WHERE QPZMANDANT=:QPZMANDANT AND QPZARTST='F' AND QPZPNRKRS=:QPZPNRKRS AND QPZPLFDNR=:QPZPLFDNR";

                        oraCmd.Parameters.Add("QPZMANDANT", OracleType.NVarChar).Value = dwData["QPZMANDANT"].ToString();
                        oraCmd.Parameters.Add("QPZPNRKRS", OracleType.NVarChar).Value = dwData["QPZPNRKRS"].ToString();
                        oraCmd.Parameters.Add("QPZPLFDNR", OracleType.NVarChar).Value = dwData["QPZPLFDNR"].ToString();
                        break;

                    case 3:
                        // Option 3 combines the filters of options 1 and 2 and adds the client
                        // filter, so all five columns must be present in dwData.
                        oraCmd.CommandText = @"SELECT* FROM QPZUORD WHERE QPZMANDANT=:QPZMANDANT AND QPZARTST='F' AND QPZART=:QPZART AND QPZVAR=:QPZVAR AND QPZPNRKRS=:QPZPNRKRS AND QPZPLFDNR=:QPZPLFDNR";

                        oraCmd.Parameters.Add("QPZMANDANT", OracleType.NVarChar).Value = dwData["QPZMANDANT"].ToString();
                        oraCmd.Parameters.Add("QPZART", OracleType.NVarChar).Value = dwData["QPZART"].ToString();
                        oraCmd.Parameters.Add("QPZVAR", OracleType.NVarChar).Value = dwData["QPZVAR"].ToString();
                        oraCmd.Parameters.Add("QPZPNRKRS", OracleType.NVarChar).Value = dwData["QPZPNRKRS"].ToString();
                        oraCmd.Parameters.Add("QPZPLFDNR", OracleType.NVarChar).Value = dwData["QPZPLFDNR"].ToString();
                        break;

                    default:
                        // The default is identical to option 1, so any unlisted option number runs
                        // the article and variant lookup.
                        oraCmd.CommandText = @"SELECT* FROM QPZUORD WHERE  QPZARTST='F' AND QPZART=:QPZART AND QPZVAR=:QPZVAR";

                        oraCmd.Parameters.Add("QPZART", OracleType.NVarChar).Value = dwData["QPZART"].ToString();
                        oraCmd.Parameters.Add("QPZVAR", OracleType.NVarChar).Value = dwData["QPZVAR"].ToString();
                        break;
                }

                dsTemp = Connect2Proxy(oraCmd);
                if (dsTemp.Tables.Count > 0)
                {
                    dsTemp.Tables[0].TableName = "QPZUORD";
                    // The Merge happens only when a table exists, so the QPZUORD table reaches the
                    // caller as a copy in result.
                    result.Merge(dsTemp);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged with their stack trace and swallowed, so the caller gets an
                // empty DataSet.
                Tracer.Error(ex.StackTrace, ex);
            }

            return result;
        }
    }
}
