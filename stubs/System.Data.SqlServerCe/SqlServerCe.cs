// Stand-in for System.Data.SqlServerCe (Microsoft SQL Server Compact), which runs on Windows only.
// The .sdf file named by "Data Source=" is kept as a SQLite database and every statement is handed
// on to SQLite through Mono.Data.Sqlite. Only the members that NorreRa calls are here; the T-SQL that
// NorreRa writes and SQLite lacks (WITH(NOLOCK), SELECT TOP n) is translated.
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : System.Data.Common.DbException
    {
        public SqlCeException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Flags]
    public enum ResultSetOptions
    {
        None = 0,
        Updatable = 1,
        Scrollable = 2,
        Sensitive = 4,
        Insensitive = 8
    }

    public class SqlCeConnection
    {
        private readonly string dataSource;

        internal SqliteConnection Sqlite { get; private set; }

        public SqlCeConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    dataSource = pair[1].Trim();
            }
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            // SQL Server Compact opens an existing database only
            if (!File.Exists(dataSource))
                throw new SqlCeException("The database file cannot be found. [ Data Source = " + dataSource + " ]", null);
            SqlCeCommand.Run(() =>
            {
                Sqlite = new SqliteConnection("Data Source=" + dataSource + ";Version=3");
                Sqlite.Open();
                return 0;
            });
        }
    }

    public class SqlCeCommand
    {
        private static readonly Regex NoLockHint = new Regex(@"\s*WITH\s*\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex SelectTop = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex ParameterNames = new Regex(@"@\w+");

        private readonly SqlCeConnection connection;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Parameters = new SqlCeParameterCollection();
            this.connection = connection;
        }

        public string CommandText { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Run(() =>
            {
                using (SqliteCommand command = ToSqlite())
                    return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// The options are ignored in this stub, and the result set is always read-only and
        /// forward-only. SQL Server Compact honours Scrollable and Updatable.
        /// </summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            return Run(() =>
            {
                using (SqliteCommand command = ToSqlite())
                using (SqliteDataReader reader = command.ExecuteReader())
                    return new SqlCeResultSet(reader);
            });
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }

        private SqliteCommand ToSqlite()
        {
            string text = NoLockHint.Replace(CommandText, string.Empty);
            Match top = SelectTop.Match(text);
            if (top.Success)
                text = "SELECT " + text.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            SqliteCommand command = new SqliteCommand(text, connection.Sqlite);
            foreach (Match name in ParameterNames.Matches(text))
            {
                if (command.Parameters.Contains(name.Value))
                    continue;
                SqlCeParameter parameter = Parameters.Find(name.Value);
                if (parameter == null)
                    throw new SqlCeException("The parameter " + name.Value + " is not specified.", null);
                command.Parameters.Add(new SqliteParameter(name.Value, parameter.TypedValue()));
            }
            return command;
        }
    }

    public class SqlCeParameterCollection : IEnumerable
    {
        private readonly List<SqlCeParameter> parameters = new List<SqlCeParameter>();

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            SqlCeParameter parameter = new SqlCeParameter(parameterName, type);
            parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The size is dropped in this stub, whereas SQL Server Compact keeps it as the parameter's
        /// Size.
        /// </summary>
        public SqlCeParameter Add(string parameterName, SqlDbType type, int size)
        {
            return Add(parameterName, type);
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            SqlCeParameter parameter = Add(parameterName, SqlDbType.Variant);
            parameter.Value = value;
            return parameter;
        }

        internal SqlCeParameter Find(string parameterName)
        {
            return parameters.Find(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            return parameters.GetEnumerator();
        }
    }

    public class SqlCeParameter
    {
        private readonly SqlDbType type;

        public SqlCeParameter(string parameterName, SqlDbType type)
        {
            ParameterName = parameterName;
            this.type = type;
        }

        public string ParameterName { get; set; }

        public bool IsNullable { get; set; }

        public object Value { get; set; }

        // The value as its declared type, as SQL Server Compact converts it (a string in the current culture)
        internal object TypedValue()
        {
            if (Value == null || Value is DBNull)
                return DBNull.Value;
            switch (type)
            {
                case SqlDbType.Bit:
                    return Convert.ToBoolean(Value, CultureInfo.InvariantCulture);
                case SqlDbType.DateTime:
                    return Convert.ToDateTime(Value, CultureInfo.CurrentCulture);
                case SqlDbType.TinyInt:
                case SqlDbType.SmallInt:
                case SqlDbType.Int:
                case SqlDbType.BigInt:
                    return Convert.ToInt64(Value, CultureInfo.InvariantCulture);
                case SqlDbType.NChar:
                case SqlDbType.NVarChar:
                case SqlDbType.NText:
                    return Convert.ToString(Value, CultureInfo.InvariantCulture);
                default:
                    return Value;
            }
        }
    }

    // A read result: all rows are read at once, so no statement stays open on the connection
    public class SqlCeResultSet
    {
        private readonly List<object[]> rows = new List<object[]>();
        private readonly string[] names;
        private int current = -1;

        internal SqlCeResultSet(SqliteDataReader reader)
        {
            names = new string[reader.FieldCount];
            for (int i = 0; i < names.Length; i++)
                names[i] = reader.GetName(i);
            while (reader.Read())
            {
                object[] row = new object[names.Length];
                reader.GetValues(row);
                rows.Add(row);
            }
        }

        public bool Read()
        {
            return ++current < rows.Count;
        }

        public object this[string name]
        {
            get
            {
                int ordinal = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                if (ordinal < 0)
                    throw new IndexOutOfRangeException(name);
                return rows[current][ordinal];
            }
        }

        public short GetInt16(int ordinal)
        {
            return Convert.ToInt16(rows[current][ordinal], CultureInfo.InvariantCulture);
        }

        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(rows[current][ordinal], CultureInfo.InvariantCulture);
        }

        public string GetString(int ordinal)
        {
            return (string)rows[current][ordinal];
        }

        public SqlInt64 GetSqlInt64(int ordinal)
        {
            object value = rows[current][ordinal];
            return value is DBNull ? SqlInt64.Null : new SqlInt64(Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }
    }
}
