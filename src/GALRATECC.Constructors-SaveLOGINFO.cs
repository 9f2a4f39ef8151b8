/*
 * Reads and saves rows of a group of Oracle tables through the connection and proxy that each
 * GALRATECC object keeps. The constructors store both and set today to the previous day as
 * eight-digit year-month-day text. The three ICC query methods build a parameterized SELECT chosen
 * by an option number and hand it to Connect2Proxy. Most Save methods pair a Query, a Map, an
 * Insert and an Update call: they look the record up, take the first row found or a new detached
 * row of the same table, and hand it with dwData to the Map method. Insert is called only when
 * nothing was found; Update is called every time. Right and Left cut and pad text to a fixed
 * width.
 */
using System;
using System.Data.OracleClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ReflectionStudio.Controls;
using System.Data.Sql;
using System.Data.SqlClient;
namespace OBVEZO.DataBase.Tools
{
    public partial class GALRATECC : WPFExcelReport.BaseFunction
    {
        public string Company = "DALDANEX";
        /// <summary>
        /// tomorrow and yesterday are fixed once, by field initializers that run before either
        /// constructor body, so an instance kept alive across midnight keeps the dates of its
        /// creation rather than those of each call.
        /// </summary>
        public DateTime tomorrow = DateTime.Now.AddDays(1);
        public DateTime yesterday = DateTime.Now.AddDays(-1);
        public string ITXMANDANT = "00";
        public string ITXUSER = "ITXVVVK ";
        public string ITXDATE = "20120723";
        /// <summary>
        /// Starts empty and is filled by both constructors; the initializer order above guarantees
        /// yesterday is already set when they read it.
        /// </summary>
        public string today = "";
        public GB2312Convert8859P1 gb2312;
        /// <summary>
        /// Stores the connection and proxy that every query here uses, the connection through
        /// CreateCommand and the proxy through Connect2Proxy.
        /// </summary>
        public GALRATECC(OracleConnection _OracleDB, ObvezoReptServBLClient _proxy)
        {
            OracleDB = _OracleDB;
            proxy = _proxy;
            // Right keeps the last two characters of a zero-padded number, so month 7 becomes
            // "007" and then "07", and month 12 becomes "0012" and then "12". The result is
            // yesterday's date, not the current day, as year, month and day with no separators.
            today = yesterday.Year.ToString() + Right("00" + yesterday.Month.ToString(), 2) + Right("00" + yesterday.Day.ToString(), 2);
            gb2312 = new GB2312Convert8859P1();
        }
        /// <summary>
        /// Its body repeats the two-argument constructor line for line, so any change to the shared
        /// setup has to be made in both.
        /// </summary>
        public GALRATECC(OracleConnection _OracleDB, ObvezoReptServBLClient _proxy, string company)
        {
            OracleDB = _OracleDB;
            proxy = _proxy;
            today = yesterday.Year.ToString() + Right("00" + yesterday.Month.ToString(), 2) + Right("00" + yesterday.Day.ToString(), 2);
            gb2312 = new GB2312Convert8859P1();
            // Company is assigned last, so it overrides the "DALDANEX" field default. The other
            // constructor keeps that default.
            Company = company;
        }
        //系统数据
        public DataSet QueryICC_FOLDERS(DataRow dwData, int option = 1)
        {
            // Option 1 matches MANDANT and ROWNID, option 2 matches MANDANT and COMPANY, and 9999
            // returns every folder row of the MANDANT. Values come from dwData columns of the same
            // names through ToString, so dwData must carry each column the chosen option reads,
            // and a DBNull value becomes an empty-string parameter.
            DataSet myDataSet = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            // An option not listed in the switch leaves CommandText unset and adds no parameters,
            // yet the command is still passed to Connect2Proxy.
            switch (option)
            {
                case 1:
                    cmd.CommandText = " SELECT * FROM ICC_FOLDERS WHERE MANDANT=:MANDANT AND ROWNID=:ROWNID";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
                    break;
                case 2:
                    cmd.CommandText = " SELECT * FROM ICC_FOLDERS WHERE MANDANT=:MANDANT AND COMPANY=:COMPANY";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
                    break;
                case 9999://读取所有
                    cmd.CommandText = " SELECT * FROM ICC_FOLDERS WHERE MANDANT=:MANDANT";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    break;
            }
            myDataSet = Connect2Proxy(cmd);
            // Only the first table is renamed, so callers can reach it as Tables["ICC_FOLDERS"];
            // when the DataSet has no table it is returned unchanged.
            if (myDataSet.Tables.Count > 0)
            {
                myDataSet.Tables[0].TableName = "ICC_FOLDERS";
            }
            return myDataSet;
        }

