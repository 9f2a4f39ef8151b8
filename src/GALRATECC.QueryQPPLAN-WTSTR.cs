/*
 * Methods of the partial class GALRATECC that each build one parameterised Oracle SELECT from a
 * DataRow of key values, send it through Connect2Proxy, rename the first returned table to a fixed
 * name and merge it into a new DataSet for the caller. The option argument picks which SQL text
 * and which input columns are used, so the caller must fill the row with the columns that option
 * reads. QueryQPPLAN, QueryQPSTEP, QueryWTSCHUSS and QueryTXTKON catch exceptions and return
 * whatever was merged, usually an empty DataSet. The other methods let exceptions from the row
 * lookup or the proxy reach the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OracleClient;
using Data2XML;

using ReflectionStudio.Core.Events;


using WPFExcelReport;
using System.Data.SqlClient;
using System.Windows;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : BaseFunction
    {
        #region "公开函数"

        /// <summary>
        /// 查询QPPLAN
        /// </summary>
        /// <param name="dwData">查找条件DATAROW</param>
        /// <param name="option">查询条件</param>
        /// <returns></returns>
        public DataSet QueryQPPLAN(System.Data.DataRow dwData,int option = 1)
        {
            // dsJMD is the DataSet handed back; it stays empty when the proxy returns no table or
            // an exception is caught, so callers receive an empty set rather than null.
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
           

            // Any failure, such as a missing column in dwData or an error from the proxy, is
            // logged with its stack trace and swallowed here.
            try
            {
                OracleCommand o1 = OracleDB.CreateCommand();

                // Every option other than 2 runs the same plan lookup by QPPPNRKRS and QPPPLFDNR,
                // because case 1 and default hold identical SQL.
                switch (option)
                {
                    case 1:
                        // Only plans whose QPPSPGRD equals the two-space literal are returned;
                        // ORDER BY 1,2,3 is positional, so the sort follows the table's first
                        // three columns.
                        o1.CommandText = "SELECT* FROM QPPLAN WHERE  QPPSPGRD='  ' AND QPPPNRKRS=:QPPPNRKRS AND QPPPLFDNR=:QPPPLFDNR ORDER BY 1,2,3";

                        // ToString turns a DBNull column into an empty string, so a missing key is
                        // bound as an empty value and not as SQL NULL.
                        o1.Parameters.Add("QPPPNRKRS", OracleType.NVarChar).Value = dwData["QPPPNRKRS"].ToString();
                        o1.Parameters.Add("QPPPLFDNR", OracleType.NVarChar).Value = dwData["QPPPLFDNR"].ToString();
                        break;

                    case 2:
                        o1.CommandText = "SELECT* FROM QPPLAN WHERE   QPPSPGRD='  ' AND QPPMANDANT=:QPPMANDANT ORDER BY 1,2,3";
                        // Option 2 filters by QPPMANDANT alone and can return every plan of that
                        // mandant.
                        o1.Parameters.Add("QPPMANDANT", OracleType.NVarChar).Value = dwData["QPPMANDANT"].ToString();
                        break;

                    default:
                        o1.CommandText = "SELECT* FROM QPPLAN WHERE   QPPSPGRD='  ' AND QPPPNRKRS=:QPPPNRKRS AND QPPPLFDNR=:QPPPLFDNR ORDER BY 1,2,3";

                        o1.Parameters.Add("QPPPNRKRS", OracleType.NVarChar).Value = dwData["QPPPNRKRS"].ToString();
                        o1.Parameters.Add("QPPPLFDNR", OracleType.NVarChar).Value = dwData["QPPPLFDNR"].ToString();
                        break;
                }

                // The proxy executes the command; its first table is renamed QPPLAN so callers can
                // read it by name after the merge.
                dsII = Connect2Proxy(o1);

                if (dsII.Tables.Count > 0)
                {
                    dsII.Tables[0].TableName = "QPPLAN";
                    // Merging happens only inside this check, so with no table the returned set
                    // has no tables at all.
                    dsJMD.Merge(dsII);
                }
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }

            return dsJMD;
        }
        /// <summary>
        /// 查询当立即明细表QPSTEP的数据
        /// </summary>
        /// <param name="option">1:查寻通用立即明细信息；2:按工件查寻检验步骤</param>
        /// <param name="dwData"></param>
        /// <returns></returns>
        public DataSet QueryQPSTEP(System.Data.DataRow dwData,int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            
            try
            {
                OracleCommand o1 = OracleDB.CreateCommand();

                // Option 1 uses an inner join, so a step whose QPSMERKM has no QPMERKM row is left
                // out; option 2 uses left joins and keeps such steps with null characteristic
                // columns.
                switch (option)
                {
                    case 1:
                        o1.CommandText = "SELECT M.QPMKURZB,M.QPMMEEH,M.QPMBEZ,S.*  FROM QPSTEP S,QPMERKM M WHERE S.QPSMERKM=M.QPMMERKM  AND     QPSPNRKRS=:QPSPNRKRS AND QPSPLFDNR=:QPSPLFDNR";

                        o1.Parameters.Add("QPSPNRKRS", OracleType.NVarChar).Value = dwData["QPSPNRKRS"].ToString();
                        o1.Parameters.Add("QPSPLFDNR", OracleType.NVarChar).Value = dwData["QPSPLFDNR"].ToString();
                        break;

                    case 2:
                        // The WAPART and WAPVAR conditions sit in the ON clause of the WAPROF
                        // join, so they only decide which limit rows attach to a step and never
                        // remove steps; QPSMERKM and WAPANFART are compared after RTRIM, and rows
                        // are ordered by QPSSTEP.
                        o1.CommandText = "SELECT M.QPMKURZB,M.QPMMEEH,M.QPMBEZ,QPMNORM,WAPBEM, WAPBIS,WAPME,WAPMIN,WAPMAX,S.*  FROM QPSTEP S LEFT JOIN QPMERKM M ON S.QPSMERKM=M.QPMMERKM LEFT JOIN WAPROF ON RTRIM(QPSMERKM)= RTRIM(WAPANFART)  AND WAPART=:WAPART AND WAPVAR=:WAPVAR WHERE QPSPNRKRS=:QPSPNRKRS AND  QPSPLFDNR=:QPSPLFDNR ORDER BY QPSSTEP";

                        // Option 2 reads the QPZ-prefixed columns of the input row, such as
                        // QPZPNRKRS and QPZART, not the QPS ones that option 1 reads.
                        o1.Parameters.Add("QPSPNRKRS", OracleType.NVarChar).Value = dwData["QPZPNRKRS"].ToString();
                        o1.Parameters.Add("QPSPLFDNR", OracleType.NVarChar).Value = dwData["QPZPLFDNR"].ToString();
                        o1.Parameters.Add("WAPART", OracleType.NVarChar).Value = dwData["QPZART"].ToString();
                        // WAPVAR is bound to the result of Left on QPZVAR with length 2, not to
                        // the full variant string.
                        o1.Parameters.Add("WAPVAR", OracleType.NVarChar).Value = Left(dwData["QPZVAR"].ToString(), 2);
                        break;
                }



                dsII = Connect2Proxy(o1);

                if (dsII.Tables.Count > 0)
                {
                    // Here the merge runs even when no table came back; merging an empty DataSet
                    // adds nothing to dsJMD.
                    dsII.Tables[0].TableName = "QPSTEP";
                }
                dsJMD.Merge(dsII);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            }



           
            return dsJMD;
        }
        /// <summary>
        /// 查询SDDAT数据
        /// </summary>
        /// <param name="dwSDDAT">查询DATAROW</param>
        /// <param name="option">查询类型 1：单纯查询数据；2：查询密钥；3：查询二级密钥最大日期</param>
        /// <returns>DataSet结果集</returns>
        public DataSet QuerySDDAT(System.Data.DataRow dwSDDAT,int option = 1)
        {
            // This method has no try/catch, so a missing column or a proxy error propagates to the
            // caller.
            DataSet dsJMD = new DataSet();
            DataSet dsSDD = new DataSet();
            
            OracleCommand o1 = OracleDB.CreateCommand();
            DataTable dt = null;

            o1 = OracleDB.CreateCommand();

            // Options 1 and 2 run the same exact-key lookup on SDSA and SDKEY; 9999 returns every
            // key for the SDSA; any other option value is not given a query here.
            switch (option)
            {

                case 1://单纯查询数据
                    o1.CommandText = "SELECT * FROM SDDAT WHERE SDSA=:SDSA AND SDKEY =:SDKEY";

                    o1.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwSDDAT["SDSA"].ToString();
                    o1.Parameters.Add("SDKEY", OracleType.NVarChar).Value = dwSDDAT["SDKEY"].ToString();
                    break;

                case 2://查询二级密钥
                    o1.CommandText = "SELECT * FROM SDDAT WHERE SDSA=:SDSA AND SDKEY =:SDKEY";
                    o1.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwSDDAT["SDSA"].ToString();
                    o1.Parameters.Add("SDKEY", OracleType.NVarChar).Value = dwSDDAT["SDKEY"].ToString();
                    break;
                case 3://查询二级密钥 根据最大日期查询 获得有效二级密码
                    // Option 3 returns SDKEY cut to characters 3 to 5 and SDDATEN cut to
                    // characters 2 to 11 (SUBSTR is 1-based), only for keys ending in V; for
                    // example a stored key ABCDEV comes back as CDE.
                    o1.CommandText = "SELECT SDSA,SUBSTR(SDKEY,3,3)AS SDKEY,SUBSTR(SDDATEN,2,10) AS SDDATEN  FROM SDDAT WHERE SDSA=:SDSA AND SDKEY LIKE '%V'";
                    o1.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwSDDAT["SDSA"].ToString();
                    break;
                
                case 9999://查询所有KEY
                    o1.CommandText = "SELECT * FROM SDDAT WHERE SDSA=:SDSA";
                    o1.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwSDDAT["SDSA"].ToString();
                    break;
            }
                
            dsSDD = Connect2Proxy(o1);

            if (dsSDD.Tables.Count > 0)
            {
                dt = dsSDD.Tables[0];
                // The first table is renamed SDDAT before the merge so the caller can read it
                // under that name.
                dt.TableName = "SDDAT";

                dsJMD.Merge(dsSDD);
            }



            return dsJMD;
        }
        /// <summary>
        /// 查询附带V安全科序的的内容
        /// </summary>
        /// <param name="dwData">DataRow的值</param>
        /// <param name="option">查询类型：1 表示只查询A区，2 表示查询符合安科序的A区,3 附带到具体工序的SAPD</param>
        /// <returns></returns>
        public DataSet QuerySTUELI(DataRow dwData, int option = 1)
        {

            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtMS;

            OracleCommand o1 = OracleDB.CreateCommand();

            


            // Options 1 and 2 run identical SQL, an exact match on mandant and STUELISAPD; only
            // option 3 differs.
            switch (option)
            {
                case 1://A区查询
                    o1.CommandText = "SELECT * FROM STUELI WHERE    STUELIMANDANT=:STUELIMANDANT AND STUELISAPD=:STUELISAPD ";

                    o1.Parameters.Add("STUELIMANDANT", OracleType.NVarChar).Value = dwData["STUELIMANDANT"].ToString();
                    o1.Parameters.Add("STUELISAPD", OracleType.NVarChar).Value = dwData["STUELISAPD"].ToString();
                    break;
                case 2://安全科序查询行
                    o1.CommandText = "SELECT * FROM STUELI WHERE    STUELIMANDANT=:STUELIMANDANT AND STUELISAPD=:STUELISAPD ";

                    o1.Parameters.Add("STUELIMANDANT", OracleType.NVarChar).Value = dwData["STUELIMANDANT"].ToString();
                    o1.Parameters.Add("STUELISAPD", OracleType.NVarChar).Value = dwData["STUELISAPD"].ToString();
                    break;
                case 3://附带到具体工序的SAPD，查询限定区域的安全科序
                    // Option 3 compares characters 15 to 34 of STUELISAPD with the input and keeps
                    // rows whose STUELIDATEN characters 55 to 56 are 'R ', FL or GS; column A maps
                    // these codes to XXX, FACE: and GROUND:, and B multiplies the first four
                    // characters of STUELIDATEN by 0.1 and appends a percent sign and STUELISASB,
                    // so 0125 becomes 12.5% followed by STUELISASB. D keeps those four characters
                    // as text, and DISTINCT drops repeated rows.
                    o1.CommandText = "SELECT DISTINCT TRIM(SUBSTR(STUELISAPD,15,20)) AS C, DECODE(TRIM(SUBSTR(STUELIDATEN,55,2)),'R','XXX','FL','FACE:','GS','GROUND:') AS A,  TO_NUMBER(SUBSTR(STUELIDATEN,1,4))*0.1||'%'||TRIM(STUELISASB) AS B ,SUBSTR(STUELIDATEN,1,4) AS D    FROM STUELI WHERE SUBSTR(STUELIDATEN,55,2) IN ('R ','FL','GS')     AND STUELIMANDANT=:STUELIMANDANT AND SUBSTR(STUELISAPD,15,20)=:STUELISAPD   ORDER BY C,A,D DESC";


                    o1.Parameters.Add("STUELIMANDANT", OracleType.NVarChar).Value = dwData["STUELIMANDANT"].ToString();
                    // The input key is passed through Left with length 20 so that it lines up with
                    // the 20-character slice taken from the stored STUELISAPD.
                    o1.Parameters.Add("STUELISAPD", OracleType.NVarChar).Value = Left(dwData["STUELISAPD"].ToString(), 20);
                    break;
            }






            // No exception handling surrounds this call, so a proxy error reaches the caller.
            dsII = Connect2Proxy(o1);

            if (dsII.Tables.Count > 0)
            {
                dtMS = dsII.Tables[0];
                dtMS.TableName = "STUELI";
            }

            dsJMD.Merge(dsII);

            return dsJMD;
        }
        /// <summary>
        /// 查询文本模块
        /// </summary>
        /// <param name="dwInput"></param>
        /// <param name="option">1：按全称查询；2：按前缀查询；3：按当前工件的故障树查询</param>
        /// <returns></returns>
        public DataSet QueryTXTKON(DataRow dwInput,int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtMS;
            String strKey = "";

            // The catch below discards exceptions without logging them, so a failed text lookup
            // returns the same empty DataSet as a lookup that found no text.
            try
            {


                // Unlike the other queries, this one assigns the member or1 and does not use a
                // local command.
                or1 = OracleDB.CreateCommand();
                switch (option)
                {
                    case 1:
                        or1.CommandText = "SELECT TRIM(TXTISIND) AS TXTISIND,TXTITXTART,TXTIPIND,TXTKPOS,TXTKTEXT FROM TXTIND T JOIN TXTKON ON TXTIMANDANT=TXTKMANDANT AND  TXTIPIND=TXTKPIND WHERE TXTIMANDANT=:TXTIMANDANT AND TXTISIND=:TXTISIND AND TXTITXTART=:TXTITXTART ORDER BY 1,2,3,4";

                        // The row values are bound as objects without ToString, so a DBNull in
                        // dwData is passed through as DBNull.
                        or1.Parameters.Add("TXTIMANDANT", OracleType.NVarChar).Value = dwInput["TXTIMANDANT"];
                        or1.Parameters.Add("TXTITXTART", OracleType.NVarChar).Value = dwInput["TXTITXTART"];
                        or1.Parameters.Add("TXTISIND", OracleType.NVarChar).Value = dwInput["TXTISIND"];
                        
                        break;
                    case 2:
                         strKey = dwInput["TXTISIND"].ToString();
                         // Option 2 is a prefix search: the key gets a percent sign appended and
                         // is matched with LIKE, so AB finds AB and ABX; any percent sign or
                         // underscore already in the key also acts as a wildcard.
                         or1.CommandText = "SELECT TRIM(TXTISIND) AS TXTISIND,TXTITXTART,TXTIPIND,TXTKPOS,TXTKTEXT FROM TXTIND T JOIN TXTKON ON TXTIMANDANT=TXTKMANDANT AND  TXTIPIND=TXTKPIND WHERE TXTIMANDANT=:TXTIMANDANT AND TXTISIND LIKE :TXTISIND AND TXTITXTART=:TXTITXTART ORDER BY 1,2,3,4";
                         or1.Parameters.Add("TXTIMANDANT", OracleType.NVarChar).Value = dwInput["TXTIMANDANT"];
                         or1.Parameters.Add("TXTITXTART", OracleType.NVarChar).Value = dwInput["TXTITXTART"];
                         or1.Parameters.Add("TXTISIND", OracleType.NVarChar).Value = strKey + "%";
                        break;
                    case 3:
                        // Option 3 starts from the order positions in VKPOS, excluding VKPSA AJ,
                        // and finds VAD text indexes whose first 29 characters of TXTISIND equal
                        // VKPKOLL followed by VKPART, with TXTISPRACHKZ equal to two spaces;
                        // DISTINCT removes duplicates when several positions share one key.
                        or1.CommandText = "SELECT DISTINCT TRIM(TXTISIND) AS TXTISIND,TXTITXTART,TXTIPIND,TXTKPOS,TXTKTEXT FROM TXTIND T JOIN VKPOS  P ON T.TXTIMANDANT=VKPMANDANT AND T.TXTITXTART='VAD' AND SUBSTR(T.TXTISIND,1,29)=VKPKOLL||VKPART AND TXTISPRACHKZ='  ' JOIN TXTKON K ON TXTIMANDANT=TXTKMANDANT AND  TXTIPIND=TXTKPIND WHERE VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ' AND P.VKPAUFKRS=:VKPAUFKRS AND P.VKPAUFLFD=:VKPAUFLFD   ORDER BY 1,2,3,4";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwInput["VKPMANDANT"];
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwInput["VKPAUFKRS"];
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwInput["VKPAUFLFD"];
                        break;
                }


                dsII = Connect2Proxy(or1);
                
                if (dsII.Tables.Count > 0)
                {
                    dtMS = dsII.Tables[0];
                    // The result table is renamed TXTKON, although the rows combine TXTIND and
                    // TXTKON columns.
                    dtMS.TableName = "TXTKON";
                }
                dsJMD.Merge(dsII);
            }
            catch (Exception)
            {
                
            }



            return dsJMD;
        }
        /// <summary>
        /// Reads WAPROF rows: option 1 by mandant, WAPWAKZ, article and variant; option 2 also by
        /// WAPANFART; option 5 by purchase order. No exceptions are caught, so failures reach the
        /// caller.
        /// </summary>
        public DataSet QueryWAPROF(System.Data.DataRow dwData, int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtWAPROF;

            
            OracleCommand o1 = OracleDB.CreateCommand();


          




            switch (option)
            {
                case 1:
                    o1.CommandText = "SELECT *FROM WAPROF WHERE     WAPMANDANT=:WAPMANDANT AND WAPWAKZ=:WAPWAKZ AND WAPART=:WAPART  AND WAPVAR=:WAPVAR";

                    o1.Parameters.Add("WAPMANDANT", OracleType.NVarChar).Value = dwData["WAPMANDANT"].ToString();
                    o1.Parameters.Add("WAPWAKZ", OracleType.NVarChar).Value = dwData["WAPWAKZ"].ToString();
                    o1.Parameters.Add("WAPART", OracleType.NVarChar).Value = dwData["WAPART"].ToString();
                    o1.Parameters.Add("WAPVAR", OracleType.NVarChar).Value = dwData["WAPVAR"].ToString();
                    break;
                case 2:
                    o1.CommandText = "SELECT *FROM WAPROF WHERE     WAPMANDANT=:WAPMANDANT AND WAPWAKZ=:WAPWAKZ AND WAPART=:WAPART  AND WAPVAR=:WAPVAR AND WAPANFART=:WAPANFART";

                    o1.Parameters.Add("WAPMANDANT", OracleType.NVarChar).Value = dwData["WAPMANDANT"].ToString();
                    o1.Parameters.Add("WAPWAKZ", OracleType.NVarChar).Value = dwData["WAPWAKZ"].ToString();
                    o1.Parameters.Add("WAPART", OracleType.NVarChar).Value = dwData["WAPART"].ToString();
                    o1.Parameters.Add("WAPVAR", OracleType.NVarChar).Value = dwData["WAPVAR"].ToString();
                    o1.Parameters.Add("WAPANFART", OracleType.NVarChar).Value = dwData["WAPANFART"].ToString();
                    break;
               //查询火工品文本信息
                case 5:
                    // Option 5 joins purchase positions EKPOS, excluding EKPSA AJ, to WAPROF rows
                    // flagged WAPWAKZ F; EKPART is converted with utl_raw.cast_to_varchar2 before
                    // it is compared with WAPART, and QPMKURZB is left-joined from QPMERKM by
                    // WAPANFART.
                    o1.CommandText = "SELECT DISTINCT LF.*,M.QPMKURZB FROM EKPOS FL JOIN WAPROF LF ON FL.EKPMANDANT=WAPMANDANT AND WAPWAKZ='F'  AND utl_raw.cast_to_varchar2(EKPART)= LF.WAPART LEFT JOIN QPMERKM M ON M.QPMMERKM=LF.WAPANFART WHERE EKPSA<>'AJ' AND EKPMANDANT=:EKPMANDANT AND EKPAUFKRS=:EKPAUFKRS AND EKPAUFLFD=:EKPAUFLFD";

                    // Option 5 reads the EKK-prefixed columns of the input row and binds them to
                    // the EKP parameters, so dwData must carry EKKMANDANT, EKKAUFKRS and
                    // EKKAUFLFD.
                    o1.Parameters.Add("EKPMANDANT", OracleType.NVarChar).Value = dwData["EKKMANDANT"].ToString();
                    o1.Parameters.Add("EKPAUFKRS", OracleType.NVarChar).Value = dwData["EKKAUFKRS"].ToString();
                    o1.Parameters.Add("EKPAUFLFD", OracleType.NVarChar).Value = dwData["EKKAUFLFD"].ToString();
                    break;
            }



            dsII = Connect2Proxy(o1);

            if (dsII.Tables.Count > 0)
            {
                dtWAPROF = dsII.Tables[0];
                // The first table is renamed WAPROF, which in option 5 also carries QPMKURZB.
                dtWAPROF.TableName = "WAPROF";
            }

            dsJMD.Merge(dsII);

            return dsJMD;
        }


        /// <summary>
        /// 查询WASTPASS火工品配置表
        /// </summary>
        /// <param name="dwData"></param>
        /// <returns></returns>
        public DataSet QueryWASTPASS(System.Data.DataRow dwData)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtWASTPASS;


            OracleCommand o1 = OracleDB.CreateCommand();

            // One fixed query with no option: an exact match on mandant, article and variant.
            o1.CommandText = "SELECT *FROM WASTPASS WHERE     WSPMANDANT=:WSPMANDANT AND WSPART=:WSPART AND WSPVAR=:WSPVAR";

            o1.Parameters.Add("WSPMANDANT", OracleType.NVarChar).Value = dwData["WSPMANDANT"].ToString();
            o1.Parameters.Add("WSPART", OracleType.NVarChar).Value = dwData["WSPART"].ToString();
            o1.Parameters.Add("WSPVAR", OracleType.NVarChar).Value = dwData["WSPVAR"].ToString();



            dsII = Connect2Proxy(o1);

            if (dsII.Tables.Count > 0)
            {
                dtWASTPASS = dsII.Tables[0];
                dtWASTPASS.TableName = "WASTPASS";
            }

            // The merge runs whether or not a table came back; with none, the returned set is
            // empty.
            dsJMD.Merge(dsII);

            return dsJMD;
        }
        /// <summary>
        /// Reads WASTKE rows: option 1 by full key including colour WAKWCOL, option 2 through an
        /// order's WDECK rows. No exceptions are caught here.
        /// </summary>
        public DataSet QueryWASTKE(System.Data.DataRow dwData, int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtWASTKE;

            
            OracleCommand o1 = OracleDB.CreateCommand();

            











            switch (option)
            {
                
                case 1:
                    o1.CommandText = "SELECT * FROM WASTKE WHERE WAKMANDANT=:WAKMANDANT AND WAKART=:WAKART AND WAKVAR=:WAKVAR AND WAKWCOL=:WAKWCOL";

                    o1.Parameters.Add("WAKMANDANT", OracleType.NVarChar).Value = dwData["WAKMANDANT"].ToString();
                    o1.Parameters.Add("WAKART", OracleType.NVarChar).Value = dwData["WAKART"].ToString();
                    o1.Parameters.Add("WAKVAR", OracleType.NVarChar).Value = dwData["WAKVAR"].ToString();
                    o1.Parameters.Add("WAKWCOL", OracleType.NVarChar).Value = dwData["WAKWCOL"].ToString();
                    break;
                case 2:
                    //查询装配成本
                    o1.CommandText = "SELECT DISTINCT K.* FROM WDECK  WD  JOIN WASTAMM W ON WDART=W.WAART AND WDVAR=W.WAVAR JOIN WASTKE K ON WAART=WAKART AND WAVAR=WAKVAR AND WAKWCOL=WDFARBE WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";


                    // Option 2 reads WD-prefixed columns of the input row, not the WAK ones option
                    // 1 uses.
                    o1.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    o1.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    o1.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    break;
            }



            dsII = Connect2Proxy(o1);

            if (dsII.Tables.Count > 0)
            {
                dtWASTKE = dsII.Tables[0];
                dtWASTKE.TableName = "WASTKE";
            }

            dsJMD.Merge(dsII);

            return dsJMD;
        }
        public DataSet QueryWASTGA(System.Data.DataRow dwData,int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtWASTGA;

            
            OracleCommand o1 = OracleDB.CreateCommand();

         


            switch (option)
            {
                //指定WAGART，WAGVAR独有的成本信息
                case 1:
                    // Selects one row by its full key, including colour, WAGPSA, position and
                    // follow-up position.
                    o1.CommandText = "SELECT * FROM WASTGA WHERE    WAGMANDANT=:WAGMANDANT AND WAGART=:WAGART AND WAGVAR=:WAGVAR AND WAGWCOL=:WAGWCOL AND WAGPSA=:WAGPSA AND WAGPOS=:WAGPOS AND WAGFOLGEPOS=:WAGFOLGEPOS";

                    o1.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = dwData["WAGMANDANT"].ToString();
                    o1.Parameters.Add("WAGART", OracleType.NVarChar).Value = dwData["WAGART"].ToString();
                    o1.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = dwData["WAGVAR"].ToString();
                    o1.Parameters.Add("WAGWCOL", OracleType.NVarChar).Value = dwData["WAGWCOL"].ToString();
                    o1.Parameters.Add("WAGPSA", OracleType.NVarChar).Value = dwData["WAGPSA"].ToString();
                    o1.Parameters.Add("WAGPOS", OracleType.NVarChar).Value = dwData["WAGPOS"].ToString();
                    // WAGFOLGEPOS is bound with OracleType.Number, unlike the other parameters,
                    // while its value is the column's string form.
                    o1.Parameters.Add("WAGFOLGEPOS", OracleType.Number).Value = dwData["WAGFOLGEPOS"].ToString();
                    break;
               //按FL工厂指令查询
                case 4:
                    // Option 4 creates a new command that replaces the one made at the start of
                    // the method before any text is set.
                    o1 = OracleDB.CreateCommand();
                    // Option 4 returns WASTGA rows whose mandant, article and variant match WDECK
                    // rows of the given order with WDSA K, WDTYP B and WDWAKZ F; DISTINCT WF.*
                    // collapses rows reached through several WDECK lines.
                    o1.CommandText = "SELECT DISTINCT   WF.* FROM WDECK WD RIGHT JOIN WASTGA WF ON  WAGMANDANT=WDMANDANT AND WAGART=WDART AND WAGVAR=WDVAR WHERE WDMANDANT=:WDMANDANT AND WDSA='K' AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD";

                    o1.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    o1.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    o1.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();

                    break;
                case 2:
                    

                    break;
                default:
                    // Every option not listed, such as 3, returns all WASTGA rows for the mandant,
                    // article and variant, across all colours and positions.
                    o1.CommandText = "SELECT * FROM WASTGA WHERE    WAGMANDANT=:WAGMANDANT AND WAGART=:WAGART AND WAGVAR=:WAGVAR";

                    o1.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = dwData["WAGMANDANT"].ToString();
                    o1.Parameters.Add("WAGART", OracleType.NVarChar).Value = dwData["WAGART"].ToString();
                    o1.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = dwData["WAGVAR"].ToString();

                    break;
            }          
           

            dsII = Connect2Proxy(o1);


            if (dsII.Tables.Count > 0)
            {
                dtWASTGA = dsII.Tables[0];
                // The first table is renamed WASTGA before merging so callers read it by that
                // name.
                dtWASTGA.TableName = "WASTGA";
            }

            dsJMD.Merge(dsII);

            return dsJMD;
        }
        /// <summary>
        /// Looks up WTSCHUSS rows by WTSMANDANT and WTSSFLGNR; errors are logged through Tracer and
        /// an empty DataSet is returned.
        /// </summary>
        public DataSet QueryWTSCHUSS(System.Data.DataRow dwData)
        {
          
            DataSet dsJMD = new DataSet();
            DataSet dsII = new DataSet();
            DataTable dtW;


            try
            {
                OracleCommand o1 = OracleDB.CreateCommand();

                o1.CommandText = "SELECT * FROM WTSCHUSS WHERE WTSMANDANT=:WTSMANDANT AND WTSSFLGNR=:WTSSFLGNR";

                o1.Parameters.Add("WTSMANDANT", OracleType.NVarChar).Value = dwData["WTSMANDANT"].ToString();
                o1.Parameters.Add("WTSSFLGNR", OracleType.NVarChar).Value = dwData["WTSSFLGNR"].ToString();



                dsII = Connect2Proxy(o1);

                if (dsII.Tables.Count > 0)
                {
                    dtW = dsII.Tables[0];
                    dtW.TableName = "WTSCHUSS";
                }

                // The merge runs even with no table; the returned set is then empty.
                dsJMD.Merge(dsII);


            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace, ex);
            } 

            return dsJMD;
        }
        /// <summary>
        /// Reads WTSTR rows by mandant, article and variant; option 1 and every other value run the
        /// identical query, and no exceptions are caught.
        /// </summary>
        public DataSet QueryWTSTR(DataRow dwData,int option = 1)
        {
            DataSet dsJMD = new DataSet();
            DataSet dsWTSTR = new DataSet();
            DataTable dtWTSTR;

            
            

            OracleCommand o1 = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    o1.CommandText = "SELECT * FROM WTSTR WHERE    WTIMANDANT=:WTIMANDANT AND WTIART=:WTIART AND WTIVAR=:WTIVAR";


                    o1.Parameters.Add("WTIMANDANT", OracleType.NVarChar).Value = dwData["WTIMANDANT"].ToString();
                    o1.Parameters.Add("WTIART", OracleType.NVarChar).Value = dwData["WTIART"].ToString();
                    o1.Parameters.Add("WTIVAR", OracleType.NVarChar).Value = dwData["WTIVAR"].ToString();
                    break;

                
                case 2:
                default:
                    o1.CommandText = "SELECT * FROM WTSTR WHERE    WTIMANDANT=:WTIMANDANT AND WTIART=:WTIART AND WTIVAR=:WTIVAR";


                    o1.Parameters.Add("WTIMANDANT", OracleType.NVarChar).Value = dwData["WTIMANDANT"].ToString();
                    o1.Parameters.Add("WTIART", OracleType.NVarChar).Value = dwData["WTIART"].ToString();
                    o1.Parameters.Add("WTIVAR", OracleType.NVarChar).Value = dwData["WTIVAR"].ToString();
                    break;
            }

            dsWTSTR = Connect2Proxy(o1);

            if (dsWTSTR.Tables.Count > 0)
            {
                dtWTSTR = dsWTSTR.Tables[0];
                // The first table is renamed WTSTR before the merge so callers read it under that
                // name.
                dtWTSTR.TableName = "WTSTR";
            }

            dsJMD.Merge(dsWTSTR);

            return dsJMD;
        }






        #endregion
    }
}
