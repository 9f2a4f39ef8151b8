/*
 * Reads rows from a set of Oracle tables holding order, article, size/colour, staff and customer
 * or supplier data, and hands each result back as a DataSet. Every public method follows one
 * pattern: it builds an OracleCommand from OracleDB, picks the SQL and named parameters by an
 * option number or by fixed string arguments, and runs it through Connect2Proxy. It then renames
 * the first returned table to a fixed name and merges the result into a new DataSet. Key values
 * usually come from same-named columns of the caller's DataRow. QueryKDSTAMM, QueryKUNDVER and
 * QueryKSTAGZUO store their command in an or1 that is not declared inside them, so they share that
 * holder.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using ReflectionStudio.Core.Events;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        #region 查询订单相关数据

        #region 订单数据表
        /// <summary>
        /// 根据调用类型，返回ADM.GSDAT的表方法
        /// [GSDAT]订单数据表(用于写供应商报价单传真) 
        /// </summary>
        /// <param name="dwData">参数</param>
        /// <param name="option">调用类型</param>
        /// <returns></returns>
        public DataSet QueryGSDAT(System.Data.DataRow dwData, int option = 1)
        {
            // Builds a GSDAT query chosen by option and returns a DataSet whose first table is
            // named "GSDAT"; option 1 matches one article/variant, while options 2 and 4 start
            // from an order key and return the GSDAT rows linked to that order.
            DataSet adsFinal = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;

            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:

                    // Option 1 needs the exact key: mandant, article and variant must all equal
                    // the values taken from dwData.
                    or1.CommandText = "SELECT * FROM GSDAT WHERE " +
                                      "    GSMANDANT=:GSMANDANT AND GSART=:GSART AND GSVAR=:GSVAR";

                    // Each value is read by column name and turned into text with ToString, so a
                    // DBNull cell becomes an empty string, and a column missing from dwData makes
                    // the DataRow indexer throw before any query runs.
                    or1.Parameters.Add("GSMANDANT", OracleType.NVarChar).Value = dwData["GSMANDANT"].ToString();
                    or1.Parameters.Add("GSART", OracleType.NVarChar).Value = dwData["GSART"].ToString();
                    or1.Parameters.Add("GSVAR", OracleType.NVarChar).Value = dwData["GSVAR"].ToString();
                    break;
                //EKPOS
                case 2:
                    // Option 2 starts from EKPOS lines with EKPSA='PO' and EKPARTGR=1 for one
                    // order and joins GSDAT on mandant, article and variant.
                    // utl_raw.cast_to_varchar2 turns the raw EKPART/EKPVAR bytes into character
                    // data so they can be compared with GSART/GSVAR. Under LEFT JOIN an EKPOS line
                    // with no GSDAT match yields an all-null GS row, and DISTINCT folds those and
                    // any repeated matches into single rows.
                    or1.CommandText = " SELECT DISTINCT GS.* FROM EKPOS GA " +
                                        "LEFT JOIN GSDAT GS ON EKPMANDANT=GSMANDANT " +
                                        "  AND utl_raw.cast_to_varchar2(EKPART)=GSART" +
                                        "  AND utl_raw.cast_to_varchar2(EKPVAR)=GSVAR" +
                                        "  WHERE EKPSA='PO' AND EKPARTGR=1" +
                                        " AND EKPMANDANT=:EKPMANDANT AND " +
                                        " EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD ";
                    
                    // The three order-key values are read from EKPOS-named columns, so dwData for
                    // option 2 must be an EKPOS-shaped row.
                    or1.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKPMANDANT"].ToString();
                    or1.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKPAUFKRS"].ToString();
                    or1.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKPAUFLFD"].ToString();
                    break;
                case 4://GAAUF
                  // Option 4 joins on mandant and article only, not variant, so every GSDAT
                  // variant of each ordered article comes back. The WHERE tests GAAUF columns,
                  // which are null for GSDAT rows without a matching GAAUF row, so those rows drop
                  // out. DISTINCT removes repeats when several GAAUF rows share an article.
                  or1.CommandText = "  SELECT DISTINCT GS.* FROM GAAUF GA " +
                        "RIGHT JOIN GSDAT GS ON GAMANDANT=GSMANDANT " +
                        "  AND GAART=GSART" +
                        "   WHERE GAMANDANT=:GAMANDANT AND " +
                        " GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD ";

                  or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                  or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                  or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                  break;
            }

            // Connect2Proxy runs the command; the first table is renamed only when at least one
            // table came back.
            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                // Renaming before the merge means the merged DataSet holds the rows under "GSDAT",
                // so callers can look the table up by that name.
                dt.TableName = "GSDAT";
            }

            // Merging into a fresh DataSet gives the caller a set that holds only this query's
            // tables; when ds has no tables the returned set is empty.
            adsFinal.Merge(ds);

            return adsFinal;

        }


        /// <summary>
        /// 根据条件，返回ADM.GSDAT的表方法[GSDAT]订单数据表(用于写供应商报价单传真) 
        /// </summary>
        /// <param name="art">款号（订单）</param>
        /// <param name="var">细码</param>
        /// <returns></returns>
        public DataSet QueryGSDAT(string art, string var)
        {
            // Looks up GSDAT rows by article and variant alone, always under the fixed mandant
            // "00", and returns them in a table named "GSDAT".
            DataSet adsFinal = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            or1.CommandText = "SELECT * FROM GSDAT WHERE " +
                              "    GSMANDANT=:GSMANDANT AND GSART=:GSART AND GSVAR=:GSVAR";
            // The mandant is the literal "00" rather than a caller value, so this overload cannot
            // reach rows stored under any other mandant.
            or1.Parameters.Add("GSMANDANT", OracleType.NVarChar).Value = "00";
            or1.Parameters.Add("GSART", OracleType.NVarChar).Value = art;
            or1.Parameters.Add("GSVAR", OracleType.NVarChar).Value = var;
           
            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "GSDAT";
            }

            adsFinal.Merge(ds);

            return adsFinal;

        }

        //[GSMATK]/[GSMAT]订单零件表
        /// <summary>
        /// 根据调用类型，返回ADM.GSMATK的表方法
        ///[GSMATK]订单零件表(用于写供应商报价单传真单体+文件位置) 
        ///GSMAT表由GSMATK表代替了，此方法也通用
        /// </summary>
        /// <param name="dwData">参数</param>
        /// <param name="option">调用类型</param>
        /// <returns></returns>
        public DataSet QueryGSMATK(System.Data.DataRow dwData, int option = 1)
        {
            // Same flow as QueryGSDAT but against GSMATK, with the result table named "GSMATK";
            // option 1 is an exact article/variant lookup and option 4 starts from an order key.
            DataSet ads = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;

            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:

                    or1.CommandText = "SELECT * FROM GSMATK WHERE " +
                                      "    GSMMANDANT=:GSMMANDANT AND GSMART=:GSMART AND GSMVAR=:GSMVAR";

                    or1.Parameters.Add("GSMMANDANT", OracleType.NVarChar).Value = dwData["GSMMANDANT"].ToString();
                    or1.Parameters.Add("GSMART", OracleType.NVarChar).Value = dwData["GSMART"].ToString();
                    or1.Parameters.Add("GSMVAR", OracleType.NVarChar).Value = dwData["GSMVAR"].ToString();
                    break;
                case 4://GAAUF
                    // As in QueryGSDAT option 4, the join ignores variant, so all GSMATK rows for
                    // each article in the order are returned. The WHERE on GAAUF columns keeps
                    // only GSMATK rows that matched an order row.
                    or1.CommandText = "  SELECT DISTINCT GS.* FROM GAAUF GA " +
                          "RIGHT JOIN GSMATK GS ON GAMANDANT=GSMMANDANT " +
                          "  AND GAART=GSMART" +
                          "   WHERE GAMANDANT=:GAMANDANT AND " +
                          " GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD ";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    break;
            }

            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                // The name is set to "GSMATK" whatever the source table was, so callers always
                // find the parts data under this name.
                dt.TableName = "GSMATK";
            }

            ads.Merge(ds);

            return ads;

        }


        //[GAAUF]订单颜色/尺寸/数量表
        /// <summary>
        ///  根据调用类型，返回ADM.GAAUF的表方法
        ///[GAAUF]订单颜色/尺寸/数量表 
        /// </summary>
        /// <param name="dwData"></param>
        /// <returns></returns>
        public DataSet QueryGAAUF(System.Data.DataRow dwData, int option = 1)
        {
            // Returns GAAUF rows in a table named "GAAUF". The option sets how much of the key
            // narrows the match: 1 uses all six key columns, 5 drops GASA, 2 stops at the order
            // position, and 4 stops at the order. Option 3 adds quantity and type filters, option
            // 9 looks across a whole mandant, and option 99 returns fewer columns.
            DataSet adsGAAUF = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            switch (option)
            {
                //订单表的表头
                case 1:
                    // Option 1 binds six values, mandant through GAPOS, and so matches one fully
                    // keyed row.
                    or1.CommandText = "SELECT * FROM GAAUF WHERE " +
                                      "    GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD AND GAAUFPOS=:GAAUFPOS AND GASA=:GASA AND GAPOS=:GAPOS";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    or1.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = dwData["GAAUFPOS"].ToString();
                    or1.Parameters.Add("GASA", OracleType.NVarChar).Value = dwData["GASA"].ToString();
                    or1.Parameters.Add("GAPOS", OracleType.NVarChar).Value = dwData["GAPOS"].ToString();
                    break;
                case 2:
                    // Option 2 leaves out GASA and GAPOS, so it returns every GAAUF row under one
                    // order position.
                    or1.CommandText = "SELECT * FROM GAAUF WHERE " +
                                      "    GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD AND GAAUFPOS=:GAAUFPOS";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    or1.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = dwData["GAAUFPOS"].ToString();
                    break;
                case 3://GAAUF
                    // Option 3 returns only the order's rows with GASA equal to 713 and a GAKG3
                    // value above zero. Both filters are literals in the SQL, so only the three
                    // order-key values are bound.
                    or1.CommandText = "SELECT * FROM GAAUF WHERE GAKG3>0 AND GASA=713 AND " +
                                      "   GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    break;
                case 4://GAAUF
                    // Option 4 matches the order (mandant, GAAUFKRS, GAAUFLFD) with no position,
                    // returning all of its positions and rows.
                    or1.CommandText = "SELECT * FROM GAAUF WHERE " +
                                     "    GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    break;

                //子订单采购数为0的收集
                case 9:
                    // Option 9 keeps GAAUF rows that have no ICC_ABAUFM row with the same
                    // GAAUFKRS/GAAUFLFD/GAAUFPOS (the NOT EXISTS test), and also requires GAKG2
                    // and GAKG3 to be zero. It names the table with the OBVEZO schema.
                    or1.CommandText = "SELECT * FROM OBVEZO.GAAUF R WHERE NOT EXISTS (SELECT 1 FROM ICC_ABAUFM M " +
					                              " WHERE R.GAAUFKRS=M.ABAVKAUFKRS AND R.GAAUFLFD=M.ABAVKAUFLFD AND R.GAAUFPOS=M.ABAVKAUFPOS) " +
												  " AND GAMANDANT=:GAMANDANT AND GASA=:GASA " +
												  " AND GAKG2=0 " +
												  " AND GAKG3=0";



					// Only mandant and GASA are bound here, so the search spans every order of
					// that mandant, not a single order.
					or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
					or1.Parameters.Add("GASA", OracleType.NVarChar).Value = dwData["GASA"].ToString();					
					break;
                case 5:
                    // Option 5 matches order, position and GAPOS but not GASA, so rows differing
                    // only in GASA all come back.
                    or1.CommandText = "SELECT * FROM GAAUF WHERE " +
                                      "    GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD AND GAAUFPOS=:GAAUFPOS  AND GAPOS=:GAPOS";

                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    or1.Parameters.Add("GAAUFPOS", OracleType.NVarChar).Value = dwData["GAAUFPOS"].ToString();
                    or1.Parameters.Add("GAPOS", OracleType.NVarChar).Value = dwData["GAPOS"].ToString();
                    break;
                case 99:
                    // Option 99 returns only the order key, article, variant, colour and GAKG1 to
                    // GAKG7 columns for every row of one order.
                    or1.CommandText = "SELECT GAAUFKRS,	GAAUFLFD,GAAUFPOS,GAART,GAVAR,GAFARBE,GAKG1,GAKG2,GAKG3,GAKG4,GAKG5,GAKG6,GAKG7 FROM GAAUF WHERE " +
                                      "    GAMANDANT=:GAMANDANT AND GAAUFKRS=:GAAUFKRS AND GAAUFLFD=:GAAUFLFD";
                    or1.Parameters.Add("GAMANDANT", OracleType.NVarChar).Value = dwData["GAMANDANT"].ToString();
                    or1.Parameters.Add("GAAUFKRS", OracleType.NVarChar).Value = dwData["GAAUFKRS"].ToString();
                    or1.Parameters.Add("GAAUFLFD", OracleType.NVarChar).Value = dwData["GAAUFLFD"].ToString();
                    break;
                case 6:

                    break;
                case 7:

                    break;
                case 8:

                    break;
            }
            // Whatever option ran, the first result table is renamed "GAAUF" and merged into a
            // fresh DataSet.
            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "GAAUF";
            }

            adsGAAUF.Merge(ds);

            return adsGAAUF;
        }

        //[GASTGA]订单规格/颜色主文件
        /// <summary>
        /// 根据调用类型，返回ADM.GASTGA的表方法
        /// [GASTGA]订单规格/颜色主文件 
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryGASTGA(System.Data.DataRow dwData, int option = 1)
        {
            // Returns GASTGA rows in a table named "GASTGA"; option 1 needs the full five-part key
            // from dwData and option 2 returns every row of one article.
            DataSet ads = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // Option 1 matches mandant, article, variant, colour and GAGPOS together, so
                    // at most the rows sharing that whole key come back.
                    or1.CommandText = "SELECT * FROM GASTGA WHERE " +
                                      "    GAGMANDANT=:GAGMANDANT AND GAGART=:GAGART AND GAGVAR=:GAGVAR AND GAGFARBE=:GAGFARBE AND GAGPOS=:GAGPOS";

                    or1.Parameters.Add("GAGMANDANT", OracleType.NVarChar).Value = dwData["GAGMANDANT"].ToString();
                    or1.Parameters.Add("GAGART", OracleType.NVarChar).Value = dwData["GAGART"].ToString();
                    or1.Parameters.Add("GAGVAR", OracleType.NVarChar).Value = dwData["GAGVAR"].ToString();
                    or1.Parameters.Add("GAGFARBE", OracleType.NVarChar).Value = dwData["GAGFARBE"].ToString();
                    or1.Parameters.Add("GAGPOS", OracleType.NVarChar).Value = dwData["GAGPOS"].ToString();
                    break;
                case 2:
                    // Option 2 filters on mandant and article only, returning every variant,
                    // colour and position of the article.
                    or1.CommandText = "SELECT * FROM GASTGA WHERE " +
                                      "    GAGMANDANT=:GAGMANDANT AND GAGART=:GAGART";

                    or1.Parameters.Add("GAGMANDANT", OracleType.NVarChar).Value = dwData["GAGMANDANT"].ToString();
                    or1.Parameters.Add("GAGART", OracleType.NVarChar).Value = dwData["GAGART"].ToString();
                    break;
            }

            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "GASTGA";
            }

            ads.Merge(ds);

            return ads;
        }
        /// <summary>
        /// 根据调用类型，返回ADM.GZKON的表方法
        /// [GZKON]订单尺寸表 
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryGZKON(System.Data.DataRow dwData, int option = 1)
        {
            // Option 1 looks up GZKON by mandant, article, variant, colour and position, all read
            // from dwData; the result is named "GZKON".
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            switch (option)
            {
                //订单尺寸表
                case 1:
                    or1.CommandText = "SELECT * FROM GZKON WHERE " +
                                      "    GZKMANDANT=:GZKMANDANT AND GZKART=:GZKART AND GZKVAR=:GZKVAR AND GZKFARBE=:GZKFARBE AND GZKPOS=:GZKPOS";

                    or1.Parameters.Add("GZKMANDANT", OracleType.NVarChar).Value = dwData["GZKMANDANT"].ToString();
                    or1.Parameters.Add("GZKART", OracleType.NVarChar).Value = dwData["GZKART"].ToString();
                    or1.Parameters.Add("GZKVAR", OracleType.NVarChar).Value = dwData["GZKVAR"].ToString();
                    or1.Parameters.Add("GZKFARBE", OracleType.NVarChar).Value = dwData["GZKFARBE"].ToString();
                    or1.Parameters.Add("GZKPOS", OracleType.NVarChar).Value = dwData["GZKPOS"].ToString();
                    break;
            }

            ds1 = Connect2Proxy(or1);
            if (ds1.Tables.Count > 0)
            {
                dt = ds1.Tables[0];
                dt.TableName = "GZKON";
            }

            ds.Merge(ds1);

            return ds;
        }

        //[GASTGA]查询单款号/细码/颜色时获取所有的子订单
        /// <summary>
        /// 查询单款号/细码/颜色时获取所有的子订单.[GASTGA]订单规格/颜色主文件 
        /// </summary>
        /// <param name="yart">货号</param>
        /// <param name="yvar">细码</param>
        /// <param name="ycolor">颜色</param>
        /// <returns></returns>
        public DataSet QueryGASTGA(string yart, string yvar, string ycolor)
        {
            // Returns all GASTGA rows for one article, variant and colour under the fixed mandant
            // "00", with every position of that combination.
            DataSet ads = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            or1.CommandText = "SELECT * FROM GASTGA WHERE " +
                              "    GAGMANDANT=:GAGMANDANT AND GAGART=:GAGART AND GAGVAR=:GAGVAR AND GAGFARBE=:GAGFARBE";

            or1.Parameters.Add("GAGMANDANT", OracleType.NVarChar).Value = "00";
            or1.Parameters.Add("GAGART", OracleType.NVarChar).Value = yart;
            or1.Parameters.Add("GAGVAR", OracleType.NVarChar).Value = yvar;
            or1.Parameters.Add("GAGFARBE", OracleType.NVarChar).Value = ycolor;

            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "GASTGA";
            }

            ads.Merge(ds);

            return ads;

        }
        /// <summary>
        /// [GASTGA]查询单款号时获取所有的子订单的颜色/细码
        /// </summary>
        /// <param name="yart">货号</param>
        /// <returns></returns>
        public DataSet QueryGASTGA(string yart)
        {
            // Returns just the article, variant and colour columns of every GASTGA row for the
            // article under mandant "00".
            DataSet ads = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            // There is no DISTINCT, so a variant/colour pair stored at several positions appears
            // once per row.
            or1.CommandText = "SELECT GAGART,GAGVAR,GAGFARBE FROM GASTGA WHERE " +
                              "    GAGMANDANT=:GAGMANDANT AND GAGART=:GAGART";

            or1.Parameters.Add("GAGMANDANT", OracleType.NVarChar).Value = "00";
            or1.Parameters.Add("GAGART", OracleType.NVarChar).Value = yart;

            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "GASTGA";
            }

            ads.Merge(ds);

            return ads;

        }

		//GLLG
        /// <summary>
        /// [GPDAT]销售分配表 
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryGLLG(System.Data.DataRow dwData, int option = 1)
        {
            // Despite its name, this method returns GPDAT rows linked through ZUTEI to one order,
            // in a table named "GPDAT".
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // ZUTEI rows for the order are joined to GPDAT on mandant and
                    // ZUPARTIE/GPPARTIE. The WHERE on ZUTEI columns leaves only GPDAT rows that
                    // matched, and DISTINCT keeps one copy when several ZUTEI rows point to the
                    // same GPDAT row.
                    or1.CommandText = " SELECT DISTINCT GP.* FROM ZUTEI RIGHT JOIN GPDAT GP ON ZUMANDANT=GPMANDANT AND ZUPARTIE=GPPARTIE " +
                                      "WHERE  ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD";

                    or1.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
                    or1.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
                    or1.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    break;
            }

            ds1 = Connect2Proxy(or1);
            if (ds1.Tables.Count > 0)
            {
                dt = ds1.Tables[0];
                // The table is named "GPDAT" after its content, so callers must look it up under
                // that name rather than "GLLG".
                dt.TableName = "GPDAT";
            }

            ds.Merge(ds1);

            return ds;
        }
        #endregion
        #endregion




        #region 查询人员及客户/供应商主数据

        #region QueryHRSTAMM
        /// <summary>
        /// 根据调用类型，返回ADM.HRSTAMM的表方法
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryHRSTAMM(System.Data.DataRow dwData, int option = 1)
        {
            // Returns HRSTAMM staff rows in a table named "HRSTAMM". Options 1 and 2 look up one
            // staff id, 1 also matching HRDFAX, while options 3 and 4 list id and name columns for
            // many staff.
            DataSet adsHRSTAMM = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = null;
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    // Option 1 matches only when HRDFAX equals the row's value as well as mandant
                    // and staff id.
                    or1.CommandText = "SELECT * FROM HRSTAMM WHERE " +
                            "HRMANDANT=:HRMANDANT AND HRBENID=:HRBENID AND HRDFAX=:HRDFAX";

                    or1.Parameters.Add("HRMANDANT", OracleType.NVarChar).Value = dwData["HRMANDANT"].ToString();
                    or1.Parameters.Add("HRBENID", OracleType.NVarChar).Value = dwData["HRBENID"].ToString();
                    or1.Parameters.Add("HRDFAX", OracleType.NVarChar).Value = dwData["HRDFAX"].ToString();
                    break;
                //职员主数据
                case 2:
                    or1.CommandText = "SELECT * FROM HRSTAMM WHERE " +
                            "HRMANDANT=:HRMANDANT AND HRBENID=:HRBENID";

                    or1.Parameters.Add("HRMANDANT", OracleType.NVarChar).Value = dwData["HRMANDANT"].ToString();
                    or1.Parameters.Add("HRBENID", OracleType.NVarChar).Value = dwData["HRBENID"].ToString();
                    break;
               
                //取出人员编号工作人员（全厂）
                case 3:
                    // Option 3 has no WHERE and binds nothing, so it reads id and names for all
                    // staff of every mandant and never touches dwData.
                    or1.CommandText = "SELECT HRBENID,HRVNAME,HRNNAME FROM HRSTAMM";                    
                    break;
                case 4:
                    // Option 4 narrows the same three-column list to one mandant.
                    or1.CommandText = "SELECT HRBENID,HRVNAME,HRNNAME FROM HRSTAMM WHERE HRMANDANT=:HRMANDANT ";

                    or1.Parameters.Add("HRMANDANT", OracleType.NVarChar).Value = dwData["HRMANDANT"].ToString();                    
                    break;

            }
            ds = Connect2Proxy(or1);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                dt.TableName = "HRSTAMM";
            }

            adsHRSTAMM.Merge(ds);

            return adsHRSTAMM;
        }
        #endregion QueryHRSTAMM

        #region QueryKDSTAMM
        /// <summary>
        ///  根据调用类型，返回客户/供应商主数据的表方法
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryKDSTAMM(System.Data.DataRow dwData, int option = 1)
        {
            // Unlike the order queries above, this method catches any exception, logs it through
            // Tracer and returns whatever was merged so far, which is an empty DataSet if the
            // failure came before the merge.
            DataSet adsKDSTAMM = new DataSet();
            DataTable dt = null;
            DataSet ds = new DataSet();
            try
            {
                // or1 is not declared in this method, so the command is stored in a holder that
                // QueryKUNDVER and QueryKSTAGZUO also assign.
                or1 = OracleDB.CreateCommand();
                switch (option)
                {
                    case 1:
                        or1.CommandText = "SELECT * FROM KDSTAMM WHERE " +
                                    "    KDMANDANT=:KDMANDANT AND KDKUNDNR=:KDKUNDNR";
                        or1.Parameters.Add("KDMANDANT", OracleType.NVarChar).Value = dwData["KDMANDANT"].ToString();
                        or1.Parameters.Add("KDKUNDNR", OracleType.NVarChar).Value = dwData["KDKUNDNR"].ToString();

                        break;
                    case 2:
                        // Option 2 lists contact columns (name, street, phone, telex, fax) for
                        // every customer or supplier of one mandant.
                        or1.CommandText = "SELECT KDMANDANT,KDKUNDNR,KDKUNDNA,KDNAME1, KDSTRASSE1,KDKNAME,KDTEL,KDTELEX,KDFAX FROM KDSTAMM WHERE " +
                                    "KDMANDANT=:KDMANDANT";
                        or1.Parameters.Add("KDMANDANT", OracleType.NVarChar).Value = dwData["KDMANDANT"].ToString();
                        break;
                    //取最大的客户/供应商编号
                    case -1:
                        // Option -1 returns a single row with a KDKUNDNR column holding the
                        // largest number for the mandant. Under SQL aggregate rules that value is
                        // NULL when the mandant has no rows.
                        or1.CommandText = "SELECT MAX(KDKUNDNR) AS KDKUNDNR FROM KDSTAMM WHERE " +
                                    "KDMANDANT=:KDMANDANT";
                        or1.Parameters.Add("KDMANDANT", OracleType.NVarChar).Value = dwData["KDMANDANT"].ToString();
                        break;
                }
                ds = Connect2Proxy(or1);
                if (ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    dt.TableName = "KDSTAMM";
                }

                adsKDSTAMM.Merge(ds);
            }
            catch (Exception ex)
            {
                // Only the stack trace and exception are logged; the caller learns of the failure
                // only from an empty result.
                Tracer.Error(ex.StackTrace, ex);
            }

            return adsKDSTAMM;
        }
        #endregion QueryKDSTAMM

        #region QueryKUNDADR
        /// <summary>
        /// 根据调用类型，返回[KUNDADR]地点客户部分主数据的表方法
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryKUNDADR(System.Data.DataRow dwData, int option = 1)
        {
            // Returns KUNDADR address rows in a table named "KUNDADR"; errors are logged and an
            // empty DataSet comes back.
            DataSet ads = new DataSet();
            DataSet ds1 = new DataSet();
            
            try
            {
                OracleCommand or1 = OracleDB.CreateCommand();
                switch (option)
                {
                    case 1:
                        // Option 1 filters by customer number only, so every address stored for
                        // that number is returned.
                        or1.CommandText = "SELECT * FROM KUNDADR   WHERE " +
                                    " KDAKUNDNR = :KDAKUNDNR";
                        or1.Parameters.Add("KDAKUNDNR", OracleType.NVarChar).Value = dwData["KDAKUNDNR"].ToString();
                        break;
                    case 2:
                        // Option 2 starts from VVLIEF rows for one mandant and VVLIEFSCH value and
                        // returns the KUNDADR row whose number and address key match VVKUNDNRE and
                        // VVADRSLL.
                        or1.CommandText = "SELECT KR.* FROM VVLIEF JOIN KUNDADR   KR ON VVKUNDNRE= KDAKUNDNR AND KDAADRSL=VVADRSLL " +
                                    " WHERE VVMANDANT=:VVMANDANT " +
                                    " AND VVLIEFSCH = :VVLIEFSCH";
                        or1.Parameters.Add("VVMANDANT", OracleType.NVarChar).Value = dwData["VVMANDANT"].ToString();
                        or1.Parameters.Add("VVLIEFSCH", OracleType.NVarChar).Value = dwData["VVLIEFSCH"].ToString();
                        break;
                }
                
                ds1 = Connect2Proxy(or1);
                if (ds1.Tables.Count > 0)
                {
                    // The table is renamed in place here instead of through a local variable, with
                    // the same effect as in the other methods.
                    ds1.Tables[0].TableName = "KUNDADR";
                }

                ads.Merge(ds1);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return ads;
        }
        #endregion QueryKUNDADR

        #region QueryKDANSP
        /// <summary>
        ///  根据调用类型，返回采购接触分配表的表方法[KDANSP]营业员
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryKDANSP(System.Data.DataRow dwData, int option = 1)
        {
            // The option argument is never read: every call returns all KDANSP rows for the
            // KDSKUNDNR in dwData, in a table named "KDANSP".
            DataSet ads = new DataSet();
            DataSet ds1 = new DataSet();
            
            try
            {
                OracleCommand or1 = OracleDB.CreateCommand();

                or1.CommandText = "SELECT * FROM KDANSP   WHERE " +
                                    " KDSKUNDNR = :KDSKUNDNR";
                or1.Parameters.Add("KDSKUNDNR", OracleType.NVarChar).Value = dwData["KDSKUNDNR"].ToString();
             
                ds1 = Connect2Proxy(or1);
                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = "KDANSP";
                }

                ads.Merge(ds1);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return ads;
        }
        #endregion QueryKDANSP

        #region QueryKUNDVER
        /// <summary>
        /// 根据调用类型，返回[KUNDVER]客户供应商版本文件的表方法
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryKUNDVER(System.Data.DataRow dwData, int option = 1)
        {
            // Returns KUNDVER rows for one customer or supplier in a table named "KUNDVER";
            // failures are logged and give an empty DataSet.
            DataSet adsKUNDVER = new DataSet();
            DataTable dt = null;
            DataSet ds = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                switch (option)
                {
                    
                    case 2:
                        // Option 2 matches mandant and customer number only, returning every
                        // KDVVB/KDVVG combination stored for it.
                        or1.CommandText = "SELECT * FROM KUNDVER WHERE " +
                                    "    KDVMANDANT=:KDVMANDANT AND KDVKUNDNR=:KDVKUNDNR";
                        or1.Parameters.Add("KDVMANDANT", OracleType.NVarChar).Value = dwData["KDVMANDANT"].ToString();
                        or1.Parameters.Add("KDVKUNDNR", OracleType.NVarChar).Value = dwData["KDVKUNDNR"].ToString();

                        break;

                    // Any option other than 2 falls through to this four-column match, so an
                    // unknown number such as 7 behaves like option 1 and needs KDVVB and KDVVG in
                    // dwData.
                    case 1:
                    default:
                         or1.CommandText = "SELECT * FROM KUNDVER WHERE " +
                                    "    KDVMANDANT=:KDVMANDANT AND KDVKUNDNR=:KDVKUNDNR AND KDVVB=:KDVVB AND KDVVG=:KDVVG";
                        or1.Parameters.Add("KDVMANDANT", OracleType.NVarChar).Value = dwData["KDVMANDANT"].ToString();
                        or1.Parameters.Add("KDVKUNDNR", OracleType.NVarChar).Value = dwData["KDVKUNDNR"].ToString();
                        or1.Parameters.Add("KDVVB", OracleType.NVarChar).Value = dwData["KDVVB"].ToString();                        
                        or1.Parameters.Add("KDVVG", OracleType.NVarChar).Value = dwData["KDVVG"].ToString();
                        break;
                }
                ds = Connect2Proxy(or1);
                if (ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    dt.TableName = "KUNDVER";
                }

                adsKUNDVER.Merge(ds);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return adsKUNDVER;
        }
        #endregion QueryKUNDVER

        #region QueryKSTAGZUO
        /// <summary>
        /// 根据调用类型，返回[KSTAGZUO]标准段落与客户供应商的关联的表方法
        /// </summary>
        /// <param name="dwData"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataSet QueryKSTAGZUO(System.Data.DataRow dwData, int option = 1)
        {
            // Returns KSTAGZUO rows in a table named "KSTAGZUO"; option 1 filters by mandant and
            // KSZLIEFNR, option 2 lists distinct column combinations for a mandant.
            DataSet adsKSTAGZUO = new DataSet();
            DataTable dt = null;
            DataSet ds = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();
                switch (option)
                {
                    case 1:
                        or1.CommandText = "SELECT * FROM KSTAGZUO WHERE " +
                                    "    KSZMANDANT=:KSZMANDANT AND KSZLIEFNR=:KSZLIEFNR";
                        or1.Parameters.Add("KSZMANDANT", OracleType.NVarChar).Value = dwData["KSZMANDANT"].ToString();
                        or1.Parameters.Add("KSZLIEFNR", OracleType.NVarChar).Value = dwData["KSZLIEFNR"].ToString();

                        break;
                    case 2:
                        // Option 2 ignores KSZLIEFNR and selects seven columns with DISTINCT, so a
                        // combination shared by several suppliers appears once.
                        or1.CommandText = "SELECT DISTINCT KSZMANDANT, KSZKSTKRS,KSZKST,KSZAGANG, KSZLO,KSZLB,KSZLP FROM KSTAGZUO WHERE " +
                                    "    KSZMANDANT=:KSZMANDANT";
                        or1.Parameters.Add("KSZMANDANT", OracleType.NVarChar).Value = dwData["KSZMANDANT"].ToString();

                        break;
                }
                    ds = Connect2Proxy(or1);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                        dt.TableName = "KSTAGZUO";
                    }

                    adsKSTAGZUO.Merge(ds);
            }
            catch (Exception ex)
            {
                // Exceptions from the query, such as a missing dwData column, are logged and the
                // method returns whatever was merged, an empty set if it failed earlier.
                Tracer.Error(ex.StackTrace, ex);
            }

            return adsKSTAGZUO;
        }
        #endregion QueryKSTAGZUO
        #endregion QUERY


    }
}
