// Stand-in for System.Data.SQLite's SQLiteCommand and parameters: a facade over Mono.Data.Sqlite.
// The parameters are kept here and copied onto Mono's command when it runs.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteCommand : DbCommand
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        SQLiteConnection connection;
        readonly SQLiteParameterCollection parameters = new SQLiteParameterCollection();

        public SQLiteCommand() { }
        public SQLiteCommand(string commandText, SQLiteConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get => Inner.CommandText; set => Inner.CommandText = value; }
        /// <summary>
        /// The timeout is stored here but never handed to the Mono command, so it has no effect in
        /// this stub, unlike System.Data.SQLite, which uses it as the time a command waits on a
        /// busy database.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SQLiteConnection Connection
        {
            get => connection;
            set { connection = value; Inner.Connection = value?.Inner; }
        }
        protected override DbConnection DbConnection { get => connection; set => Connection = (SQLiteConnection)value; }

        // SQLite transactions belong to the connection: a command runs inside the open one.
        protected override DbTransaction DbTransaction { get; set; }

        public new SQLiteParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbParameter CreateDbParameter() => new SQLiteParameter();

        public override void Cancel() => Inner.Cancel();
        public override void Prepare() { }

        void Bind()
        {
            Inner.Parameters.Clear();
            foreach (SQLiteParameter p in parameters) Inner.Parameters.Add(p.ToMono());
        }

        public override int ExecuteNonQuery() { Bind(); return Inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Bind(); return Inner.ExecuteScalar(); }
        public new SQLiteDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SQLiteDataReader ExecuteReader(CommandBehavior behavior) { Bind(); return new SQLiteDataReader(Inner.ExecuteReader(behavior)); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SQLiteParameter : DbParameter
    {
        DbType? dbType;

        public SQLiteParameter() { }
        public SQLiteParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public override DbType DbType { get => dbType ?? DbType.Object; set => dbType = value; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() => dbType = null;

        internal SqliteParameter ToMono()
        {
            object v = Value ?? DBNull.Value;
            if (v is Enum) v = Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()));
            SqliteParameter p = new SqliteParameter(ParameterName, v);
            if (dbType.HasValue) p.DbType = dbType.Value;
            return p;
        }
    }

    public class SQLiteParameterCollection : DbParameterCollection
    {
        readonly List<SQLiteParameter> items = new List<SQLiteParameter>();

        public SQLiteParameter AddWithValue(string parameterName, object value) { SQLiteParameter p = new SQLiteParameter(parameterName, value); items.Add(p); return p; }

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
        public override int Add(object value) { items.Add((SQLiteParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SQLiteParameter);
        public override bool Contains(string value) => IndexOf(value) != -1;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as SQLiteParameter);
        public override int IndexOf(string parameterName) => items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (SQLiteParameter)value);
        public override void Remove(object value) => items.Remove(value as SQLiteParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SQLiteParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (SQLiteParameter)value;
    }
}
