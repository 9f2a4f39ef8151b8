using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using System.Windows .Forms;

using ReflectionStudio.Controls;
using ReflectionStudio.Core;

using System.Data.OracleClient;
using Data2XML;

namespace WPFExcelReport
{
    public partial class BaseFunction
    {
        public OracleConnection OracleDB;
        public ObvezoReptServBLClient proxy;
        public System.Data.DataSet setResult;
        public DataToXml DataToXml = new DataToXml();

        /// <summary>
        /// Runs the command and returns what it read; a statement that returns no rows gives a
        /// DataSet with no table. Errors reach the caller.
        /// </summary>
        public System.Data.DataSet Connect2Proxy(OracleCommand cmd)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            new OracleDataAdapter(cmd).Fill(ds);
            return ds;
        }

        /// <summary>
        /// SDDATEN of the SDDAT row of table sdsa and key sdkey, or "" when there is none.
        /// </summary>
        public string GetSDDAT(string sdsa, string sdkey)
        {
            OracleCommand cmd = OracleDB.CreateCommand();
            cmd.CommandText = "SELECT SDDATEN FROM SDDAT WHERE SDSA=:SDSA AND SDKEY=:SDKEY";
            cmd.Parameters.Add("SDSA", OracleType.NVarChar).Value = sdsa;
            cmd.Parameters.Add("SDKEY", OracleType.NVarChar).Value = sdkey;
            System.Data.DataTable tb = Connect2Proxy(cmd).Tables[0];
            return tb.Rows.Count > 0 ? tb.Rows[0]["SDDATEN"].ToString() : "";
        }

        /// <summary>
        /// Removes each row that repeats an earlier row in every column but MAINKEY.
        /// </summary>
        public void CompressMainkey(System.Data.DataTable tb)
        {
            var seen = new System.Collections.Generic.HashSet<string>();
            foreach (System.Data.DataRow row in tb.Select())
            {
                var values = new System.Text.StringBuilder();
                foreach (System.Data.DataColumn column in tb.Columns)
                    if (column.ColumnName != "MAINKEY") values.Append(row[column]).Append('\u0001');
                if (!seen.Add(values.ToString())) tb.Rows.Remove(row);
            }
        }
    }
}
