using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DataBaseLib
{
    public enum TDataBaseType { dbt_OleDb, dbt_Sqlite }

    /// <summary>
    /// The program's single SQLite database: connection, SQL helpers and editable queries.
    /// Table names are accepted with or without brackets, in any case; -1 means "no row".
    /// </summary>
    public static partial class DB
    {
        public static TDataBaseType DataBaseType { get; set; } = TDataBaseType.dbt_Sqlite;

        /// <summary>
        /// Opens (or reopens) the database file at Location.DataBasePath(), creating the file and
        /// every missing table of the schema.
        /// </summary>
        public static void Initialization()
        {
            Connection.Open(Location.DataBasePath());
            Schema.Create();
        }

        internal static string Table(string table)
        {
            table = table.Trim();
            return table.StartsWith("[") ? table : "[" + table + "]";
        }

        internal static SQLiteCommand NewCommand(string sql, params object[] values)
        {
            if (!Connection.DBIsOpen()) throw new InvalidOperationException("La base de données n'est pas ouverte.");
            SQLiteCommand cmd = new SQLiteCommand(sql, Connection.DBConnection);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, ToDbValue(values[i]));
            return cmd;
        }

        internal static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ToInt64(value);
            return value;
        }

        internal static int NonQuery(string sql, params object[] values)
        {
            using (SQLiteCommand cmd = NewCommand(sql, values)) return cmd.ExecuteNonQuery();
        }

        internal static object Scalar(string sql, params object[] values)
        {
            using (SQLiteCommand cmd = NewCommand(sql, values)) return cmd.ExecuteScalar();
        }

        /// <summary>The first column of every row.</summary>
        internal static List<object> Values(string sql, params object[] values)
        {
            List<object> list = new List<object>();
            using (SQLiteCommand cmd = NewCommand(sql, values))
            using (SQLiteDataReader r = cmd.ExecuteReader())
                while (r.Read()) list.Add(r.GetValue(0));
            return list;
        }

        internal static int ToId(object value) => value == null || value == DBNull.Value ? -1 : Convert.ToInt32(value);

        internal static string Clause(string keyword, string text)
        {
            text = (text ?? "").Trim();
            if (text == "") return "";
            return text.StartsWith(keyword, StringComparison.OrdinalIgnoreCase) ? " " + text : " " + keyword + " " + text;
        }

        public static class Connection
        {
            public static SQLiteConnection DBConnection { get; private set; }

            public static bool DBIsOpen() => DBConnection != null && DBConnection.State == ConnectionState.Open;

            internal static void Open(string fileName)
            {
                Close();
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                SQLiteConnection c = new SQLiteConnection("Data Source=" + fileName);
                c.Open();
                DBConnection = c;
            }

            internal static void Close()
            {
                if (DBConnection == null) return;
                DBConnection.Dispose();
                DBConnection = null;
            }
        }

        public static class Command
        {
            /// <summary>
            /// First column of the first row of SELECT aSelect FROM aFrom WHERE aWhere ORDER BY aOrderBy;
            /// the FROM/WHERE/ORDER BY keywords may be given or left out. Null when no row.
            /// </summary>
            public static object ExeScalar(string aSelect, string aFrom, string aWhere, string aOrderBy)
            {
                return ExeScalar("SELECT " + aSelect + Clause("FROM", aFrom) + Clause("WHERE", aWhere) + Clause("ORDER BY", aOrderBy));
            }

            public static object ExeScalar(string aSql) => Scalar(aSql);

            public static void ExecuteNonQuery(string aSql) => NonQuery(aSql);

            public static int GetId(string aTable, string aWhere)
            {
                return ToId(Scalar("SELECT " + Table(aTable) + ".[Id] FROM " + Table(aTable) + Clause("WHERE", aWhere) + " ORDER BY " + Table(aTable) + ".[Id] LIMIT 1"));
            }

            public static int GetFirstId(string aTable, string aWhere) => GetId(aTable, aWhere);

            public static int RecordCount(string aTable) => RecordCount(aTable, "");

            public static int RecordCount(string aTable, string aWhere)
            {
                return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + Table(aTable) + Clause("WHERE", aWhere)));
            }

            public static void DeleteRecord(string aTable, int aId) => NonQuery("DELETE FROM " + Table(aTable) + " WHERE [Id]=@p0", aId);

            public static void Delete(string aTable, string aWhere) => NonQuery("DELETE FROM " + Table(aTable) + Clause("WHERE", aWhere));

            public static void DeleteDataInTableList(string[] aTables)
            {
                foreach (string t in aTables) NonQuery("DELETE FROM " + Table(t));
            }
        }

        /// <summary>
        /// Reads and writes one field of the row with the given Id.
        /// </summary>
        public static class Direct
        {
            /// <summary>DBNull.Value when the row does not exist or the field is NULL.</summary>
            public static object GetField(string aTable, string aField, int aId)
            {
                return Scalar("SELECT [" + aField + "] FROM " + Table(aTable) + " WHERE [Id]=@p0", aId) ?? DBNull.Value;
            }

            public static void SetField(string aTable, string aField, int aId, object aValue)
            {
                NonQuery("UPDATE " + Table(aTable) + " SET [" + aField + "]=@p0 WHERE [Id]=@p1", aValue, aId);
            }

            public static bool IsEmpty(string aValue) => string.IsNullOrEmpty(aValue);
        }

        public static class Tools
        {
            /// <summary>Inserts a row holding the column defaults and returns its Id.</summary>
            public static int AddNewEmptyRecord(string aTable)
            {
                return Convert.ToInt32(Scalar("INSERT INTO " + Table(aTable) + " DEFAULT VALUES; SELECT last_insert_rowid();"));
            }

            /// <summary>Copies every column but Id of the row aId into a new row and returns its Id.</summary>
            public static int DuplicateRecord(string aTable, int aId)
            {
                List<string> cols = Schema.ColumnsOf(aTable).FindAll(c => !string.Equals(c, "Id", StringComparison.OrdinalIgnoreCase));
                string list = "[" + string.Join("], [", cols) + "]";
                return Convert.ToInt32(Scalar("INSERT INTO " + Table(aTable) + " (" + list + ") SELECT " + list + " FROM " + Table(aTable) + " WHERE [Id]=@p0; SELECT last_insert_rowid();", aId));
            }

            public static bool IsTableEmpty(string aTable, string aWhere) => Command.RecordCount(aTable, aWhere) == 0;

            /// <summary>Rebuilds the database file (VACUUM); aWaitCursor shows the wait cursor meanwhile.</summary>
            public static void CompactSQLiteDataBase(bool aWaitCursor)
            {
                System.Windows.Forms.Cursor previous = System.Windows.Forms.Cursor.Current;
                if (aWaitCursor) System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try { NonQuery("VACUUM"); }
                finally { System.Windows.Forms.Cursor.Current = previous; }
            }
        }
    }
}
