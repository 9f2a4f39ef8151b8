/************************************************************************************
      描述:  将查询数据库放在这个里面，以后会经常使用这些方法
      时间： 2020-05-26
************************************************************************************/
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Xml.Linq;

namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// 查询数据表，并调用XML转换成方法生成带树状结构的XML文件
        /// </summary>
        public XDocument QueryVAFARBEN(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {
            // The result table and the XML both come from ds1, which the proxy call replaces.
            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();
            // XDoc stays null, and is returned as null, if anything throws before Convert2XML
            // returns, because the catch below does nothing.
            XDocument XDoc = null;
            // This name is given to the result table and passed to Convert2XML as root1, so the
            // table name and the XML node name match.
            string currentTable = "VAFARBEN";
            OracleCommand cmn;
            try
            {
                // i is the position in p for the next row. It starts at 0 so the first row gets
                // the first label.
                int i = 0;
                // Rotating labels written into PHOTO. The loop below cycles through all seven in
                // this order: P3, P4, P5, P6, P2, P1, P10.
                List<string> p = new List<string>();
                p.Add("P3");
                p.Add("P4");
                p.Add("P5");
                p.Add("P6");
                p.Add("P2");
                p.Add("P1");
                p.Add("P10");

                cmn = OracleDB.CreateCommand();

                // With no row to filter by, every VAFARBEN row with the literal VAFMANDANT value
                // is read. Otherwise the query is narrowed to the colour rows of one article.
                if (dwData == null)//查询所有
                    cmn.CommandText = "SELECT ROWNUM AS MAINKEY, VAFMANDANT,VAFKOLL,VAFART,VAFFARBE,VAFBEZ,VAFFFARBE,VAFCOLORIT,VAFBESCHICH, Trim(VAFART)||Trim(VAFFARBE)||'.jpg'  AS PHOTO FROM VAFARBEN WHERE VAFMANDANT='00'";
                else//只查询不为空的表格
                {
                    // This branch replaces CommandText outright. The EQ clause below is appended
                    // afterwards, so it ANDs onto whichever WHERE was chosen.
                    cmn.CommandText = "SELECT ROWNUM AS MAINKEY, VAFMANDANT,VAFKOLL,VAFART,VAFFARBE,VAFBEZ,VAFFFARBE,VAFCOLORIT,VAFBESCHICH, Trim(VAFART)||Trim(VAFFARBE)  AS PHOTO FROM VAFARBEN   WHERE VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART=:VAFART";
                    // dwData must have the columns VAAMANDANT, VAAKOLL and VAAART, as a row from
                    // QueryVAART does. A missing column throws, and the catch then returns null. A
                    // DBNull value becomes an empty string through ToString.
                    cmn.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
                    cmn.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                }

                // Only the exact string "EQ" adds the date filter. "LE", the default, or any other
                // value reads without a date limit.
                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // Both :TODAY occurrences use the single TODAY parameter added below, bound by
                    // name. A row matches if either its change date or its creation date is on or
                    // after that value.
                    cmn.CommandText += " AND (VAFAENDDAT>=:TODAY OR VAFNEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                // Connect2Proxy runs the command and returns a DataSet. Only its first table is
                // used from here on.
                ds1 = base.Connect2Proxy(cmn);

                // Renaming, text conversion, the copy into tb and CompressMainkey all happen only
                // when a table came back. When nothing comes back, tb keeps the caller's value.
                if (ds1.Tables.Count > 0)
                {
                    // The table is renamed so that ds1 and the copy in tb carry the same name that
                    // is passed to Convert2XML as root1.
                    ds1.Tables[0].TableName = currentTable;
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                       
                        // Each VAFBEZ value goes through gb2312.Convert and is written back. This
                        // happens before the copy, so both tb and the XML carry the converted
                        // text.
                        dr["VAFBEZ"] = gb2312.Convert(dr["VAFBEZ"].ToString(), null, null, null);
                        // The PHOTO value built by the SQL is overwritten with the next rotating
                        // label. Worked example with 9 rows: rows 0 to 6 get P3, P4, P5, P6, P2,
                        // P1, P10. After row 6, i becomes 7, which exceeds 6, so i resets to 0.
                        // Rows 7 and 8 then get P3 and P4.
                        dr["PHOTO"] = p[i]; i++;

                        // The wrap test uses p.Count() - 1, which is 6, so i never reaches 7 when
                        // p[i] is next read.
                        if (i > p.Count() - 1) { i = 0; }
                    }

                   
                     // DataTable.Copy makes a separate table with its own rows. tb therefore holds
                     // the rows as they stand before CompressMainkey changes ds1.Tables[0].
                     tb= ds1.Tables[0].Copy();

                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // These key columns for the XML tree are passed to Convert2XML in this order:
                // company, collection, article, colour.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("VAFMANDANT"); sourceKey1.Add("VAFKOLL"); sourceKey1.Add("VAFART"); sourceKey1.Add("VAFFARBE");
                // The last two arguments are true and the caller's SaveXML flag. Whether a file is
                // written depends on SaveXML as Convert2XML handles it.
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }
            // The method returns the XDocument built by Convert2XML, or null if an exception was
            // swallowed. The caller receives the row data separately through tb.
            return XDoc;
        }

        public XDocument QueryVAKOLL(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML=false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();
            XDocument XDoc = null;
            string currentTable = "VAKOLL";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // This method always reads every VAKOLL row for the literal company value. dwData
                // is not used at all.
                cmn.CommandText = "SELECT DISTINCT ROWNUM AS MAINKEY,VAKMANDANT,VAKKOLL,VAKBEZ,VAKKOLL AS PHOTO FROM VAKOLL  WHERE VAKMANDANT='00'";

                
                // As in the other queries, only "EQ" appends the date filter, here on the VAK
                // change and creation dates.
                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    cmn.CommandText += " AND (VAKAENDDAT>=:TODAY OR VAKNEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        // Only VAKBEZ is converted. VAKKOLL and its PHOTO alias are left as the
                        // database returned them.
                        dr["VAKBEZ"] = gb2312.Convert(dr["VAKBEZ"].ToString(), null, null, null);
                        
                    }

                    // tb is assigned after the conversion loop and before CompressMainkey, as in
                    // QueryVAFARBEN.
                    tb = ds1.Tables[0].Copy();

                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // The description column VAKBEZ is a key column here. The XML therefore sees its
                // converted value, because conversion ran first.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("VAKMANDANT"); sourceKey1.Add("VAKKOLL"); sourceKey1.Add("VAKBEZ"); 
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }
            return XDoc;
        }

        public XDocument QueryVAART(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML=false)
        {



            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();
            XDocument XDoc = null;
            string currentTable = "VAART";
            OracleCommand cmn;
            try
            {
                // This uses the same rotating label scheme as QueryVAFARBEN: seven labels, with i
                // reset to 0 after the last one.
                int i = 0;
                List<string> p = new List<string>();
                p.Add("P3");
                p.Add("P4");
                p.Add("P5");
                p.Add("P6");
                p.Add("P2");
                p.Add("P1");
                p.Add("P10");

                cmn = OracleDB.CreateCommand();
                // dwData is ignored. The PHOTO alias of VAAART is replaced by a rotating label in
                // the loop. The columns read here include VAAMANDANT, VAAKOLL, VAAART, VAADART and
                // VAADVAR, which the methods that take dwData read from their input row.
                cmn.CommandText = "SELECT DISTINCT ROWNUM AS MAINKEY,VAAMANDANT,VAAKOLL,VAAART,VAAARTST,VAABEZ,VAABRTVON,VAAMEBRT,VAADART,VAADVAR,VAAART AS PHOTO FROM VAART  WHERE VAAMANDANT='00'";

                
                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    cmn.CommandText += " AND (VAAAENDDAT>=:TODAY OR VAANEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        // VAABEZ is converted in place before the copy to tb, so callers receive
                        // the converted description.
                        dr["VAABEZ"] = gb2312.Convert(dr["VAABEZ"].ToString(), null, null, null);
                        // Labels cycle per row. The eighth row gets P3 again, because i wraps from
                        // 7 back to 0.
                        dr["PHOTO"] = p[i]; i++;

                        if (i > p.Count() - 1) { i = 0; }
                    }

                    // The copy into tb is taken before CompressMainkey runs on ds1.Tables[0].
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // The article rows are keyed for the XML by company, collection and article.
                // Variant columns such as VAAARTST are not part of the key.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("VAAMANDANT"); sourceKey1.Add("VAAKOLL"); sourceKey1.Add("VAAART");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            return XDoc;
        }


        public XDocument QueryKDSTAMM(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {
            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();
            XDocument XDoc = null;
            string currentTable = "KDSTAMM";
            OracleCommand cmn;
            try
            {
                cmn = OracleDB.CreateCommand();
                // dwData is ignored. Every KDSTAMM row for the literal company value is read.
                // KDKUNDNA is also selected a second time as PHOTO.
                cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,KDMANDANT,KDKUNDNR,KDKUNDNA,KDABCKL,KDNAME1,KDKNAME,KDNAME2,KDSTRASSE1,KDSTRASSE2,KDTEL,KDMAILADR, KDKUNDNA AS PHOTO FROM KDSTAMM WHERE KDMANDANT='00'";

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // This EQ filter uses the columns KDAEND and KDNEUD, not the AENDDAT and
                    // NEUDAT pattern used by the other tables.
                    cmn.CommandText += " AND (KDAEND>=:TODAY OR KDNEUD>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                       
                        // Six text columns are converted row by row. The PHOTO column was copied
                        // from KDKUNDNA by the SQL, so it keeps the unconverted value.
                        dr["KDKUNDNA"] = gb2312.Convert(dr["KDKUNDNA"].ToString(), null, null, null);
                        dr["KDNAME1"] = gb2312.Convert(dr["KDNAME1"].ToString(), null, null, null);
                        dr["KDKNAME"] = gb2312.Convert(dr["KDKNAME"].ToString(), null, null, null);
                        dr["KDNAME2"] = gb2312.Convert(dr["KDNAME2"].ToString(), null, null, null);
                        dr["KDSTRASSE1"] = gb2312.Convert(dr["KDSTRASSE1"].ToString(), null, null, null);
                        dr["KDSTRASSE2"] = gb2312.Convert(dr["KDSTRASSE2"].ToString(), null, null, null);


                    }
                    // tb receives all six converted columns, because the copy follows the loop.
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Customer rows are keyed only by company and customer number.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("KDMANDANT"); sourceKey1.Add("KDKUNDNR");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1,true,SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }
            return XDoc;
        }

        public XDocument QueryVKPOS(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {



            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "VKPOS";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // Without dwData, every VKPOS row for the literal company value is read, excluding
                // rows whose VKPSA equals 'AJ'.
                cmn.CommandText =" SELECT  ROWNUM AS MAINKEY,VKPMANDANT,VKPAUFKRS, VKPAUFLFD,VKPAUFPOS,VKPNEUDAT,VKPKUNDNR,VKPKOLL,VKPART,VKPFARBE,VKPMENGE1,VKPMENGE2,VKPRESERV,VKPZUGET,VKPFREIGE,VKPGAUFBEST,VKPKOMMISS,VKPFAKT,VKPVERS,VKPEINGET,VKPOFFEN,VKPMEEH, VKPLIEFTERM,VKPART AS PHOTO FROM VKPOS WHERE VKPMANDANT='00' AND VKPSA<>'AJ' ";

                if (dwData != null)
                {
                    // With dwData, the rows are the order lines of the article in the given row.
                    // The parameters come from that row's VAA columns, so dwData must have them.
                    // This SELECT has no PHOTO column.
                    cmn.CommandText = " SELECT  ROWNUM AS MAINKEY,VKPMANDANT,VKPAUFKRS, VKPAUFLFD,VKPAUFPOS,VKPNEUDAT,VKPKUNDNR,VKPKOLL,VKPART,VKPFARBE,VKPMENGE1,VKPMENGE2,VKPRESERV,VKPZUGET,VKPFREIGE,VKPGAUFBEST,VKPKOMMISS,VKPFAKT,VKPVERS,VKPEINGET,VKPOFFEN,VKPMEEH, VKPLIEFTERM FROM VKPOS WHERE  VKPSA<>'AJ'  AND VKPMANDANT=:VKPMANDANT AND VKPKOLL=:VKPKOLL AND VKPART=:VKPART";
                    cmn.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("VKPKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
                    cmn.Parameters.Add("VKPART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                }

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // The date filter is appended after either WHERE, so it is combined with the
                    // VKPSA and key conditions.
                    cmn.CommandText += " AND (VKPNEUDAT>=:TODAY OR VKPPAENDDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;

                    // No text conversion is done for order lines. The rows are copied to tb
                    // exactly as returned.
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Order lines are keyed by company, the two order number parts and the position.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("VKPMANDANT"); sourceKey1.Add("VKPAUFKRS"); sourceKey1.Add("VKPAUFLFD"); sourceKey1.Add("VKPAUFPOS");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

       
                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }



            return XDoc;
        }

        public XDocument QueryVKKOPF(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML=false)
        {



            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "VKKOPF";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // Without dwData, all VKKOPF headers for the literal company value are read,
                // without a PHOTO column.
                cmn.CommandText = "SELECT ROWNUM AS MAINKEY,VKKMANDANT,VKKAUFKRS,VKKAUFLFD,VKKNEUDAT,VKKKUNDNR,VKKSACHBE from VKKOPF WHERE   VKKMANDANT='00' ";

                if (dwData != null)
                {
                    // With dwData, the query right-joins VKPOS and filters on the line's company,
                    // collection and article. Every matching VKPOS line therefore yields a row.
                    // Where no header matches, the VKK columns come back null. A header can appear
                    // once for each of its matching lines.
                    cmn.CommandText = "SELECT ROWNUM AS MAINKEY,VKKMANDANT,VKKAUFKRS,VKKAUFLFD,VKKNEUDAT,VKKKUNDNR,VKKSACHBE,VKKKUNDNR AS PHOTO FROM VKKOPF VK RIGHT JOIN VKPOS  ON VKKMANDANT=VKPMANDANT AND VKKAUFKRS=VKPAUFKRS AND VKKAUFLFD=VKPAUFLFD  WHERE   VKPSA<>'AJ'  AND VKPMANDANT=:VKPMANDANT AND VKPKOLL=:VKPKOLL AND VKPART=:VKPART";
                    cmn.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("VKPKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
                    cmn.Parameters.Add("VKPART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                }

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // This date filter tests VKK columns. Under the right join, rows whose VKK
                    // columns are null fail the comparison and are left out.
                    cmn.CommandText += " AND (VKKAENDDAT>=:TODAY OR VKKNEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;

                    // The joined rows are copied to tb before CompressMainkey.
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Headers are keyed by company and the two order number parts. Rows repeated by
                // the join share the same key values.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("VKKMANDANT"); sourceKey1.Add("VKKAUFKRS"); sourceKey1.Add("VKKAUFLFD");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }



            return XDoc;
        }

        public XDocument QueryWASTAMM(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML=false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "WASTAMM";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // Without dwData, the query filters WAKUNDNR on a fixed literal. That literal
                // differs from the one used in the dwData branch below.
                cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,WAMANDANT,WAART,WAVAR,WANEUB,WANEUD,WABEZ,WAFDDIM,WARWBRT,WARGRQM,WARFDDIK,WARFDDIS,WABIND,WAFGRLFD,WAFFDDIK,WAFFDDIS,WADART,WADVAR  FROM WASTAMM WHERE WAMANDANT='00' AND WAKUNDNR='        ' ";


                if (dwData != null)//只查询不为空的表格
                {
                    // With dwData, the query matches WASTAMM rows by WADART and WADVAR taken from
                    // the row's VAADART and VAADVAR. Its column list differs from the unfiltered
                    // query: for example WAFBRTL and WAFBEM appear here and WARWBRT does not.
                    cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,WAMANDANT,WAART,WAVAR,WANEUB,WANEUD,WABEZ,WAFDDIM, WARGRQM,WAFFDDIK,WAFFDDIS,WABIND,WAFGRLFD ,WAFBRTL,WAFGRQM,WAFBEM,WAFILLER2,WADART,WADVAR,WAART AS PHOTO  FROM WASTAMM  WHERE WAMANDANT=:WAMANDANT AND WAKUNDNR='00000000' AND WADART=:WADART AND WADVAR=:WADVAR ";
                    cmn.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("WADART", OracleType.NVarChar).Value = dwData["VAADART"].ToString();
                    cmn.Parameters.Add("WADVAR", OracleType.NVarChar).Value = dwData["VAADVAR"].ToString();
                }

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // The date filter uses WAAEND and WANEUD.
                    cmn.CommandText += " AND (WAAEND>=:TODAY OR WANEUD>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {

                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        
                        // Only WABEZ is converted. Here the loop runs before the table is renamed,
                        // which does not change the outcome, because rows are addressed by column
                        // name.
                        dr["WABEZ"] = gb2312.Convert(dr["WABEZ"].ToString(), null, null, null);
                     

                    }

                    // The table is renamed and copied to tb, and only then is CompressMainkey run
                    // on the original.
                    ds1.Tables[0].TableName = currentTable;
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Rows are keyed by company, article and variant.
                ArrayList sourceKey1 = new ArrayList(); sourceKey1.Add("WAMANDANT"); sourceKey1.Add("WAART"); sourceKey1.Add("WAVAR");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            return XDoc;
            
        }

        public XDocument QueryWAFARBEN(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML=false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "WAFARBEN";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();

                // Without dwData, all WAFARBEN rows for the literal company value are read.
                cmn.CommandText = "SELECT ROWNUM AS MAINKEY,WAFMANDANT,WAFART,WAFVAR,WAFZUART,WAFZUSATZ,WAFBEZ FROM WAFARBEN WHERE WAFMANDANT='00'";
                if (dwData != null)//只查询不为空的表格
                {
                    // With dwData, the query right-joins WASTAMM on article and variant and
                    // selects the WASTAMM rows matching the given row's VAADART and VAADVAR. A
                    // WASTAMM row with no colour rows yields one row with null WAF columns.
                    cmn.CommandText = "SELECT ROWNUM AS MAINKEY,WAFMANDANT,WAFART,WAFVAR,WAFZUART,WAFZUSATZ,WAFBEZ,WAFART AS PHOTO FROM WAFARBEN WF RIGHT JOIN WASTAMM ON WAFART=WAART AND WAFVAR=WAVAR WHERE WAMANDANT=:WAMANDANT AND WAKUNDNR='00000000' AND WADART=:WADART AND WADVAR=:WADVAR ";

                    cmn.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("WADART", OracleType.NVarChar).Value = dwData["VAADART"].ToString();
                    cmn.Parameters.Add("WADVAR", OracleType.NVarChar).Value = dwData["VAADVAR"].ToString();
                }

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // The date filter tests WAF columns. Under the right join, rows with null WAF
                    // columns are dropped when it is applied.
                    cmn.CommandText += " AND (WAFAENDDAT>=:TODAY OR WAFNEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }

                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;

                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        
                        // WAFBEZ is converted in place. Rows with a null WAFBEZ come out as
                        // whatever gb2312.Convert returns for an empty string, because
                        // DBNull.ToString yields "".
                        dr["WAFBEZ"] = gb2312.Convert(dr["WAFBEZ"].ToString(), null, null, null);
                      

                    }
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // This is a five-column key: company, article, variant and the two WAFZU columns.
                ArrayList sourceKey1 = new ArrayList(); 
                sourceKey1.Add("WAFMANDANT"); 
                sourceKey1.Add("WAFART"); 
                sourceKey1.Add("WAFVAR"); 
                sourceKey1.Add("WAFZUART");
                sourceKey1.Add("WAFZUSATZ");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            return XDoc;
            
        }

        public XDocument QueryWDECK(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "WDECK";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // This query has no dwData branch and no EQ branch. dwData and option are ignored,
                // and every WDECK row for the literal company value is returned.
                cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,WDMANDANT,WDSA,WDAUFKRS,WDAUFLFD,WDAUFPOS,WDTYP,WDUPOS,WDWAKZ,WDART,WDDESS,WDCOLORIT,WDFARBE,WDBESCHICH,WDVAR,WDDAT,WDPRART,WDPRVAR,WDART AS PHOTO FROM WDECK WHERE WDMANDANT='00'";

                // No parameters are added, so the command text is sent as written.
                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;

                    // The rows are copied to tb without any text conversion.
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Rows are keyed by company, WDSA and the order number parts with position.
                ArrayList sourceKey1 = new ArrayList();
                sourceKey1.Add("WDMANDANT");
                sourceKey1.Add("WDSA");
                sourceKey1.Add("WDAUFKRS");
                sourceKey1.Add("WDAUFLFD");
                sourceKey1.Add("WDAUFPOS");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            return XDoc;
        }

        public XDocument QueryABAUFM(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "ABAUFM";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // dwData is ignored. Only option changes the query, through the date filter below.
                cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,ABAMANDANT,ABAAUFTYP,ABAAUFKRS,ABAAUFLFD,ABAAUFPOS,ABAAPOS,ABAVKAUFTYP,ABAVKAUFKRS,ABAVKAUFLFD,ABAVKAUFPOS,ABAVKUPOS,ABAKUNDNR,ABAAUFKRS AS PHOTO FROM ABAUFM WHERE ABAMANDANT='00'";

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // The date filter appends to the fixed WHERE on ABAMANDANT.
                    cmn.CommandText += " AND (ABAAENDDAT>=:TODAY OR ABANEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }
                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;
                    // The table is renamed, copied to tb, then passed to CompressMainkey. There is
                    // no text conversion in this method.
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // This is a six-column key; it includes ABAAUFTYP and the sub-position ABAAPOS.
                ArrayList sourceKey1 = new ArrayList();
                sourceKey1.Add("ABAMANDANT");
                sourceKey1.Add("ABAAUFTYP");
                sourceKey1.Add("ABAAUFKRS");
                sourceKey1.Add("ABAAUFLFD");
                sourceKey1.Add("ABAAUFPOS");
                sourceKey1.Add("ABAAPOS");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            return XDoc;
        }

        public XDocument QueryABPOS(string root, DataRow dwData, ref DataTable tb, string option = "LE", bool SaveXML = false)
        {

            DataSet dsSchematik = new DataSet();
            DataSet ds1 = new DataSet();

            XDocument XDoc = null;
            string currentTable = "ABPOS";
            OracleCommand cmn;
            try
            {

                cmn = OracleDB.CreateCommand();
                // Without dwData, all ABPOS rows for the literal company value are read, without a
                // PHOTO column.
                cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPWAKZ,ABPART,ABPVAR,ABPFARBE,ABPSOLLMENGE1,ABPSOLLMENGE2,ABPSOLLMENGE3,ABPSOLLMENGE4,ABPSOLLMENGE5,ABPSOLLMENGE6,ABPSOLLMENGE7,ABPSOLLMENGE8,ABPLIEFDAT,ABPSTARTDAT, ABPNEUDAT FROM ABPOS WHERE ABPMANDANT='00'";


                if (dwData != null)//只查询不为空的表格
                {
                    // With dwData, the query right-joins WASTAMM on company and article, filtered
                    // by the given row's VAADART and VAADVAR. Every WASTAMM match yields at least
                    // one row, with null ABP columns when no ABPOS row joins.
                    cmn.CommandText = "SELECT  ROWNUM AS MAINKEY,ABPMANDANT,ABPAUFKRS,ABPAUFLFD,ABPAUFPOS,ABPWAKZ,ABPART,ABPVAR,ABPFARBE,ABPSOLLMENGE1,ABPSOLLMENGE2,ABPSOLLMENGE3,ABPSOLLMENGE4,ABPSOLLMENGE5,ABPSOLLMENGE6,ABPSOLLMENGE7,ABPSOLLMENGE8,ABPLIEFDAT,ABPSTARTDAT, ABPNEUDAT,ABPART AS PHOTO FROM ABPOS AB RIGHT JOIN WASTAMM ON ABPMANDANT=WAMANDANT AND ABPART=WAART WHERE WAMANDANT=:WAMANDANT AND WAKUNDNR='00000000' AND WADART=:WADART AND WADVAR=:WADVAR ";
                    cmn.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    cmn.Parameters.Add("WADART", OracleType.NVarChar).Value = dwData["VAADART"].ToString();
                    cmn.Parameters.Add("WADVAR", OracleType.NVarChar).Value = dwData["VAADVAR"].ToString();
                }

                if (option == "EQ")//取出自上次更新起新增的数据
                {
                    // The date filter tests ABP columns, so under the join it also removes
                    // WASTAMM-only rows whose ABP columns are null.
                    cmn.CommandText += " AND (ABPAENDDAT>=:TODAY OR ABPNEUDAT>=:TODAY)";
                    cmn.Parameters.Add("TODAY", OracleType.NVarChar).Value = today;
                }
                ds1 = base.Connect2Proxy(cmn);

                if (ds1.Tables.Count > 0)
                {
                    ds1.Tables[0].TableName = currentTable;
                    // The copy to tb keeps the joined rows before CompressMainkey runs on
                    // ds1.Tables[0].
                    tb = ds1.Tables[0].Copy();
                    CompressMainkey(ds1.Tables[0]);// 将重复的行筛选出->误弃
                }

                string root1 = currentTable;
                // Rows are keyed by company, the two order number parts and the position.
                ArrayList sourceKey1 = new ArrayList();
                sourceKey1.Add("ABPMANDANT");
                sourceKey1.Add("ABPAUFKRS");
                sourceKey1.Add("ABPAUFLFD");
                sourceKey1.Add("ABPAUFPOS");
                XDoc = DataToXml.Convert2XML(root, ds1.Tables[0], root1, sourceKey1, true, SaveXML);

                dsSchematik.Merge(ds1);
            }
            catch (Exception)
            {

            }

            // As in every method here, the returned value is the XML. The raw rows reach the
            // caller only through tb.
            return XDoc;
        }

    }




}