        /// <summary>
        /// Follows the same pattern as QueryICC_FOLDERS. dwData must hold MANDANT and, depending on
        /// the option, ROWNID, COMPANY or USERID, all read as text.
        /// </summary>
        public DataSet QueryICC_MENUDEF(DataRow dwData, int option = 1)
        {
            DataSet myDataSet = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            // Option 2 narrows option 3 by USERID. Options 3 and 9999 run the same statement, so
            // both return every menu row of the MANDANT and COMPANY.
            switch (option)
            {
                case 1://读取1条记录
                    cmd.CommandText = " SELECT * FROM ICC_MENUDEF WHERE MANDANT=:MANDANT  AND ROWNID=:ROWNID";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
                    break;
                case 2:
                    cmd.CommandText = " SELECT * FROM ICC_MENUDEF WHERE MANDANT=:MANDANT AND COMPANY=:COMPANY AND USERID=:USERID";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
                    cmd.Parameters.Add("USERID", OracleType.NVarChar).Value = dwData["USERID"].ToString();
                    break;
                case 3:
                    cmd.CommandText = " SELECT * FROM ICC_MENUDEF WHERE MANDANT=:MANDANT AND COMPANY=:COMPANY";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
                    break;
                case 9999://读取所有
                    cmd.CommandText = " SELECT * FROM ICC_MENUDEF WHERE MANDANT=:MANDANT AND COMPANY=:COMPANY";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("COMPANY", OracleType.NVarChar).Value = dwData["COMPANY"].ToString();
                    break;
            }
            myDataSet = Connect2Proxy(cmd);
            if (myDataSet.Tables.Count > 0)
            {
                myDataSet.Tables[0].TableName = "ICC_MENUDEF";
            }
            return myDataSet;
        }
        /// <summary>
        /// Same pattern again. Option 2 filters on the TYPE column of dwData and 9999 returns every
        /// function row of the MANDANT.
        /// </summary>
        public DataSet QueryICC_FUNCTIONS(DataRow dwData, int option = 1)
        {
            DataSet myDataSet = new DataSet();
            OracleCommand cmd = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    cmd.CommandText = " SELECT * FROM ICC_FUNCTIONS WHERE MANDANT=:MANDANT AND ROWNID=:ROWNID";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("ROWNID", OracleType.NVarChar).Value = dwData["ROWNID"].ToString();
                    break;
                case 2:
                    cmd.CommandText = " SELECT * FROM ICC_FUNCTIONS WHERE MANDANT=:MANDANT AND TYPE=:TYPE";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    cmd.Parameters.Add("TYPE", OracleType.NVarChar).Value = dwData["TYPE"].ToString();
                    break;
                case 9999://读取所有
                    cmd.CommandText = " SELECT * FROM ICC_FUNCTIONS WHERE MANDANT=:MANDANT";
                    cmd.Parameters.Add("MANDANT", OracleType.NVarChar).Value = dwData["MANDANT"].ToString();
                    break;
            }
            myDataSet = Connect2Proxy(cmd);
            if (myDataSet.Tables.Count > 0)
            {
                myDataSet.Tables[0].TableName = "ICC_FUNCTIONS";
            }
            return myDataSet;
        }

