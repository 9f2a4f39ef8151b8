/*
 * Loads rows from several Oracle tables through Connect2Proxy and returns them either as XML or as
 * DataSets. The six XML loaders each select one fixed table where its ...MANDANT column is '00'.
 * With option "EQ" they keep only rows changed or created on or after this.today. Each then
 * renames the result table, gives the caller a copy through tb, and passes the table and a key
 * column list to DataToXml.Convert2XML. The three DataSet loaders pick a WHERE clause by an
 * integer option, bind values from dwData as named parameters and return a fresh DataSet holding
 * the renamed result. SplitInList turns a comma list of possibly quoted values into bind values
 * for the IN filter of QueryICC_ABPOS_MAT option 4.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq.Expressions;
using WPFExcelReport;
using System.Xml.Linq;
using System.Data.OracleClient;




namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC:BaseFunction
    {
        /// <summary>
        /// Any option other than "EQ", including the default "LE", leaves only the ABFMANDANT
        /// condition. Any exception inside the try is caught and the method returns null; tb is
        /// assigned only once a result table has come back.
        /// </summary>
        public XDocument QueryABFOLGE(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "ABFOLGE";
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // ROWNUM numbers the fetched rows 1, 2, 3 ... and is exposed as MAINKEY. ABFAUFKRS
                // is selected a second time under the alias PHOTO.
                OraCmd.CommandText = "SELECT  ROWNUM AS MAINKEY,ABFMANDANT,ABFAUFKRS,ABFAUFLFD,ABFAUFPOS,  ABFAFOLGE,ABFAGANG,ABFBZAGANG,ABFSOLLSTART,ABFSOLLDAT ,ABFAUFKRS AS PHOTO FROM ABFOLGE WHERE ABFMANDANT='00'";
                if (option == "EQ")
                {
                    // Both date columns compare against the one :today parameter, so a row passes
                    // if either date is on or after it. Values are bound as VarChar.
                    OraCmd.CommandText += " AND (ABFAENDDAT>=:today OR ABFNEUDAT>=:today)";
                    // A null today is bound as DBNull. In SQL a comparison with NULL is never
                    // true, so the EQ filter then matches no rows.
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                // Only the first table of the DataSet that Connect2Proxy returns is used below.
                tempDataSet = this.Connect2Proxy(OraCmd);
               
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    // Copy duplicates schema and rows before CompressMainkey runs on the original,
                    // so nothing that call changes shows up in tb, and later edits to either table
                    // leave the other alone.
                    tb = tempDataSet.Tables[0].Copy();
                   
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // Key column list handed to Convert2XML with the table. Each name is a column of
                // the SELECT above, so renaming a selected column means updating this list too.
                ArrayList ss= new ArrayList();
                ss.Add("ABFMANDANT");
                ss.Add("ABFAUFKRS");
                ss.Add("ABFAUFLFD");
                ss.Add("ABFAUFPOS");
                ss.Add("ABFAFOLGE");
                // Tables[0] is read even when the block above was skipped. With no result tables
                // this throws, and the catch makes the method return null.
                Result = DataToXml.Convert2XML(root, tempDataSet.Tables[0], TableName, ss, true, SaveXML);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryABFOLGE
		public XDocument QueryBAAUF(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "BAAUF";
            // As in QueryABFOLGE, any failure in this block, including a missing result table,
            // makes the method return null.
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // Same shape as the ABFOLGE query: MAINKEY from ROWNUM, BAKART repeated as PHOTO,
                // and the seven BAMTR/BAANZ pairs selected side by side as separate columns.
                OraCmd.CommandText = "SELECT ROWNUM AS MAINKEY,BAMANDANT,BAAUFTYP,BAAUFKRS,BAAUFLFD,BAAUFPOS,BASA,BAPOS,BAAFOLGE,BADATVON,BAKART,BAKVAR,BAKFARBE,BAMTR1,BAANZ1,BAMTR2,BAANZ2,BAMTR3,BAANZ3,BAMTR4,BAANZ4,BAMTR5,BAANZ5,BAMTR6,BAANZ6 ,BAMTR7,BAANZ7  ,BAKART AS PHOTO FROM BAAUF WHERE BAMANDANT='00'";

                if (option == "EQ")
                {
                    // The EQ filter here uses BAAENDDAT and BANEUDAT, both bound to the shared
                    // :today parameter.
                    OraCmd.CommandText += " AND (BAAENDDAT>=:today OR BANEUDAT>=:today)";
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                tempDataSet = this.Connect2Proxy(OraCmd);
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    tb = tempDataSet.Tables[0].Copy();
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // Four key columns for BAAUF; unlike ABFOLGE, no sequence column is part of the
                // key.
                ArrayList ss= new ArrayList();
                ss.Add("BAMANDANT");
                ss.Add("BAAUFKRS");
                ss.Add("BAAUFLFD");
                ss.Add("BAAUFPOS");
                Result = DataToXml.Convert2XML(root, tempDataSet.Tables[0], TableName, ss, true, SaveXML);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryBAAUF
		public XDocument QueryGAAUF(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "GAAUF";
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // GAART doubles as PHOTO; GAKG1 to GAKG7 come back as seven separate columns.
                OraCmd.CommandText = "SELECT  ROWNUM AS MAINKEY,GAMANDANT,GAAUFKRS,GAAUFLFD,GAAUFPOS,GASA,GAPOS,GAART,GAVAR,GAFARBE,GAKG1,GAKG2,GAKG3,GAKG4,GAKG5,GAKG6,GAKG7,GAART AS PHOTO  FROM GAAUF WHERE GAMANDANT='00'";

                if (option == "EQ")
                {
                    OraCmd.CommandText += " AND (GAAENDDAT>=:today OR GANEUDAT>=:today)";
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                tempDataSet = this.Connect2Proxy(OraCmd);
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    tb = tempDataSet.Tables[0].Copy();
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // GAAUF keys go down to GASA and GAPOS, six columns in all, in this order.
                ArrayList ss= new ArrayList();
                ss.Add("GAMANDANT");
                ss.Add("GAAUFKRS");
                ss.Add("GAAUFLFD");
                ss.Add("GAAUFPOS");
                ss.Add("GASA");
                ss.Add("GAPOS");
                Result = DataToXml.Convert2XML(root, tempDataSet.Tables[0], TableName, ss, true, SaveXML);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryGAAUF
		public XDocument QueryGSDAT(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "GSDAT";
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // GSART doubles as PHOTO; the rest follows the ABFOLGE pattern with GS-prefixed
                // columns.
                OraCmd.CommandText = "SELECT   ROWNUM AS MAINKEY, GSMANDANT,GSART,GSVAR,GSHANDLNR,GSGARNBEZ,GSNUMART,GSGARNNR,GSFACH,GSRECHNUM,GSRECHNR,GSART AS PHOTO FROM GSDAT WHERE GSMANDANT='00'";

                if (option == "EQ")
                {
                    OraCmd.CommandText += " AND (GSAENDDAT>=:today OR GSNEUDAT>=:today)";
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                tempDataSet = this.Connect2Proxy(OraCmd);
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    tb = tempDataSet.Tables[0].Copy();
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // Three key columns: GSMANDANT, GSART and GSVAR.
                ArrayList ss= new ArrayList();
                ss.Add("GSMANDANT");
                ss.Add("GSART");
                ss.Add("GSVAR");
                Result = DataToXml.Convert2XML(root, tempDataSet.Tables[0], TableName, ss, true, SaveXML);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryGSDAT
		public XDocument QueryGSCOLOR(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "GSCOLOR";
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // GSCART doubles as PHOTO; GSCBEZ is the only non-key data column besides it.
                OraCmd.CommandText = "SELECT ROWNUM AS MAINKEY,GSCMANDANT,GSCART,GSCVAR,GSCFARBE, GSCBEZ ,GSCART AS PHOTO FROM GSCOLOR WHERE GSCMANDANT='00'";

                if (option == "EQ")
                {
                    OraCmd.CommandText += " AND (GSCAENDDAT>=:today OR GSCNEUDAT>=:today)";
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                tempDataSet = this.Connect2Proxy(OraCmd);
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    tb = tempDataSet.Tables[0].Copy();
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // Same key as GSDAT's GSMANDANT/GSART/GSVAR triple under GSC names, extended by
                // GSCFARBE.
                ArrayList ss= new ArrayList();
                ss.Add("GSCMANDANT");
                ss.Add("GSCART");
                ss.Add("GSCVAR");
                ss.Add("GSCFARBE");
                Result = DataToXml.Convert2XML(root, tempDataSet.Tables[0], TableName, ss, true, SaveXML);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryGSCOLOR

		public XDocument QueryLIEFDAT(string root, DataRow dwData, ref DataTable tb,  string option = "LE",
            bool SaveXML = false)
        {
          
            
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            XDocument Result = null;
            OracleCommand OraCmd;
            string TableName = "LIEFDAT";
            try
            {
                OraCmd = OracleDB.CreateCommand();
                // LSLIEFNA is selected twice, the second time as PHOTO.
                OraCmd.CommandText = "SELECT  ROWNUM AS MAINKEY,LSMANDANT,LSLIEFNR,LSLIEFNA,LSNAME1,LSNAME2,LSSTRASSE1,LSLAND,LSPLZ,LSORT,LSTELEX,LSMAILADR ,LSLIEFNA AS PHOTO FROM LIEFDAT WHERE LSMANDANT='00'";

                if (option == "EQ")
                {
                    // LIEFDAT's date columns are named LSAEND and LSNEUD, not the
                    // ...AENDDAT/...NEUDAT pattern used by the other tables.
                    OraCmd.CommandText += " AND (LSAEND>=:today OR LSNEUD>=:today)";
                    OraCmd.Parameters.Add("today", OracleType.VarChar).Value = (object)this.today ?? DBNull.Value;
           
                }
               
                tempDataSet = this.Connect2Proxy(OraCmd);
                //修改表格名称
                if (tempDataSet.Tables.Count > 0)
                {
                    tempDataSet.Tables[0].TableName = TableName;
                    tb = tempDataSet.Tables[0].Copy();
                    this.CompressMainkey (tempDataSet.Tables[0]);
                }
                // Two key columns: LSMANDANT and LSLIEFNR.
                ArrayList ss= new ArrayList();
                ss.Add("LSMANDANT");
                ss.Add("LSLIEFNR");
                Result = DataToXml.Convert2XML("PhoneDB", tempDataSet.Tables[0], TableName, ss, true, false);
              
               
           
                myDataSet.Merge(tempDataSet);
            }
            catch (Exception E)
            {
            }
            return Result;
        } //end method of QueryLIEFDAT

		/// <summary>
		/// Builds one of two lookups on ABARTE from dwData and returns the rows in a fresh DataSet.
		/// dwData must hold every column the chosen option reads; indexing a missing column throws,
		/// and nothing here catches it. Each value is bound as NVarChar text from ToString,
		/// whatever its type in dwData.
		/// </summary>
		public DataSet QueryABARTE(DataRow dwData, int option = 1)
        {
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            DataTable Result = null;
            OracleCommand OraCmd = OracleDB.CreateCommand();
          
            // Option 1 matches the full eight-column key; option 2 matches only the first four, so
            // it can return many rows. Any other value sets neither command text nor parameters
            // before the command is sent.
            switch (option)
            {

                case 1:
                    OraCmd.CommandText ="SELECT * FROM ABARTE WHERE    ABEMANDANT=:ABEMANDANT AND ABEAUFKRS=:ABEAUFKRS AND ABEAUFLFD=:ABEAUFLFD AND ABEAUFPOS=:ABEAUFPOS AND ABEAFOLGE=:ABEAFOLGE AND ABEAEVOR=:ABEAEVOR AND ABEMODNR=:ABEMODNR AND ABEEINSTNR=:ABEEINSTNR";
                    OraCmd.Parameters.Add("ABEMANDANT", OracleType.NVarChar).Value = dwData["ABEMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABEAUFKRS", OracleType.NVarChar).Value = dwData["ABEAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABEAUFLFD", OracleType.NVarChar).Value = dwData["ABEAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABEAUFPOS", OracleType.NVarChar).Value = dwData["ABEAUFPOS"].ToString();
                    OraCmd.Parameters.Add("ABEAFOLGE", OracleType.NVarChar).Value = dwData["ABEAFOLGE"].ToString();
                    OraCmd.Parameters.Add("ABEAEVOR", OracleType.NVarChar).Value = dwData["ABEAEVOR"].ToString();
                    OraCmd.Parameters.Add("ABEMODNR", OracleType.NVarChar).Value = dwData["ABEMODNR"].ToString();
                    OraCmd.Parameters.Add("ABEEINSTNR", OracleType.NVarChar).Value = dwData["ABEEINSTNR"].ToString();
            break;
                case 2:
                    OraCmd.CommandText = "SELECT * FROM ABARTE WHERE    ABEMANDANT=:ABEMANDANT AND ABEAUFKRS=:ABEAUFKRS AND ABEAUFLFD=:ABEAUFLFD AND ABEAUFPOS=:ABEAUFPOS";
                    OraCmd.Parameters.Add("ABEMANDANT", OracleType.NVarChar).Value = dwData["ABEMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABEAUFKRS", OracleType.NVarChar).Value = dwData["ABEAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABEAUFLFD", OracleType.NVarChar).Value = dwData["ABEAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABEAUFPOS", OracleType.NVarChar).Value = dwData["ABEAUFPOS"].ToString();
                    break;
                
        }
          

            // This call is outside any try, so exceptions from the proxy reach the caller, unlike
            // in the XML loaders above.
            tempDataSet = this.Connect2Proxy(OraCmd);
            if (tempDataSet.Tables.Count > 0)
            {
                Result = tempDataSet.Tables[0];
                Result.TableName = "ABARTE";
         
            }
            // The returned set carries the table renamed to ABARTE. When the proxy returned no
            // tables it is an empty DataSet rather than null.
            myDataSet.Merge(tempDataSet);
            return myDataSet;
        
        }//end method of QueryABARTE


		/// <summary>
		/// Same flow as QueryABARTE over ABAUFM, with five filter choices and the same uncaught
		/// exceptions and empty-result behaviour.
		/// </summary>
		public DataSet QueryABAUFM(DataRow dwData, int option = 1)
        {
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            DataTable Result = null;
            OracleCommand OraCmd = OracleDB.CreateCommand();
            // Option 1 pins one ABAAPOS within a position and 5 takes the whole position. Options
            // 2 and 4 send identical SQL over an ABAAUFKRS/ABAAUFLFD pair. Option 6 searches by
            // the ABAVK* columns instead. Option 3 and any unlisted value leave the command empty.
            switch (option)
            {

                case 1:
                    OraCmd.CommandText = "SELECT * FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS AND ABAAPOS=:ABAAPOS";
                    OraCmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    OraCmd.Parameters.Add("ABAAPOS", OracleType.NVarChar).Value = dwData["ABAAPOS"].ToString();
                    break;
                case 2:
                    OraCmd.CommandText = "SELECT * FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD";
                    OraCmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    break; 
                case 4:
                    OraCmd.CommandText = "SELECT * FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD";
                    OraCmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    break;
                case 5:
                    OraCmd.CommandText = "SELECT * FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAAUFKRS=:ABAAUFKRS AND ABAAUFLFD=:ABAAUFLFD AND ABAAUFPOS=:ABAAUFPOS ";
                    OraCmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABAAUFKRS", OracleType.NVarChar).Value = dwData["ABAAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABAAUFLFD", OracleType.NVarChar).Value = dwData["ABAAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABAAUFPOS", OracleType.NVarChar).Value = dwData["ABAAUFPOS"].ToString();
                    break;
                case 6:
                    // Only this case reads ABAVKAUFKRS, ABAVKAUFLFD and ABAVKAUFPOS, so dwData
                    // needs those columns rather than ABAAUFKRS, ABAAUFLFD and ABAAUFPOS.
                    OraCmd.CommandText = "SELECT * FROM ABAUFM WHERE    ABAMANDANT=:ABAMANDANT AND ABAVKAUFKRS=:ABAVKAUFKRS AND ABAVKAUFLFD=:ABAVKAUFLFD AND ABAVKAUFPOS=:ABAVKAUFPOS ";
                    OraCmd.Parameters.Add("ABAMANDANT", OracleType.NVarChar).Value = dwData["ABAMANDANT"].ToString();
                    OraCmd.Parameters.Add("ABAVKAUFKRS", OracleType.NVarChar).Value = dwData["ABAVKAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABAVKAUFLFD", OracleType.NVarChar).Value = dwData["ABAVKAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABAVKAUFPOS", OracleType.NVarChar).Value = dwData["ABAVKAUFPOS"].ToString();
                    break;

            }
            


            tempDataSet = this.Connect2Proxy(OraCmd);
            if (tempDataSet.Tables.Count > 0)
            {
                Result = tempDataSet.Tables[0];
                Result.TableName = "ABAUFM";

            }
            myDataSet.Merge(tempDataSet);
            return myDataSet;

        }//end method of QueryABAUFM


		/// <summary>
		/// Loads ICC_ABPOS_MAT rows for one of four filters and returns them in a fresh DataSet, as
		/// QueryABARTE does. Options 2 and 4 also sort by ABPART, ABPVAR, ABPFARBE, KRS, LFD.
		/// </summary>
		public DataSet QueryICC_ABPOS_MAT(DataRow dwData, int option = 1)
        {
            DataSet myDataSet = new DataSet();
            DataSet tempDataSet = new DataSet();
            DataTable Result = null;
            OracleCommand OraCmd = OracleDB.CreateCommand();
          
            switch (option)
            {

                case 1:
                    OraCmd.CommandText = "SELECT * FROM ICC_ABPOS_MAT WHERE    ABID=:ABID ";
                    OraCmd.Parameters.Add("ABID", OracleType.NVarChar).Value = dwData["ABID"].ToString();
                    break;
                case 2:
                    OraCmd.CommandText = "SELECT * FROM ICC_ABPOS_MAT WHERE    ABEND=:ABEND  ORDER BY ABPART,ABPVAR,ABPFARBE,KRS,LFD";
                    OraCmd.Parameters.Add("ABEND", OracleType.NVarChar).Value = dwData["ABEND"].ToString();
                    break;
                case 3:
                    OraCmd.CommandText = "SELECT * FROM ICC_ABPOS_MAT WHERE    ABPAUFKRS=:ABPAUFKRS AND ABPAUFLFD=:ABPAUFLFD AND ABPART=:ABPART";
                    OraCmd.Parameters.Add("ABPAUFKRS", OracleType.NVarChar).Value = dwData["ABPAUFKRS"].ToString();
                    OraCmd.Parameters.Add("ABPAUFLFD", OracleType.NVarChar).Value = dwData["ABPAUFLFD"].ToString();
                    OraCmd.Parameters.Add("ABPART", OracleType.NVarChar).Value = dwData["ABPART"].ToString();
                    break;
                case 4:
                // ARTDES holds a comma-separated list. Each item gets its own bind parameter, so
                // the values never become part of the SQL text.
                ArrayList sections = SplitInList(dwData["ARTDES"].ToString().Trim());
                string sectionParams = "";
                for (int i = 0; i < sections.Count; i++)
                {
                    // For three items this builds ":SECTION0,:SECTION1,:SECTION2"; only i = 0 gets
                    // no leading comma.
                    sectionParams += (i > 0 ? "," : "") + ":SECTION" + i;
                }
                // A blank ARTDES still splits into one empty item, so the IN list always has at
                // least one placeholder and the statement stays well formed.
                OraCmd.CommandText = "SELECT * FROM ICC_ABPOS_MAT WHERE    ABEND=:ABEND AND KOLL=:KOLL AND SECTION IN ("+sectionParams+") ORDER BY ABPART,ABPVAR,ABPFARBE,KRS,LFD";
                OraCmd.Parameters.Add("ABEND", OracleType.NVarChar).Value = dwData["ABEND"].ToString();
                OraCmd.Parameters.Add("KOLL", OracleType.NVarChar).Value = dwData["KOLL"].ToString();
                for (int i = 0; i < sections.Count; i++)
                {
                    // Parameter names match the placeholders built above index for index, since
                    // both loops run over the same sections.Count.
                    OraCmd.Parameters.Add("SECTION" + i, OracleType.NVarChar).Value = sections[i];
                }

                break;
          
                
        }
          

            // As in the other DataSet loaders, proxy exceptions are not caught here.
            tempDataSet = this.Connect2Proxy(OraCmd);
            if (tempDataSet.Tables.Count > 0)
            {
                Result = tempDataSet.Tables[0];
                Result.TableName = "ICC_ABPOS_MAT";
         
            }
            myDataSet.Merge(tempDataSet);
            return myDataSet;
        
        }//end method of QueryICC_ABPOS_MAT

        /// <summary>
        /// Splits on every comma, even inside quotes, so 'a,b' yields the two items 'a and b' with
        /// their stray quotes kept. Each item is trimmed. If it then starts and ends with a single
        /// quote and has at least two characters, the quotes are removed and doubled quotes inside
        /// are collapsed. Example: " 'X', 'O''K' ,Y" gives X, O'K and Y.
        /// </summary>
        private static ArrayList SplitInList(string list)
        {
            ArrayList items = new ArrayList();
            foreach (string part in list.Split(','))
            {
                string item = part.Trim();
                // A lone quote has length 1 and is kept as is; two quotes alone have length 2 and
                // become an empty item.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // Empty items are kept, so "A,,B" gives three entries with an empty one in the
                // middle, and each still gets its own bind parameter in the caller.
                items.Add(item);
            }
            return items;
        }



    } //end class
} //end namespace
