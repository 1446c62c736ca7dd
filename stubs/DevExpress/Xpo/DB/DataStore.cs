// Stand-in for XPO's data stores and connection providers (DevExpress.Xpo.DB,
// DevExpress.Xpo.DB.Exceptions): every XPO connection string is served by an SQLite file through
// Mono.Data.Sqlite. "XpoProvider=SQLite;Data Source=X" uses file X; an MS SQL Server string uses
// "<initial catalog>.s3db" in the current folder; an MS Access string uses its .mdb file as the
// SQLite file. A connection is opened for each operation and closed after it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo.DB
{
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    public static class MSSqlConnectionProvider
    {
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            return "XpoProvider=MSSqlServer;data source=" + server + ";user id=" + userId + ";password=" + password
                + ";initial catalog=" + database + ";Persist Security Info=true";
        }
    }

    public static class AccessConnectionProvider
    {
        public static string GetConnectionString(string database)
        {
            return GetConnectionString(database, "Admin", "");
        }

        public static string GetConnectionString(string database, string userId, string password)
        {
            return "XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Password=" + password + ";User ID=" + userId
                + ";Data Source=" + database + ";Mode=Share Deny None;";
        }
    }

    public static class SQLiteConnectionProvider
    {
        public static string GetConnectionString(string database)
        {
            return "XpoProvider=SQLite;Data Source=" + database;
        }
    }

    /// <summary>Rows of a raw query: ResultSet[0].Rows[i].Values[j].</summary>
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }

        public SelectStatementResult[] ResultSet { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(SelectStatementResultRow[] rows)
        {
            Rows = rows;
        }

        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }

        public object[] Values { get; }
    }

    /// <summary>The SQLite file behind one XPO connection string.</summary>
    internal sealed class SqliteDataStore : IDataStore
    {
        static readonly Dictionary<string, object> gates = new Dictionary<string, object>();
        internal readonly Dictionary<Type, int> ObjectTypes = new Dictionary<Type, int>();

        internal SqliteDataStore(string connectionString, AutoCreateOption option)
        {
            ConnectionString = connectionString;
            AutoCreateOption = option;
            var parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    parts[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
            }
            string provider, source, catalog;
            parts.TryGetValue("XpoProvider", out provider);
            parts.TryGetValue("Data Source", out source);
            if (!parts.TryGetValue("initial catalog", out catalog))
                parts.TryGetValue("database", out catalog);
            string file = string.Equals(provider, "MSSqlServer", StringComparison.OrdinalIgnoreCase) || (provider == null && catalog != null)
                ? catalog + ".s3db" : source;
            if (string.IsNullOrEmpty(file))
                throw new ArgumentException("The connection string names no database: " + connectionString);
            FilePath = file.Replace('\\', '/');
            lock (gates)
            {
                string full = Path.GetFullPath(FilePath);
                if (!gates.TryGetValue(full, out Gate))
                    gates[full] = Gate = new object();
            }
        }

        public AutoCreateOption AutoCreateOption { get; }
        internal string ConnectionString { get; }
        internal string FilePath { get; }

        /// <summary>Held while a connection to the file is in use, so that one thread at a time writes it.</summary>
        internal readonly object Gate;

        internal SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + FilePath + ";Version=3");
            connection.Open();
            return connection;
        }

        internal static SqliteCommand Command(SqliteConnection connection, string sql, IList<object> args)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; args != null && i < args.Count; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
            return command;
        }

        internal static int Execute(SqliteConnection connection, string sql, IList<object> args = null)
        {
            using (var command = Command(connection, sql, args))
                return command.ExecuteNonQuery();
        }

        internal static object Scalar(SqliteConnection connection, string sql, IList<object> args = null)
        {
            using (var command = Command(connection, sql, args))
            {
                var value = command.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        internal static List<object[]> Rows(SqliteConnection connection, string sql, IList<object> args = null)
        {
            var rows = new List<object[]>();
            using (var command = Command(connection, sql, args))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    rows.Add(row);
                }
            return rows;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>A value as it is written to a column (DateTime.MinValue as NULL, an empty date).</summary>
        internal static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? 1L : 0L;
            if (value is DateTime && (DateTime)value == DateTime.MinValue)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value is decimal)
                return (double)(decimal)value;
            if (value is Guid || value is char)
                return value.ToString();
            return value;
        }

        /// <summary>A column value read back as the member's type.</summary>
        internal static object FromDb(object value, Type type)
        {
            // A null column gives the default of a non-nullable value type (0 for int, false for
            // bool) and null for every other type.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && t == type ? Activator.CreateInstance(type) : null;
            if (t.IsInstanceOfType(value))
                return value;
            var s = value as string;
            if (t.IsEnum)
                return Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (t == typeof(bool))
                return s != null ? s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(value) != 0;
            if (t == typeof(DateTime) && s != null)
                return DateTime.Parse(s, CultureInfo.InvariantCulture);
            if (t == typeof(Guid))
                return new Guid(value.ToString());
            if (t == typeof(char))
                return value.ToString().Length > 0 ? value.ToString()[0] : '\0';
            if (t == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    /// <summary>The row was changed or deleted by another session after this one read it.</summary>
    public class LockingException : Exception
    {
        public LockingException()
            : base("Cannot persist the object. It was modified or deleted (purged) by another application.")
        {
        }
    }

    /// <summary>The database lacks a table or column of a persistent class: UpdateSchema was not run.</summary>
    public class SchemaCorrectionNeededException : Exception
    {
        public SchemaCorrectionNeededException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
