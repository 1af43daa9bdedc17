using System;
using System.Data.SQLite;

namespace MiscCtrl
{
    /// <summary>
    /// Parameterized commands on the open database (values are passed as @p0, @p1 ...).
    /// </summary>
    internal static class SqlParam
    {
        private static SQLiteCommand Cmd(string sql, object[] args)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        public static int Exec(string sql, params object[] args)
        {
            SQLiteCommand cmd = Cmd(sql, args);
            try { return cmd.ExecuteNonQuery(); } finally { cmd.Dispose(); }
        }

        public static object Scalar(string sql, params object[] args)
        {
            SQLiteCommand cmd = Cmd(sql, args);
            try { return cmd.ExecuteScalar(); } finally { cmd.Dispose(); }
        }

        /// <summary>Runs an INSERT and returns the new row's Id.</summary>
        public static int Insert(string sql, params object[] args)
        {
            Exec(sql, args);
            return Convert.ToInt32(Scalar("SELECT last_insert_rowid()"));
        }

        public static void Read(string sql, Action<SQLiteDataReader> row, params object[] args)
        {
            SQLiteCommand cmd = Cmd(sql, args);
            SQLiteDataReader dr = cmd.ExecuteReader();
            try { while (dr.Read()) row(dr); } finally { dr.Close(); cmd.Dispose(); }
        }

        public static int ToInt(object v, int def = -1)
        {
            return v == null || v == DBNull.Value ? def : Convert.ToInt32(v);
        }

        public static string ToStr(object v)
        {
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }
    }
}
