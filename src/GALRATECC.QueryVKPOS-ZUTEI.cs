/*
 * Reads rows from the Oracle tables VKPOS, ICC_VKAV95, VRKOPF, VRPOS, VVLIEF, VVTLIEF, VVPACK,
 * VERSART, ICC_XDECK, ZABED and ZUTEI, one key at a time. Each method takes a DataRow whose
 * columns carry the key values, picks one SQL text by its option number, binds each key column as
 * an NVarChar string parameter, and hands the command to the base Connect2Proxy. The first
 * returned table is renamed after the queried table, so callers can find it by that name. Most
 * methods then Merge the result into a fresh DataSet. The methods that use the member or1 instead
 * of a local command replace its value on each call. QueryICC_XDECK, QueryZABED and QueryZUTEI
 * have no try block, so their exceptions reach the caller; the other methods log the exception and
 * return what they hold.
 */
using System;
using System.Data;
using System.Data.OracleClient;

using WPFExcelReport;
using ReflectionStudio.Core.Events;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        /// <summary>
        /// VKPOS 查询
        /// </summary>
        public DataSet QueryVKPOS(DataRow dwData, int option = 1)
        {
            // Only this set is returned; if anything throws before the Merge below, the caller
            // gets it back with no tables.
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                // or1 is a member, not a local, so this call replaces whatever command an earlier
                // query left there.
                or1 = OracleDB.CreateCommand();
                // Options 2, 6 and default run the same order-level query, option 1 narrows it to
                // one position, option 3 adds header, customer and lookup columns, option 4
                // filters by creation date, and option 5 filters by article and colour.
                switch (option)
                {
                    // Option 1 keys on the four columns mandant, KRS, LFD and POS, and skips rows
                    // whose VKPSA is 'AJ'.
                    case 1:
                        //配送单    record的主键
                         or1.CommandText = @"SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ'  AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                         // dwData must have each named column, or the DataRow indexer throws an
                         // ArgumentException, which the catch below logs; a DBNull value turns
                         // into an empty string through ToString.
                         or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                         or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                         or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                         or1.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                         break;
                    // Same as option 1 without the POS filter, so every non-'AJ' position of the
                    // order comes back.
                    case 2:
                        //客户订单    客户订单的主键
                        or1.CommandText = @"SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                    // Option 3 joins the VKKOPF header on mandant, KRS and LFD and left-joins
                    // KDSTAMM for customer names. It also left-joins SDDAT twice, matching
                    // characters 1-2 of SDKEY to the mandant, characters 3-5 to the code, and
                    // character 24 to 'V'. Each code is then shown as code, ':' and 10 characters
                    // of SDDATEN from position 2. For example, code 'ABC' with SDDATEN 'Xhello'
                    // gives 'ABC:hello'. Only rows whose VKPSA and VKKSA are two blanks are
                    // returned, sorted by KRS, LFD and POS.
                    case 3:
                        //客户订单
                        or1.CommandText = @"SELECT VKPMANDANT,KDNAME1,VKKBESTNR,VKKBESTDAT,VKPAUFKRS,VKPAUFLFD,VKPAUFPOS,VKPSA,VKPEZEIT,VKPAENDBEN,VKPAUFMART,VKPVERPART,VKPAENDDAT,VKPNEUBEN,VKPNEUDAT,VKPPOSTYP,VKPARTST,VKPTSTLG,VKPSTLGB,VKPSTLGV,VKPKOLL,VKPART,VKPFARBE,VKPKDFARBNR,VKPMGB,VKPMGV,VKPVERPART||':'||SUBSTR(P.SDDATEN,2,10) AS VKPVERPART,VKPAUFMART||':'||SUBSTR(M.SDDATEN,2,10) AS VKPAUFMART,VKPKDARTNR,VKPKDBEZ,VKPMENGE1,VKPZUGET,VKPFREIGE,VKPMEEH,VKPMEEHFKT,VKPMENGE1T1,VKPMENGE1T2,VKPLIEFTERM,VKPVB,VKPPREH,VKPPREIS,VKPWUTERM,VKPWVTERM,VKPPOSWERT,VKPZUSATZ,KDKUNDNA,KDKNAME,KDNAME1 FROM VKPOS P JOIN VKKOPF ON   VKKMANDANT=VKPMANDANT AND VKKAUFKRS=VKPAUFKRS AND VKKAUFLFD=VKPAUFLFD LEFT JOIN KDSTAMM ON VKKKUNDNR=KDKUNDNR AND VKKMANDANT=KDMANDANT LEFT JOIN SDDAT M ON VKPMANDANT = SUBSTR(M.SDKEY,1,2)  AND VKPAUFMART = SUBSTR(M.SDKEY,3,3) AND M.SDSA = '0114' AND SUBSTR(M.SDKEY,24,1) = 'V'LEFT JOIN SDDAT P ON VKPMANDANT = SUBSTR(P.SDKEY,1,2)  AND VKPVERPART = SUBSTR(P.SDKEY,3,3) AND P.SDSA = '0209' AND SUBSTR(P.SDKEY,24,1) = 'V' WHERE VKPMANDANT=:VKPMANDANT AND VKPSA='  ' AND VKKSA = '  ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD ORDER BY VKPAUFKRS,VKPAUFLFD,VKPAUFPOS ";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                    // Option 4 filters on KRS but not LFD, and keeps rows whose VKPNEUDAT is on or
                    // after the given value. VKPNUM joins KRS and LFD into one string, so '12' and
                    // '345' give '12345'. VAART supplies the article description and KDSTAMM the
                    // customer through a left join, so rows without a match are still returned.
                    case 4:
                        //客户生产
                        or1.CommandText = @"SELECT VKPNEUDAT,KDKUNDNA,VKPKOLL,VAAPRGR,VKPAUFKRS||VKPAUFLFD AS VKPNUM,VAABEZ,VKPMENGE1,VKPWUTERM,VKPNEUBEN,VKPLIEFTERM,VKPPOSTYP FROM VKPOS P LEFT JOIN VAART A ON P.VKPART=VAAART LEFT JOIN KDSTAMM ON VKPKUNDNR= KDKUNDNR WHERE VKPMANDANT=:VKPMANDANT AND VKPSA='  ' AND VKPAUFKRS=:VKPAUFKRS AND VKPNEUDAT>=:VKPNEUDAT ";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPNEUDAT", OracleType.NVarChar).Value = dwData["VKPNEUDAT"].ToString();
                        break;
                    //产协统计
                    case 5:
                        // Option 5 finds every non-'AJ' position for one article and colour pair,
                        // across all orders of the mandant.
                        or1.CommandText = @"SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ'  AND VKPART=:VKPART AND VKPFARBE=:VKPFARBE";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPART", OracleType.NVarChar).Value = dwData["VKPART"].ToString();
                        or1.Parameters.Add("VKPFARBE", OracleType.NVarChar).Value = dwData["VKPFARBE"].ToString();
                        break;
                    // Same text and parameters as option 2 and the default branch.
                    case 6:
                        //客户订单    客户订单的主键
                        or1.CommandText = @"SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                    // Any option number not listed above runs the order-level query, so this
                    // method always sends a complete command.
                    default:
                        or1.CommandText = @"SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                }

                // Connect2Proxy runs the command and returns its rows as a DataSet; the first
                // table carries whatever name the proxy gave it.
                dstaSend = base.Connect2Proxy(or1);
                // The guard keeps the rename from throwing when the proxy returns no table.
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // Renaming before the Merge makes the copied table appear in dstaReceive under
                    // the name VKPOS.
                    dtaTable.TableName = "VKPOS";
                }
                // Merge copies the tables of dstaSend into the empty dstaReceive; with no tables
                // it adds nothing.
                dstaReceive.Merge(dstaSend);

            }
            catch (Exception ex)
            {
                // Errors are only logged with their stack trace; the caller sees an empty or
                // partial DataSet, not an exception.
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }



        /// <summary>
        /// ICC_VKAV95 查询
        /// </summary>
        public DataSet QueryICC_VKAV95(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                // Only options 1 to 3 set query text here.
                switch (option)
                {
                    // Option 1 returns every row of the KRS across all LFD values, ordered by
                    // VKPAUF and then VKPAUFPOS.
                    case 1:
                        //按 公司 订单id 查询
                        or1.CommandText = @"SELECT * FROM ICC_VKAV95 WHERE    VKPMANDANT=:VKPMANDANT AND VKPAUFKRS=:VKPAUFKRS  ORDER BY VKPAUF,VKPAUFPOS";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        break;
                    case 2:
                        // Option 2 adds the LFD filter; option 3 below narrows further to one POS.
                        or1.CommandText = @"SELECT * FROM ICC_VKAV95 WHERE  VKPMANDANT=:VKPMANDANT AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                    // Option 3 uses the full four-column key.
                    case 3:
                        //客户订单
                        or1.CommandText = @"SELECT * FROM ICC_VKAV95 WHERE  VKPMANDANT=:VKPMANDANT AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD  AND VKPAUFPOS=:VKPAUFPOS";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        or1.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                        break;
                }

                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // The rename happens before the Merge, so the copied table is named
                    // ICC_VKAV95.
                    dtaTable.TableName = "ICC_VKAV95";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                // A failure is logged and an empty DataSet comes back.
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }


        /// <summary>
        /// VRKOPF
        /// </summary>
        public DataSet QueryVRKOPF(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                // Option 1 reads a header by order key, option 2 lists header numbers through
                // positions, and option 3 reads a header by its own number.
                switch (option)
                {
                    case 1:
                        // Option 1 matches VRKOPF rows on the mandant, KRS and LFD columns of the
                        // header itself.
                        or1.CommandText = @"SELECT * FROM VRKOPF WHERE    VRKMANDANT=:VRKMANDANT  AND VRKAUFKRS=:VRKAUFKRS AND VRKAUFLFD=:VRKAUFLFD";
                        or1.Parameters.Add("VRKMANDANT", OracleType.NVarChar).Value = dwData["VRKMANDANT"].ToString();
                        or1.Parameters.Add("VRKAUFKRS", OracleType.NVarChar).Value = dwData["VRKAUFKRS"].ToString();
                        or1.Parameters.Add("VRKAUFLFD", OracleType.NVarChar).Value = dwData["VRKAUFLFD"].ToString();
                        break;
                    case 2:
                        // Option 2 reads the VRP-prefixed columns of dwData, not the VRK ones. It
                        // joins each header to its positions by number, keeps headers whose
                        // VRKFIBUKZ is 'J', and returns each matching VRKRENR once. Those numbers
                        // are the key that option 3 here and QueryVRPOS option 2 take.
                        or1.CommandText = @"SELECT DISTINCT VRKRENR FROM VRKOPF K JOIN VRPOS ON K.VRKRENR=VRPRENR WHERE   VRKFIBUKZ='J' AND VRPMANDANT=:VRPMANDANT  AND VRPAUFKRS=:VRPAUFKRS AND VRPAUFLFD=:VRPAUFLFD";
                        or1.Parameters.Add("VRPMANDANT", OracleType.NVarChar).Value = dwData["VRPMANDANT"].ToString();
                        or1.Parameters.Add("VRPAUFKRS", OracleType.NVarChar).Value = dwData["VRPAUFKRS"].ToString();
                        or1.Parameters.Add("VRPAUFLFD", OracleType.NVarChar).Value = dwData["VRPAUFLFD"].ToString();
                        break;
                    case 3:
                        // Option 3 fetches the full header rows for one VRKRENR.
                        or1.CommandText = @"SELECT * FROM VRKOPF WHERE    VRKMANDANT=:VRKMANDANT  AND VRKRENR=:VRKRENR";
                        or1.Parameters.Add("VRKMANDANT", OracleType.NVarChar).Value = dwData["VRKMANDANT"].ToString();
                        or1.Parameters.Add("VRKRENR", OracleType.NVarChar).Value = dwData["VRKRENR"].ToString();
                        break;
                }

                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // This table is named VRKOPF even when option 2 returns only the single
                    // VRKRENR column.
                    dtaTable.TableName = "VRKOPF";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }

        /// <summary>
        /// VRPOS
        /// </summary>
        public DataSet QueryVRPOS(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                // Option 2 is the only branch, and it returns all positions of one VRPRENR for the
                // mandant.
                switch (option)
                {
                    case 2:
                        or1.CommandText = @"SELECT * FROM VRPOS WHERE    VRPMANDANT=:VRPMANDANT  AND VRPRENR=:VRPRENR";
                        or1.Parameters.Add("VRPMANDANT", OracleType.NVarChar).Value = dwData["VRPMANDANT"].ToString();
                        or1.Parameters.Add("VRPRENR", OracleType.NVarChar).Value = dwData["VRPRENR"].ToString();
                        break;
                }

                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // The rename happens before the Merge, so callers find the rows under VRPOS.
                    dtaTable.TableName = "VRPOS";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }




        /// <summary>
        /// VVLIEF
        /// </summary>
        public DataSet QueryVVLIEF(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                // Option 1 reads VVLIEF by its own key; option 2 reaches it through the positions
                // of one VRPRENR.
                switch (option)
                {
                    case 1:
                        // Option 1 matches the mandant and VVLIEFSCH of the VVLIEF row directly.
                        or1.CommandText = @"SELECT * FROM VVLIEF WHERE VVMANDANT=:VVMANDANT AND VVLIEFSCH=:VVLIEFSCH";
                        or1.Parameters.Add("VVMANDANT", OracleType.NVarChar).Value = dwData["VVMANDANT"].ToString();
                        or1.Parameters.Add("VVLIEFSCH", OracleType.NVarChar).Value = dwData["VVLIEFSCH"].ToString();
                        break;
                    case 2:
                        // Option 2 joins VRPOS to VVLIEF on VRPLIEFSCH = VVLIEFSCH for one
                        // VRPRENR. It prefixes each VVLIEF row with the position's number and
                        // order key, and DISTINCT collapses rows that come out the same.
                        or1.CommandText = @"SELECT DISTINCT R.VRPRENR,VRPREPOS,VRPAUFKRS,VRPAUFLFD,VRPAUFPOS,VV.*  FROM VRPOS R JOIN VVLIEF VV ON R.VRPLIEFSCH=VV.VVLIEFSCH WHERE VRPMANDANT=:VRPMANDANT AND VRPRENR = :VRPRENR";
                        or1.Parameters.Add("VRPMANDANT", OracleType.NVarChar).Value = dwData["VRPMANDANT"].ToString();
                        or1.Parameters.Add("VRPRENR", OracleType.NVarChar).Value = dwData["VRPRENR"].ToString();
                        break;
                }

                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // The table is named VVLIEF for both options, although option 2 also carries
                    // VRPOS columns.
                    dtaTable.TableName = "VVLIEF";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }

        /// <summary>
        /// VVTLIEF
        /// </summary>
        public DataSet QueryVVTLIEF(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                // Option 1 returns one row by its three-column key, option 3 drops the position
                // column, option 2 filters on KRS and LFD only, and option 4 reaches VVTLIEF
                // through the positions of one VRPRENR.
                switch (option)
                {
                    case 1:
                        // VVTLIEFSCHPOS is bound as a string like the other keys.
                        or1.CommandText = @"SELECT * FROM VVTLIEF WHERE VVTMANDANT=:VVTMANDANT AND VVTLIEFSCH=:VVTLIEFSCH AND VVTLIEFSCHPOS=:VVTLIEFSCHPOS";
                        or1.Parameters.Add("VVTMANDANT", OracleType.NVarChar).Value = dwData["VVTMANDANT"].ToString();
                        or1.Parameters.Add("VVTLIEFSCH", OracleType.NVarChar).Value = dwData["VVTLIEFSCH"].ToString();
                        or1.Parameters.Add("VVTLIEFSCHPOS", OracleType.NVarChar).Value = dwData["VVTLIEFSCHPOS"].ToString();
                        break;
                    case 2:
                        // Option 2 has no mandant condition, so dwData needs only the VVTAUFKRS
                        // and VVTAUFLFD columns.
                        or1.CommandText = @"SELECT *  FROM VVTLIEF   WHERE  VVTAUFKRS = :VVTAUFKRS AND VVTAUFLFD = :VVTAUFLFD ";
                        or1.Parameters.Add("VVTAUFKRS", OracleType.NVarChar).Value = dwData["VVTAUFKRS"].ToString();
                        or1.Parameters.Add("VVTAUFLFD", OracleType.NVarChar).Value = dwData["VVTAUFLFD"].ToString();
                        break;
                    case 3:
                        or1.CommandText = @"SELECT * FROM VVTLIEF WHERE VVTMANDANT=:VVTMANDANT AND VVTLIEFSCH=:VVTLIEFSCH";
                        or1.Parameters.Add("VVTMANDANT", OracleType.NVarChar).Value = dwData["VVTMANDANT"].ToString();
                        or1.Parameters.Add("VVTLIEFSCH", OracleType.NVarChar).Value = dwData["VVTLIEFSCH"].ToString();
                        break;
                    case 4:
                        // Option 4 mirrors QueryVVLIEF option 2, joining VRPOS on VRPLIEFSCH =
                        // VVTLIEFSCH.
                        or1.CommandText = @"SELECT DISTINCT R.VRPRENR,VRPREPOS,VRPAUFKRS,VRPAUFLFD,VRPAUFPOS,VV.*  FROM VRPOS R JOIN VVTLIEF VV ON R.VRPLIEFSCH=VV.VVTLIEFSCH WHERE VRPMANDANT=:VRPMANDANT AND VRPRENR = :VRPRENR ";
                        or1.Parameters.Add("VRPMANDANT", OracleType.NVarChar).Value = dwData["VRPMANDANT"].ToString();
                        or1.Parameters.Add("VRPRENR", OracleType.NVarChar).Value = dwData["VRPRENR"].ToString();
                        break;
                }

                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // The rename happens before the Merge, so all four options return a table
                    // named VVTLIEF.
                    dtaTable.TableName = "VVTLIEF";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return dstaReceive;
        }

        /// <summary>
        /// VVPACK
        /// </summary>
        public DataSet QueryVVPACK(DataRow dwData)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();
            try
            {
                // This method has no option: it runs one query keyed by the mandant, VVPLIEFSCH
                // and VVPPACKNR.
                or1 = OracleDB.CreateCommand();
                or1.CommandText = @"SELECT * FROM VVPACK WHERE VVPMANDANT=:VVPMANDANT AND VVPLIEFSCH=:VVPLIEFSCH AND VVPPACKNR=:VVPPACKNR";
                or1.Parameters.Add("VVPMANDANT", OracleType.NVarChar).Value = dwData["VVPMANDANT"].ToString();
                or1.Parameters.Add("VVPLIEFSCH", OracleType.NVarChar).Value = dwData["VVPLIEFSCH"].ToString();
                or1.Parameters.Add("VVPPACKNR", OracleType.NVarChar).Value = dwData["VVPPACKNR"].ToString();
                dstaSend = base.Connect2Proxy(or1);
                if (dstaSend.Tables.Count > 0)
                {
                    dtaTable = dstaSend.Tables[0];
                    // The rename happens before the Merge, so the rows come back under VVPACK.
                    dtaTable.TableName = "VVPACK";
                }
                dstaReceive.Merge(dstaSend);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }
            return dstaReceive;
        }

        /// <summary>
        /// VERSART
        /// </summary>
        public DataSet QueryVERSART(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataSet dsResult = new DataSet();
            string strTableName = "VERSART";
            try
            {
                // VERSART uses a local command instead of or1, so this call leaves the shared
                // member unchanged.
                OracleCommand SqlComm = OracleDB.CreateCommand();
                switch (option)
                {
                    //按方式代码，与供应商编号
                    case 1:
                        // Option 1 needs both VVERSART and VSPED in dwData and does not filter on
                        // a mandant.
                        SqlComm.CommandText = @"SELECT* FROM VERSART WHERE VVERSART=:VVERSART AND VSPED=:VSPED";
                        SqlComm.Parameters.Add("VVERSART", OracleType.NVarChar).Value = dwData["VVERSART"].ToString();
                        SqlComm.Parameters.Add("VSPED", OracleType.NVarChar).Value = dwData["VSPED"].ToString();
                        break;
                }
                dsResult = base.Connect2Proxy(SqlComm);
                // The rename happens before the Merge, as in the other methods, so the copy is
                // named VERSART.
                if (dsResult.Tables.Count > 0) dsResult.Tables[0].TableName = strTableName;
                dstaReceive.Merge(dsResult);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }
            return dstaReceive;
        }


        /// <summary>
        /// ICC_XDECK
        /// </summary>
        public DataSet QueryICC_XDECK(DataRow dwData, int option = 1)
        {
            DataSet dstaReceive = new DataSet();
            DataTable dtaTable = null;
            DataSet dstaSend = new DataSet();

            // With no try block, a missing dwData column or a failing proxy call throws straight
            // to the caller.
            or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 uses a five-column key ending in UPOS; option 2 below keeps only
                    // the mandant, KRS and LFD.
                    or1.CommandText = @"SELECT * FROM ICC_XDECK WHERE    MANDANT=:MANDANT AND KRS=:KRS AND LFD=:LFD AND POS=:POS AND UPOS=:UPOS";
                    or1.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    or1.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
                    or1.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
                    or1.Parameters.Add("POS", OracleType.NVarChar).Value = dwData["POS"].ToString();
                    or1.Parameters.Add("UPOS", OracleType.NVarChar).Value = dwData["UPOS"].ToString();
                    break;
                case 2:
                    or1.CommandText = @"SELECT * FROM ICC_XDECK WHERE    MANDANT=:MANDANT AND KRS=:KRS AND LFD=:LFD ";
                    or1.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    or1.Parameters.Add("KRS", OracleType.NVarChar).Value = dwData["KRS"].ToString();
                    or1.Parameters.Add("LFD", OracleType.NVarChar).Value = dwData["LFD"].ToString();
                    break;
            }

            dstaSend = base.Connect2Proxy(or1);
            if (dstaSend.Tables.Count > 0)
            {
                dtaTable = dstaSend.Tables[0];
                dtaTable.TableName = "ICC_XDECK";
            }
            // Merge copies the renamed table into the fresh set that is returned.
            dstaReceive.Merge(dstaSend);
            return dstaReceive;
        }


        /// <summary>
        /// ZABED
        /// </summary>
        public DataSet QueryZABED(DataRow dwData, int option = 1)
        {
  
            DataSet dstaSend = new DataSet();

            // ZABED builds a local command and returns the proxy's DataSet itself, without copying
            // it into a second set.
            OracleCommand SqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 is the only branch and needs ZABMANDANT and ZABNR in dwData.
                    SqlComm.CommandText = @" SELECT * FROM ZABED WHERE ZABMANDANT=:ZABMANDANT AND ZABNR=:ZABNR";
                    SqlComm.Parameters.Add("ZABMANDANT", OracleType.NVarChar).Value = dwData["ZABMANDANT"].ToString();
                    SqlComm.Parameters.Add("ZABNR", OracleType.NVarChar).Value = dwData["ZABNR"].ToString();
                    break;
        
            }
            dstaSend = base.Connect2Proxy(SqlComm);
            // Only the first table is renamed; the set the proxy built is handed back as it is.
            if (dstaSend.Tables.Count > 0) dstaSend.Tables[0].TableName = "ZABED";
            return dstaSend;
        }


        /// <summary>
        /// ZUTEI
        /// </summary>
        public DataSet QueryZUTEI(DataRow dwData,int option=1)
        {
            DataSet dstaSend = new DataSet();

            // ZUTEI uses a local command, has no try block, and returns the proxy's set itself, so
            // errors reach the caller.
            OracleCommand SqlComm = OracleDB.CreateCommand();
            switch (option)
            {
                // Options 1 and 2 run the same four-column query, option 4 drops the POS filter,
                // and option 5 aggregates stock.
                case 1:
                    SqlComm.CommandText = @" SELECT * FROM ZUTEI WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD AND ZUAUFPOS=:ZUAUFPOS";
              SqlComm.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
            SqlComm.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
            SqlComm.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
            SqlComm.Parameters.Add("ZUAUFPOS", OracleType.NVarChar).Value = dwData["ZUAUFPOS"].ToString();
                    break;
                case 2:
                    SqlComm.CommandText = @" SELECT * FROM ZUTEI WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD AND ZUAUFPOS=:ZUAUFPOS";
              SqlComm.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
            SqlComm.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
            SqlComm.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
            SqlComm.Parameters.Add("ZUAUFPOS", OracleType.NVarChar).Value = dwData["ZUAUFPOS"].ToString();
                    break;
                case 4:
                    // Option 4 returns all ZUTEI rows of one order, across its positions.
                    SqlComm.CommandText = @" SELECT * FROM ZUTEI WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD";
              SqlComm.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
            SqlComm.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
            SqlComm.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    break;
                    case 5:
                    // Option 5 keeps rows with ZUFLAG 'S' and a positive ZUEINTKG minus ZUENTNKG.
                    // It joins GLLG on ZULBEHI = GLLBEHI, then left-joins GPDAT and LIEFDAT for
                    // LSLIEFNA. Rows are summed per position and GLLO, GLLB and GLLP. For example,
                    // rows 100/30 and 50/50 in one group drop the second row, since 50 - 50 is not
                    // above 0, which gives TOGET 70, ZUEINTKG 100 and ZUENTNKG 30. SELLER is the
                    // greatest LSLIEFNA in the group.
                    SqlComm.CommandText = @"  SELECT DISTINCT ZUAUFKRS,ZUAUFLFD,ZUAUFPOS,ZUSA,ZUPOS,ZUSPPART,GLLO,GLLB,GLLP,SUM(ZUEINTKG-ZUENTNKG) AS TOGET,SUM(ZUEINTKG) AS ZUEINTKG,SUM(ZUENTNKG) AS ZUENTNKG,MAX(LSLIEFNA) AS SELLER  from zutei Z JOIN GLLG B  ON ZULBEHI=GLLBEHI  LEFT JOIN GPDAT ON GPPARTIE=ZUPARTIE    LEFT JOIN LIEFDAT ON GPLIEFNR=LSLIEFNR  WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD AND ZUFLAG='S' AND ZUEINTKG-ZUENTNKG>0 GROUP BY ZUAUFKRS,ZUAUFLFD,ZUAUFPOS,ZUSA,ZUPOS,ZUSPPART,GLLO,GLLB,GLLP";
              SqlComm.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
            SqlComm.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
            SqlComm.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    break;
            }
            dstaSend = base.Connect2Proxy(SqlComm);
            // The result is named ZUTEI for every option, including the aggregated rows of option
            // 5.
            if (dstaSend.Tables.Count > 0) dstaSend.Tables[0].TableName = "ZUTEI";
            return dstaSend;
        }
    }
}
