// Stand-in for System.Data.SqlClient: SQL Server cannot run here, so these classes keep the
// members the project's files call and hand every command on to MariaDB through the NuGet
// package MySqlConnector. The SQL stays as the files write it; only what MariaDB cannot run as
// SQL Server would is changed on the way (see SqlServerText). Compiled into each project that
// uses SqlClient; its types win over System.Data's (warning CS0436, silenced).
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        public SqlConnection() : this("") { }

        public SqlConnection(string connectionString)
        {
            Inner = new MySqlConnection();
            ConnectionString = connectionString;
            // SQL Server turns '' into 0 for a number column; MariaDB does so only outside strict mode.
            Inner.StateChange += (s, e) =>
            {
                if (e.CurrentState == ConnectionState.Open)
                    using (var cmd = new MySqlCommand("SET SESSION sql_mode='NO_ENGINE_SUBSTITUTION'", Inner)) cmd.ExecuteNonQuery();
            };
        }

        public string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set
            {
                // Zero dates, which MariaDB keeps for empty values, come back as DateTime.MinValue.
                var b = new MySqlConnectionStringBuilder(value ?? "") { ConvertZeroDateTime = true };
                Inner.ConnectionString = b.ConnectionString;
            }
        }

        public ConnectionState State => Inner.State;
        public string Database => Inner.Database;
        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
        public void Dispose() => Inner.Dispose();
        public SqlTransaction BeginTransaction() => new SqlTransaction(this);
    }

    /// <summary>A transaction on one open connection; closing the connection before Commit rolls it back.</summary>
    public sealed class SqlTransaction
    {
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(SqlConnection connection)
        {
            Connection = connection;
            Inner = connection.Inner.BeginTransaction();
        }

        public SqlConnection Connection { get; private set; }
        public void Commit() { Inner.Commit(); Connection = null; }
    }

    public sealed class SqlParameter
    {
        public SqlParameter() { }
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlParameter(parameterName, value);
            Add(p);
            return p;
        }

        // SQL Server matches parameter names without regard to case.
        public SqlParameter this[string parameterName] =>
            Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
            ?? throw new IndexOutOfRangeException("No parameter named " + parameterName);
    }

    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand() { }
        public SqlCommand(string commandText) { CommandText = commandText; }
        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
        public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction) : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        internal MySqlCommand ToMySql()
        {
            var cmd = new MySqlCommand(SqlServerText.Translate(CommandText), Connection?.Inner, Transaction?.Inner);
            foreach (var p in Parameters)
                cmd.Parameters.AddWithValue(p.ParameterName, SqlServerText.Value(p.Value));
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = ToMySql()) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (var cmd = ToMySql()) return cmd.ExecuteScalar();
        }

        public void Dispose() { }
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
        {
            SelectCommand = new SqlCommand(selectCommandText, connection);
        }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var cmd = SelectCommand.ToMySql())
            using (var da = new MySqlDataAdapter(cmd)) return da.Fill(dataSet, srcTable);
        }

        public int Fill(DataTable dataTable)
        {
            using (var cmd = SelectCommand.ToMySql())
            using (var da = new MySqlDataAdapter(cmd)) return da.Fill(dataTable);
        }

        public void Dispose() { }
    }

    /// <summary>
    /// What SQL Server reads differently from MariaDB, and only that: a time alone ('10:30') is a
    /// time on 1900-01-01, 'True'/'False' are bit values, and DateAdd/IsNull are its own functions.
    /// </summary>
    internal static class SqlServerText
    {
        static readonly Regex TimeOnly = new Regex(@"^\d{1,2}:\d{2}(:\d{2})?$");
        static readonly Regex TimeLiteral = new Regex(@"'(\d{1,2}:\d{2}(:\d{2})?)'");
        static readonly Regex BitLiteral = new Regex(@"'(true|false)'", RegexOptions.IgnoreCase);
        static readonly Regex IsNull = new Regex(@"\bIsNull\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex DateAdd = new Regex(@"\bDateAdd\s*\(", RegexOptions.IgnoreCase);
        static readonly Dictionary<string, string> Units = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "n", "MINUTE" }, { "mi", "MINUTE" }, { "minute", "MINUTE" },
            { "hh", "HOUR" }, { "hour", "HOUR" },
            { "d", "DAY" }, { "dd", "DAY" }, { "day", "DAY" },
            { "m", "MONTH" }, { "mm", "MONTH" }, { "month", "MONTH" },
            { "yy", "YEAR" }, { "yyyy", "YEAR" }, { "year", "YEAR" },
        };

        public static object Value(object value)
        {
            if (!(value is string s)) return value ?? DBNull.Value;
            return TimeOnly.IsMatch(s) ? "1900-01-01 " + s : s;
        }

        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = TimeLiteral.Replace(sql, "'1900-01-01 $1'");
            sql = BitLiteral.Replace(sql, m => m.Groups[1].Value.ToLowerInvariant() == "true" ? "1" : "0");
            sql = IsNull.Replace(sql, "IFNULL(");
            Match m2;
            while ((m2 = DateAdd.Match(sql)).Success)
            {
                var args = Arguments(sql, m2.Index + m2.Length, out int end);
                var unit = Units.TryGetValue(args[0].Trim(), out var u) ? u : args[0].Trim();
                sql = sql.Substring(0, m2.Index) + "DATE_ADD(" + args[2] + ", INTERVAL (" + args[1] + ") " + unit + ")" + sql.Substring(end + 1);
            }
            return sql;
        }

        // The top-level arguments of a call whose '(' ends just before start; end is its ')'.
        static List<string> Arguments(string sql, int start, out int end)
        {
            var args = new List<string>();
            var current = new StringBuilder();
            int depth = 0;
            for (end = start; end < sql.Length; end++)
            {
                char c = sql[end];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0) { args.Add(current.ToString()); current.Clear(); continue; }
                current.Append(c);
            }
            args.Add(current.ToString());
            return args;
        }
    }
}
