// Stand-in for Oracle's client and server: the members of System.Data.OracleClient that the
// library calls, handed on to SQLite through Mono.Data.Sqlite. "Data Source=FILE" in the
// connection string names the SQLite file. Before a statement runs, the Oracle text that SQLite
// can't run is adapted, and Oracle's functions that the SQL calls are registered.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OracleClient
{
    public enum OracleType { Char, DateTime, NVarChar, Number, VarChar }

    public sealed class OracleConnection : IDisposable
    {
        private readonly string connectionString;
        private SqliteConnection sqlite;

        static OracleConnection()
        {
            foreach (Type function in typeof(OracleConnection).GetNestedTypes(Reflection.BindingFlags.NonPublic))
                if (function.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(function);
        }

        public OracleConnection(string connectionString) { this.connectionString = connectionString; }

        public OracleCommand CreateCommand() { return new OracleCommand(this); }

        public void Dispose() { if (sqlite != null) sqlite.Dispose(); sqlite = null; }

        internal SqliteConnection Sqlite
        {
            get
            {
                if (sqlite == null)
                {
                    sqlite = new SqliteConnection(connectionString);
                    sqlite.Open();
                    using (var pragma = new SqliteCommand("PRAGMA case_sensitive_like=ON", sqlite)) pragma.ExecuteNonQuery();
                }
                return sqlite;
            }
        }

        private static bool IsNull(object value) { return value == null || value is DBNull; }

        private static string Text(object value) { return value is byte[] ? Encoding.UTF8.GetString((byte[])value) : Convert.ToString(value, Globalization.CultureInfo.InvariantCulture); }

        private static double Number(object value) { return Convert.ToDouble(value is string ? ((string)value).Trim() : value, Globalization.CultureInfo.InvariantCulture); }

        [SqliteFunction(Name = "NVL", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Nvl : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? args[1] : args[0]; }
        }

        [SqliteFunction(Name = "DECODE", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Decode : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                for (int i = 1; i + 1 < args.Length; i += 2)
                    if (IsNull(args[0]) ? IsNull(args[i]) : !IsNull(args[i]) && Same(args[0], args[i])) return args[i + 1];
                return args.Length % 2 == 0 ? args[args.Length - 1] : null;
            }

            // A number meets text as a number, as Oracle converts it; two texts compare as text.
            private static bool Same(object a, object b)
            {
                double x, y;
                if ((!(a is string) || !(b is string)) && double.TryParse(Text(a), out x) && double.TryParse(Text(b), out y)) return x == y;
                return Text(a) == Text(b);
            }
        }

        [SqliteFunction(Name = "TO_NUMBER", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class ToNumber : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) || Text(args[0]).Trim() == "" ? null : (object)Number(args[0]); }
        }

        [SqliteFunction(Name = "TO_CHAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class ToChar : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? null : Text(args[0]); }
        }

        [SqliteFunction(Name = "TRUNC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Trunc : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? null : (object)Math.Truncate(Number(args[0])); }
        }

        // Trims blanks as SQLite does, but reads a number as Oracle writes it: 250.0 as "250".
        [SqliteFunction(Name = "TRIM", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class TrimText : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? null : Text(args[0]).Trim(' '); }
        }

        [SqliteFunction(Name = "UTL_RAW_CAST_TO_RAW", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class CastToRaw : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? null : Encoding.UTF8.GetBytes(Text(args[0])); }
        }

        [SqliteFunction(Name = "UTL_RAW_CAST_TO_VARCHAR2", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class CastToVarchar2 : SqliteFunction
        {
            public override object Invoke(object[] args) { return IsNull(args[0]) ? null : Text(args[0]); }
        }

        // Oracle reads a start of 0 as 1.
        [SqliteFunction(Name = "SUBSTR", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Substr : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]) || IsNull(args[1])) return null;
                string text = Text(args[0]);
                int start = (int)Number(args[1]);
                start = start == 0 ? 0 : start > 0 ? start - 1 : text.Length + start;
                if (start < 0 || start >= text.Length) return null;
                int length = args.Length > 2 ? (int)Number(args[2]) : text.Length - start;
                if (length < 1) return null;
                return text.Substring(start, Math.Min(length, text.Length - start));
            }
        }
    }

    public sealed class OracleParameter
    {
        internal OracleParameter(string name) { ParameterName = name; }
        internal string ParameterName { get; }
        public object Value { get; set; }
    }

    public sealed class OracleParameterCollection
    {
        internal readonly List<OracleParameter> Items = new List<OracleParameter>();

        public OracleParameter Add(string name, OracleType type)
        {
            var parameter = new OracleParameter(name);
            Items.Add(parameter);
            return parameter;
        }
    }

    public sealed class OracleCommand
    {
        private readonly OracleConnection connection;

        internal OracleCommand(OracleConnection connection) { this.connection = connection; }

        public string CommandText { get; set; }

        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite()) return command.ExecuteNonQuery();
        }

        // Binds by name; a parameter that the statement does not use is left out. Oracle stores an
        // empty string as NULL.
        internal SqliteCommand ToSqlite(string text = null)
        {
            string sql = Adapt(text ?? CommandText ?? "");
            var command = new SqliteCommand(sql, connection.Sqlite);
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match name in Regex.Matches(sql, @"(?<![:\w]):(\w+)")) used.Add(name.Groups[1].Value);
            foreach (OracleParameter parameter in Parameters.Items)
            {
                if (!used.Remove(parameter.ParameterName)) continue;
                object value = parameter.Value as string == "" ? null : parameter.Value;
                command.Parameters.Add(new SqliteParameter(":" + parameter.ParameterName, value ?? DBNull.Value));
            }
            return command;
        }

        internal static string Adapt(string sql)
        {
            // Oracle knows the raw casts only by their package, so a bare cast_to_varchar2 fails here too.
            sql = Regex.Replace(sql, @"\butl_raw\.", "UTL_RAW_", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bOBVEZO\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bSTRAGG\s*\(", "GROUP_CONCAT(", RegexOptions.IgnoreCase);
            // Oracle's TRIM gives NULL for an all-blank text, so TRIM(x) IS NULL also finds blanks.
            sql = Regex.Replace(sql, @"\bTRIM\(([^()]*)\)(\s*IS\s+(NOT\s+)?NULL)", "NULLIF(TRIM($1),'')$2", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bUPDATE\s+(\w+)\s+(?!SET\b)(\w+)\s+SET\b", "UPDATE $1 AS $2 SET", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bDELETE\s+(?!FROM\b)(\w+)\s+WHERE\b", "DELETE FROM $1 WHERE", RegexOptions.IgnoreCase);
            // Oracle binds * tighter than ||, SQLite the other way round: bracket a product by a number before ||.
            sql = Regex.Replace(sql, @"(\w+\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\)|\w+)\s*\*\s*([\d.]+)\s*\|\|", "($1*$2)||");
            sql = Regex.Replace(sql, @"\bSET\s*\(([^)]*)\)\s*=", m => "SET (" + Regex.Replace(m.Groups[1].Value, @"\b\w+\.", "") + ")=", RegexOptions.IgnoreCase);
            // Oracle compares a sum or difference with a text parameter as numbers.
            sql = Regex.Replace(sql, @"([-+*/]\s*[\w.]+\s*(?:[<>]=?|=)\s*)(:\w+)", "$1TO_NUMBER($2)");
            // Oracle reads a bare ORDER BY name as the select list's X.NAME; SQLite finds it ambiguous.
            Match select = Regex.Match(sql, @"^\s*SELECT\b(.*?)\bFROM\b", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Match order = Regex.Match(sql, @"\bORDER\s+BY\b", RegexOptions.IgnoreCase);
            if (select.Success && order.Success)
                sql = sql.Substring(0, order.Index) + Regex.Replace(sql.Substring(order.Index), @"(?<![.\w])(\w+)\b", m => { Match item = Regex.Match(select.Groups[1].Value, @"(\w+)\." + m.Value + @"\s*,"); return item.Success ? item.Groups[1].Value + "." + m.Value : m.Value; });
            // Oracle sorts NULL as the highest value: last going up, first going down.
            sql = Regex.Replace(sql, @"\bORDER\s+BY\s+[\w.]+(\s+(ASC|DESC)\b)?(\s*,\s*[\w.]+(\s+(ASC|DESC)\b)?)*", m =>
                Regex.Replace(m.Value, @"([\w.]+)(\s+(ASC|DESC)\b)?(?=\s*(,|$))", t => t.Groups[1].Value == "BY" ? t.Value : t.Value + (t.Groups[3].Value.ToUpper() == "DESC" ? " NULLS FIRST" : " NULLS LAST")), RegexOptions.IgnoreCase);
            Match limit = Regex.Match(sql, @"(\bAND\s+)?\bROWNUM\s*<\s*(\d+)(\s+AND\b)?", RegexOptions.IgnoreCase);
            if (limit.Success)
            {
                string rest = limit.Groups[1].Success && limit.Groups[3].Success ? " AND " : " ";
                sql = sql.Remove(limit.Index, limit.Length).Insert(limit.Index, rest) + " LIMIT " + (int.Parse(limit.Groups[2].Value) - 1);
            }
            return Regex.Replace(sql, @"\bROWNUM\b", "ROW_NUMBER() OVER ()", RegexOptions.IgnoreCase);
        }
    }

    public sealed class OracleDataAdapter
    {
        private readonly OracleCommand command;

        public OracleDataAdapter(OracleCommand command) { this.command = command; }

        // Fills a table named "Table", as Oracle's adapter does; a statement that returns no
        // columns adds none. REAL columns come back as double (Mono.Data.Sqlite reads them as
        // float), and a column of an expression, which has no declared type, as object.
        public int Fill(DataSet dataSet)
        {
            for (string sql = command.CommandText; ;)
                try { return Fill(dataSet, sql); }
                catch (SqliteException e) when (DropOuterGroupBy(ref sql, e.Message)) { }
        }

        // SQLite can't read an outer query's column in a subquery's GROUP BY, as Oracle can. Within
        // one run of the subquery such a column is constant, so it is dropped from the GROUP BY
        // list and the statement runs again.
        private static bool DropOuterGroupBy(ref string sql, string error)
        {
            Match column = Regex.Match(error, @"no such column: ([\w.]+)");
            if (!column.Success) return false;
            string adapted = Regex.Replace(sql, @"\bGROUP\s+BY\s+([\w.]+(?:\s*,\s*[\w.]+)*)", m =>
            {
                var items = new List<string>(Regex.Split(m.Groups[1].Value, @"\s*,\s*"));
                items.RemoveAll(item => item.Equals(column.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                return items.Count == 0 ? "" : "GROUP BY " + string.Join(",", items);
            }, RegexOptions.IgnoreCase);
            if (adapted == sql) return false;
            sql = adapted;
            return true;
        }

        private int Fill(DataSet dataSet, string sql)
        {
            using (SqliteCommand sqlite = command.ToSqlite(sql))
            using (SqliteDataReader reader = sqlite.ExecuteReader())
            {
                if (reader.FieldCount == 0) return 0;
                DataTable table = dataSet.Tables.Add("Table");
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetDataTypeName(i) == "" ? typeof(object) : reader.GetFieldType(i);
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                    table.Columns.Add(name, type == typeof(float) ? typeof(double) : type);
                }
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.IsDBNull(i) ? DBNull.Value : table.Columns[i].DataType == typeof(double) ? reader.GetDouble(i) : reader.GetValue(i);
                    table.Rows.Add(values);
                }
                return table.Rows.Count;
            }
        }
    }
}
