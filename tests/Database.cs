using System;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using OBVEZO.DataBase.Tools;

namespace Tests
{
    /// <summary>
    /// A fresh stand-in database file made from db/schema.sql, and a GALRATECC over it, created
    /// the way a caller creates it.
    /// </summary>
    public sealed class Database : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N") + ".db");
        public readonly OracleConnection Connection;
        public readonly GALRATECC Lib;

        public Database()
        {
            Connection = new OracleConnection("Data Source=" + file);
            OracleCommand schema = Connection.CreateCommand();
            schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            schema.ExecuteNonQuery();
            Lib = new GALRATECC(Connection, new ObvezoReptServBLClient());
        }

        /// <summary>Runs SQL directly, to lay out data or read what a method wrote.</summary>
        public DataTable Sql(string sql)
        {
            OracleCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            DataSet ds = Lib.Connect2Proxy(command);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>A row of the table's columns, all empty but those given as name, value pairs.</summary>
        public DataRow Row(string table, params object[] values)
        {
            DataRow row = Sql("SELECT * FROM " + table + " WHERE 1=0").NewRow();
            foreach (DataColumn column in row.Table.Columns) if (column.DataType == typeof(string)) row[column] = "";
            for (int i = 0; i < values.Length; i += 2) row[(string)values[i]] = values[i + 1];
            return row;
        }

        /// <summary>The only row of the table; fails the test when it holds more or none.</summary>
        public static DataRow One(DataTable table)
        {
            Xunit.Assert.Equal(1, table.Rows.Count);
            return table.Rows[0];
        }

        public static DataRow One(DataSet found) { return One(found.Tables[0]); }

        public void Dispose()
        {
            Connection.Dispose();
            File.Delete(file);
        }
    }
}