        /// <summary>
        /// Returns the last num characters of str. When str is shorter than num, or num is
        /// negative, Substring throws and the catch returns str unchanged, so Right("7", 2) gives
        /// "7". A null str comes back as null. The constructors prefix "00" first, so a one- or
        /// two-digit number always has at least two characters to keep.
        /// </summary>
        public string Right(string str, int num)
        {
            try
            {
                int index = str.Length;
                // The start index is the length minus num: for "0012" and 2 it is 4 − 2 = 2, which
                // yields "12".
                str = str.Substring(index - num, num);
            }
            catch (Exception ex)
            {
            }
            return str;
        }
        // str要截取的字符串 , num长度
        public string Left(string str, int num)
        {
            // Pads str on the right with spaces and then cuts it to num characters, so Left("AB",
            // 5) gives "AB   " and Left("ABCDEF", 3) gives "ABC". A null str throws on the Length
            // read before any padding and is returned as null.
            try
            {
                int index = str.Length;
                // The padding is assigned to str before the cut. If num is negative or longer than
                // the padded text, Substring throws and the catch returns the padded but uncut
                // string, not the original.
                str = str + "                                                                                ";
                str = str.Substring(0, num);
            }
            catch (Exception ex)
            {
            }
            return str;
        }
        
        /// <summary>
        /// Gives the folder of the running executable, taken from the Windows Forms
        /// Application.ExecutablePath.
        /// </summary>
        public string ApplicationPath
        {
            get
            {
                return Path.GetDirectoryName(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Saves one APZUORD record and, only when the record is new, also touches its APKOPF
        /// header through RefreshAPKOPF. Update runs in both cases, after the insert for a new
        /// record.
        /// </summary>
        public void SaveAPZUORD(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryAPZUORD(dwData, 1);
            // When the DataSet has no table, myRow stays null when it reaches MapAPZUORD and
            // bCanUpdate stays false, so the insert branch is taken. When the query returns
            // several rows, only the first is used.
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            // The row is passed by ref, so the lines below work on whatever row MapAPZUORD leaves
            // in myRow.
            MapAPZUORD(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InserAPZUORD(myRow, "50.24");
                // The header key is read after mapping, so it carries the values that came from
                // dwData rather than those of the empty new row.
                string apkrs = myRow["APZANRKRS"].ToString();
                string apdnr = myRow["APZALFDNR"].ToString();
                RefreshAPKOPF(apkrs, apdnr);
            }
            UpdateAPZUORD(myRow, "50.24");
        }
        /// <summary>
        /// Reads the first APKOPF row that QueryAPKOPF returns for the pair and passes it on with
        /// APKAENDZL raised by one. With no table or no row, nothing is updated.
        /// </summary>
        private void RefreshAPKOPF(string apkrs, string apdnr)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            ds = QueryAPKOPF(apkrs, apdnr);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    myRow = tbSource.Rows[0];
                }
            }
            if (myRow != null)
            {
                myRow["APKAENDZL"] = Convert.ToDouble(myRow["APKAENDZL"].ToString()) + 1;
                UpdateAPKOPF(myRow, "50.24");
            }
        }
        /// <summary>
        /// Same lookup and upsert as the other Save methods, using query option 1.
        /// </summary>
        public void SaveABARTE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryABARTE(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapABARTE(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABARTE(myRow, ITXDBVERSION);
            }
            // Only the insert follows ITXDBVERSION; the update call is fixed to "50.24" whatever
            // the caller passes.
            UpdateABARTE(myRow, "50.24");
        }
        /// <summary>
        /// Unlike the plain pattern, the row is picked by filtering the query result in memory
        /// instead of taking Rows[0].
        /// </summary>
        public void SaveABAUFM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryABAUFM(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                // Option 1 does not match ABAAUFTYP; the record is the found row with the row's ABAAUFTYP.
                DataRow[] found = tbSource.Select("ISNULL(ABAAUFTYP,'')='" + dwData["ABAAUFTYP"] + "'");
                // The filter text is built by concatenation. A DBNull ABAAUFTYP in dwData becomes
                // empty text, so the filter reads ISNULL(ABAAUFTYP,'')='' and matches a stored
                // null or empty value. When several rows match, only the first is used.
                if (found.Length > 0)
                {
                    bCanUpdate = true;
                    myRow = found[0];
                }
                else
                {
                    // When the query returned rows but none matches, a new row is still built and
                    // inserted, even though other rows of the record exist.
                    myRow = tbSource.NewRow();
                }
            }
            MapABAUFM(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABAUFM(myRow, ITXDBVERSION);
            }
            UpdateABAUFM(myRow, "50.24");
        }
        /// <summary>
        /// Looks the record up with query option 3, not option 1 as most Save methods do.
        /// </summary>
        public void SaveABFOLGE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            // Option 3 decides both the insert check and which row is mapped; changing it changes
            // which existing row can be overwritten.
            ds = QueryABFOLGE(dwData, 3);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapABFOLGE(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABFOLGE(myRow, ITXDBVERSION);
            }
            // UpdateABFOLGE receives an option number, 1, and no version text, unlike most update
            // calls here.
            UpdateABFOLGE(myRow, 1);
        }
        public void SaveABKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryABKOPF(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapABKOPF(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABKOPF(myRow, ITXDBVERSION);
            }
            UpdateABKOPF(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert: the first row from option 1, or a new detached row, goes through MapABPOS,
        /// then to InsertABPOS when new, and then always to UpdateABPOS.
        /// </summary>
        public void SaveABPOS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryABPOS(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapABPOS(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABPOS(myRow, ITXDBVERSION);
            }
            UpdateABPOS(myRow, "50.24");
        }
        /// <summary>
        /// Matches on two columns in memory, in the same way as SaveABAUFM.
        /// </summary>
        public void SaveICC_ABPOSFS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryICC_ABPOSFS(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                // Option 1 does not match ART and VAR; the record is the found row with the row's ART and VAR.
                DataRow[] found = tbSource.Select("ISNULL(ART,'')='" + dwData["ART"] + "' AND ISNULL([VAR],'')='" + dwData["VAR"] + "'");
                // Both conditions must hold. With ART "A" and VAR DBNull, the filter is
                // ISNULL(ART,'')='A' AND ISNULL([VAR],'')='', so a stored null VAR still matches.
                // The brackets mark VAR as a column name in the filter expression.
                if (found.Length > 0)
                {
                    bCanUpdate = true;
                    myRow = found[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapICC_ABPOSFS(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertICC_ABPOSFS(myRow, ITXDBVERSION);
            }
            // The update takes an option, 1, before the version text.
            UpdateICC_ABPOSFS(myRow, 1, "50.24");
        }
        public void SaveABPR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryABPR(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapABPR(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertABPR(myRow, ITXDBVERSION);
            }
            UpdateABPR(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on ICC_ABPOS_MCO using query option 1.
        /// </summary>
        public void SaveICC_ABPOS_MCO(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryICC_ABPOS_MCO(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapICC_ABPOS_MCO(ref myRow, dwData);
            if (!bCanUpdate)
            {
                // The insert takes an option, 1, as well as the version, which no other insert
                // call in this file does.
                InsertICC_ABPOS_MCO(myRow, 1, ITXDBVERSION);
            }
            UpdateICC_ABPOS_MCO(myRow, 1, "50.24");
        }
        /// <summary>
        /// Looks up BASTGA by option 1 and maps dwData onto the found or new row.
        /// </summary>
        public void SaveBASTGA(DataRow dwData, DataRow dwDispo)
        {
            // No flag is kept here. The insert check in this method reads RowState instead: a row
            // from NewRow is Detached and a row filled from the query is not. Because MapBASTGA
            // receives myRow by ref, the check applies to whatever row the map leaves behind.
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            ds = QueryBASTGA(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBASTGA(ref myRow, dwData);
            // A record that the query did not find is inserted, then the row is updated.
            if (myRow.RowState == DataRowState.Detached) InsertBASTGA(myRow, "50.24");
            UpdateBASTGA(myRow, "50.24");
        }
        /// <summary>
        /// Mirrors SaveBASTGA for BASTGAD: query option 1, map, RowState check, then update.
        /// </summary>
        public void SaveBASTGAD(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            ds = QueryBASTGAD(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBASTGAD(ref myRow, dwData);
            // As in SaveBASTGA, only a record that the query did not find is inserted.
            if (myRow.RowState == DataRowState.Detached) InsertBASTGAD(myRow, "50.24");
            UpdateBASTGAD(myRow, "50.24");
        }

        /// <summary>
        /// Plain upsert with the bCanUpdate flag; when several rows come back, only the first is
        /// mapped and updated.
        /// </summary>
        public void SaveBHSATZ(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryBHSATZ(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBHSATZ(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBHSATZ(myRow, "50.24");
            }
            UpdateBHSATZ(myRow, "50.24");
        }

        /// <summary>
        /// Filters the query result in memory by running number, as SaveABAUFM does by type.
        /// </summary>
        public void SaveBSGROE(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryBSGROE(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                // The query reads every running number; the record is the one at BSGLFD.
                DataRow[] found = tbSource.Select("ISNULL(BSGLFD,'')='" + dwData["BSGLFD"] + "'");
                // When dwData BSGLFD is "3", the filter reads ISNULL(BSGLFD,'')='3'. If no row has
                // that number, a new row is inserted next to the others the query returned.
                if (found.Length > 0)
                {
                    bCanUpdate = true;
                    myRow = found[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBSGROE(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBSGROE(myRow, "50.24");
            }
            UpdateBSGROE(myRow, "50.24");
        }

        /// <summary>
        /// Plain upsert, except for how the query is called.
        /// </summary>
        public void SaveBSFARB(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            // No option is passed, so the default of QueryBSFARB applies.
            ds = QueryBSFARB(dwData);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBSFARB(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBSFARB(myRow, "50.24");
            }
            UpdateBSFARB(myRow, "50.24");
        }
        public void SaveBSSATZ(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryBSSATZ(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBSSATZ(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBSSATZ(myRow, "50.24");
            }
            UpdateBSSATZ(myRow, "50.24");
        }

        /// <summary>
        /// Plain upsert on BABST using query option 1; the version is fixed to "50.24" for both the
        /// insert and the update.
        /// </summary>
        public void SaveBABST(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryBABST(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBABST(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBABST(myRow, "50.24");
            }
            UpdateBABST(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on BAAUF using query option 1.
        /// </summary>
        public void SaveBAAUF(DataRow dwData, DataRow dwDispo)
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryBAAUF(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapBAAUF(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertBAAUF(myRow, "50.24");
            }
            // The update passes option 2 after the version, whereas the other update calls here
            // that take an option pass 1.
            UpdateBAAUF(myRow, "50.24", 2);
        }

        /// <summary>
        /// Plain upsert on EKKOPF with query option 1 and update option 1.
        /// </summary>
        public void SaveEKKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryEKKOPF(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapEKKOPF(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertEKKOPF(myRow, "50.24");
            }
            // The update takes the option before the version text, the reverse of the FDECK and
            // FBST group below.
            UpdateEKKOPF(myRow, 1, "50.24");
        }
        public void SaveEKVRECH(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryEKVRECH(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapEKVRECH(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertEKVRECH(myRow, "50.24");
            }
            UpdateEKVRECH(myRow, 1, "50.24");
        }
        /// <summary>
        /// No row is mapped here. The query only decides whether dwData itself goes to InsertEKPOS,
        /// and dwData goes to UpdateEKPOS in either case.
        /// </summary>
        public void SaveEKPOS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;

            bool bCanUpdate = false;
            // Only the row count matters, so dwData must already hold every EKPOS value the insert
            // and update read.
            ds = QueryEKPOS(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                }
            }

            if (!bCanUpdate)
            {
                // The caller's row is passed directly, so anything the insert sets on it stays
                // visible to the update that follows and to the caller.
                InsertEKPOS(dwData, "50.24");
            }
            UpdateEKPOS(dwData, 1);
        }

        /// <summary>
        /// Looks the record up with query option 2 rather than option 1.
        /// </summary>
        public void SaveFDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            // Option 2 decides which existing FDECK row is found, and therefore whether the save
            // inserts or overwrites.
            ds = QueryFDECK(dwData,2);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFDECK(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFDECK(myRow, "50.24");
            }
            UpdateFDECK(myRow, "50.24", 1);
        }
        /// <summary>
        /// Plain upsert on FSSTUELI with query option 1; the update takes the version and then
        /// option 1.
        /// </summary>
        public void SaveFSSTUELI(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryFSSTUELI(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFSSTUELI(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFSSTUELI(myRow, "50.24");
            }
            UpdateFSSTUELI(myRow, "50.24", 1);
        }
        /// <summary>
        /// Looks the record up with query option 3.
        /// </summary>
        public void SaveFBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            // With several rows from option 3, only the first is mapped and updated; the rest stay
            // untouched.
            ds = QueryFBST(dwData, 3);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFBST(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFBST(myRow, "50.24");
            }
            UpdateFBST(myRow, "50.24", 1);
        }
        /// <summary>
        /// Plain upsert on FGBST with query option 1.
        /// </summary>
        public void SaveFGBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryFGBST(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFGBST(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFGBST(myRow, "50.24");
            }
            UpdateFGBST(myRow, "50.24", 1);
        }
        /// <summary>
        /// Plain upsert on FBEW with query option 1; the update takes the version first and option
        /// 1 second.
        /// </summary>
        public void SaveFBEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryFBEW(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFBEW(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFBEW(myRow, "50.24");
            }
            UpdateFBEW(myRow, "50.24", 1);
        }
        /// <summary>
        /// Looks the record up with query option 2, like SaveFDECK.
        /// </summary>
        public void SaveFCHAR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            // If option 2 returns no row, a new detached row is built and inserted before the
            // update.
            ds = QueryFCHAR(dwData, 2);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapFCHAR(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertFCHAR(myRow, "50.24");
            }
            UpdateFCHAR(myRow, "50.24", 1);
        }
        /// <summary>
        /// Plain upsert on GAAUF with query option 1 and update option 1.
        /// </summary>
        public void SaveGAAUF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryGAAUF(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapGAAUF(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertGAAUF(myRow, "50.24");
            }
            UpdateGAAUF(myRow, "50.24", 1);
        }

        /// <summary>
        /// Plain upsert on GSCOLOR; the update takes only the version text.
        /// </summary>
        public void SaveGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryGSCOLOR(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapGSCOLOR(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertGSCOLOR(myRow, "50.24");
            }
            UpdateGSCOLOR(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on GASTGA; the update takes only the version text.
        /// </summary>
        public void SaveGASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryGASTGA(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapGASTGA(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertGASTGA(myRow, "50.24");
            }
            UpdateGASTGA(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on GZKON with query option 1.
        /// </summary>
        public void SaveGZKON(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryGZKON(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapGZKON(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertGZKON(myRow, "50.24");
            }
            UpdateGZKON(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on KDSTAMM. When the query returns several rows, only the first is mapped
        /// and updated.
        /// </summary>
        public void SaveKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryKDSTAMM(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapKDSTAMM(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertKDSTAMM(myRow, "50.24");
            }
            UpdateKDSTAMM(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on KSLEIST with query option 1.
        /// </summary>
        public void SaveKSLEIST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryKSLEIST(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapKSLEIST(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertKSLEIST(myRow, "50.24");
            }
            UpdateKSLEIST(myRow, "50.24");
        }
        /// <summary>
        /// Plain upsert on KUNDVER with query option 1.
        /// </summary>
        public void SaveKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryKUNDVER(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            MapKUNDVER(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertKUNDVER(myRow, "50.24");
            }
            UpdateKUNDVER(myRow, "50.24");
        }
        /// <summary>
        /// Same upsert as the others, with a fallback for an empty result.
        /// </summary>
        public void SaveLOGINFO(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet ds = new DataSet();
            DataTable tbSource = null;
            DataRow myRow = null;
            bool bCanUpdate = false;
            ds = QueryLOGINFO(dwData, 1);
            if (ds.Tables.Count > 0)
            {
                tbSource = ds.Tables[0];
                if (tbSource.Rows.Count > 0)
                {
                    bCanUpdate = true;
                    myRow = tbSource.Rows[0];
                }
                else
                {
                    myRow = tbSource.NewRow();
                }
            }
            // This is the only Save method here with this fallback. When the DataSet has no table,
            // dwData itself becomes the row, so MapLOGINFO receives the same row twice, and
            // because bCanUpdate stayed false it goes to InsertLOGINFO.
            if (myRow == null) myRow = dwData;
            MapLOGINFO(ref myRow, dwData);
            if (!bCanUpdate)
            {
                InsertLOGINFO(myRow, "50.24");
            }
            // Runs after the insert as well, so a new LOGINFO record gets both an insert call and
            // an update call.
            UpdateLOGINFO(myRow, "50.24");
        }
    }
}
