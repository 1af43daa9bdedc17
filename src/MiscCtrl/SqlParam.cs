using System;
using System.Data.SQLite;
using DataBaseLib;

namespace MiscCtrl
{
    /// <summary>
    /// Parameterized commands on the open database (values are passed as @p0, @p1 ...), through
    /// DataBaseLib's helpers.
    /// </summary>
    internal static class SqlParam
    {
        public static int Exec(string sql, params object[] args) { return DB.NonQuery(sql, args); }

        public static object Scalar(string sql, params object[] args) { return DB.Scalar(sql, args); }

        /// <summary>Runs an INSERT and returns the new row's Id.</summary>
        public static int Insert(string sql, params object[] args)
        {
            DB.NonQuery(sql, args);
            return Convert.ToInt32(DB.Scalar("SELECT last_insert_rowid()"));
        }

        public static void Read(string sql, Action<SQLiteDataReader> row, params object[] args)
        {
            using (SQLiteCommand cmd = DB.NewCommand(sql, args))
            using (SQLiteDataReader dr = cmd.ExecuteReader())
                while (dr.Read()) row(dr);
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
