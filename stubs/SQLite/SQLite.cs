// Stand-in for System.Data.SQLite (the ADO.NET provider of the package System.Data.SQLite.Core),
// whose native library has no arm64 build: the connection, transaction, command, reader and
// exception that 002_DalvoTia/src/Pulsedb.cs (cls_SQLite) uses, each over Mono's Mono.Data.Sqlite
// (Debian's libsqlite3). Compiled with the program.
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteException : DbException
    {
        public SQLiteException(string message, Exception inner) : base(message, inner) { }

        // Mono's errors come out under this provider's exception type, as the callers catch it.
        internal static T Run<T>(Func<T> f)
        {
            // Only calls passed through Run come out as SQLiteException, and the wrapped SQLite
            // result code isn't carried over, so ErrorCode doesn't give it as System.Data.SQLite's
            // exception does.
            try { return f(); }
            catch (SqliteException e) { throw new SQLiteException(e.Message, e); }
        }
    }

    public class SQLiteConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection(string connectionString) { Inner = new SqliteConnection(connectionString); }

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => SQLiteException.Run(() => { Inner.Open(); return 0; });
        public override void Close() => Inner.Close();
        public new SQLiteTransaction BeginTransaction() => (SQLiteTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new SQLiteTransaction(this, SQLiteException.Run(() => isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel)));
        public new SQLiteCommand CreateCommand() => new SQLiteCommand(this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public class SQLiteTransaction : DbTransaction
    {
        readonly SQLiteConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SQLiteTransaction(SQLiteConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        protected override DbConnection DbConnection => connection;
        public override void Commit() => SQLiteException.Run(() => { Inner.Commit(); return 0; });
        /// <summary>
        /// Rollback, like Close and the reader's getters, isn't wrapped, so its failures come out
        /// as Mono's SqliteException, where System.Data.SQLite throws SQLiteException.
        /// </summary>
        public override void Rollback() => Inner.Rollback();
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public class SQLiteCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        SQLiteConnection connection;
        SQLiteTransaction transaction;

        public SQLiteCommand() { }
        public SQLiteCommand(SQLiteConnection connection) { Connection = connection; }
        public SQLiteCommand(string commandText, SQLiteConnection connection) : this(connection) { CommandText = commandText; }

        public override string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        public new SQLiteConnection Connection { get => connection; set { connection = value; inner.Connection = value?.Inner; } }
        protected override DbConnection DbConnection { get => connection; set => Connection = (SQLiteConnection)value; }
        public new SQLiteTransaction Transaction { get => transaction; set { transaction = value; inner.Transaction = value?.Inner; } }
        protected override DbTransaction DbTransaction { get => transaction; set => Transaction = (SQLiteTransaction)value; }
        /// <summary>
        /// Gives Mono's SqliteParameterCollection, not the SQLiteParameterCollection that
        /// System.Data.SQLite's Parameters returns.
        /// </summary>
        public new SqliteParameterCollection Parameters => inner.Parameters;
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override int ExecuteNonQuery() => SQLiteException.Run(() => inner.ExecuteNonQuery());
        public override object ExecuteScalar() => SQLiteException.Run(() => inner.ExecuteScalar());
        public new SQLiteDataReader ExecuteReader() => (SQLiteDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new SQLiteDataReader(SQLiteException.Run(() => inner.ExecuteReader(behavior)));
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public class SQLiteDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;

        internal SQLiteDataReader(SqliteDataReader inner) { this.inner = inner; }

        public override object this[int ordinal] => inner[ordinal];
        public override object this[string name] => inner[name];
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => inner.GetEnumerator();
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override DataTable GetSchemaTable() => inner.GetSchemaTable();
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => SQLiteException.Run(() => inner.NextResult());
        public override bool Read() => SQLiteException.Run(() => inner.Read());
        public override void Close() => inner.Close();
    }
}
