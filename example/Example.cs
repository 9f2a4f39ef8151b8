/*
 * Drives the GALRATECC library end to end over the one connection named on the command line. The
 * schema script runs first so that the tables exist before any library call. Every row handed to
 * the library is built by Row from the live table layout. Results come back as DataSets that Print
 * reads by table name.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using OBVEZO.DataBase.Tools;

// Creates a database file, saves a production order with two positions, reads the positions back,
// deletes one and reads them again.
internal static class Example
{
    private static int Main(string[] args)
    {
        // Exit code 2 means wrong usage, and 0 is returned only after every step has run. Any
        // exception from the database leaves Main unhandled.
        if (args.Length != 1) { Console.Error.WriteLine("usage: Example DATABASE-FILE"); return 2; }
        using (var connection = new OracleConnection("Data Source=" + args[0]))
        {
            OracleCommand schema = connection.CreateCommand();
            // The script is looked up next to the executable, not in the current directory, and it
            // is sent as a single command text.
            schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            schema.ExecuteNonQuery();
            var lib = new GALRATECC(connection, new ObvezoReptServBLClient());

            DataRow order = Row(lib, "ABKOPF");
            order["ABKMANDANT"] = "00"; order["ABKAUFKRS"] = "FA"; order["ABKAUFLFD"] = "000123"; order["ABKAUFART"] = "NA";
            lib.SaveABKOPF(order);

            DataRow position = Row(lib, "ABPOS");
            position["ABPMANDANT"] = "00"; position["ABPAUFKRS"] = "FA"; position["ABPAUFLFD"] = "000123";
            // One row object serves both positions. The key columns set above stay in place, and
            // each pass overwrites only the position, part and quantity before saving.
            foreach (var saved in new[] { new { Pos = "001", Art = "SHIRT", Quantity = 120.0 }, new { Pos = "002", Art = "TROUSERS", Quantity = 80.0 } })
            {
                position["ABPAUFPOS"] = saved.Pos; position["ABPART"] = saved.Art; position["ABPSOLLMENGE1"] = saved.Quantity;
                lib.SaveABPOS(position);
            }
            Print("saved:", lib.QueryABPOS(position, 2));

            lib.DeleteABPOS("00", "FA", "000123", "002");
            Print("after deleting position 002:", lib.QueryABPOS(position, 2));
        }
        return 0;
    }

    // An empty row of the table's columns, as a caller builds one from the table's layout.
    private static DataRow Row(GALRATECC lib, string table)
    {
        OracleCommand layout = lib.OracleDB.CreateCommand();
        layout.CommandText = "SELECT * FROM " + table + " WHERE 1=0";
        DataRow row = lib.Connect2Proxy(layout).Tables[0].NewRow();
        // String columns start as "" rather than DBNull, so every text field holds a value even if
        // it is never set below. Columns of other types stay DBNull.
        foreach (DataColumn column in row.Table.Columns) if (column.DataType == typeof(string)) row[column] = "";
        return row;
    }

    private static void Print(string title, DataSet positions)
    {
        Console.WriteLine(title);
        foreach (DataRow row in positions.Tables["ABPOS"].Rows)
            Console.WriteLine("  " + row["ABPAUFKRS"] + "-" + row["ABPAUFLFD"] + "-" + row["ABPAUFPOS"] + " " + row["ABPART"] + " quantity " + row["ABPSOLLMENGE1"]);
    }
}
