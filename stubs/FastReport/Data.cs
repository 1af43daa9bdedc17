// Stand-in for FastReport .NET (not served here): the data side of the engine, i.e. the registry of
// connection types, the SQLite connection of its data plug-in and the table data sources of a template.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        private static readonly Dictionary<string, Type> Connections = new Dictionary<string, Type>();

        public static void AddConnection(Type connectionType)
        {
            Connections[connectionType.Name] = connectionType;
        }

        internal static Type FindConnection(string name)
        {
            Type t;
            return Connections.TryGetValue(name, out t) ? t : null;
        }
    }
}

namespace FastReport.Data
{
    public class TableDataSource
    {
        public string Name;
        public string SelectCommand;
        public DataTable Table;
    }

    public abstract class DataConnectionBase
    {
        public string Name;
        public string ConnectionString;
        public readonly List<TableDataSource> Tables = new List<TableDataSource>();

        protected abstract DbConnection CreateConnection();

        /// <summary>Runs the SELECT of every table source and keeps its rows.</summary>
        public void FillTables()
        {
            using (DbConnection cnx = CreateConnection())
            {
                cnx.Open();
                foreach (TableDataSource ds in Tables)
                {
                    using (DbCommand cmd = cnx.CreateCommand())
                    {
                        cmd.CommandText = ds.SelectCommand;
                        using (DbDataReader rd = cmd.ExecuteReader())
                        {
                            var table = new DataTable(ds.Name);
                            for (int i = 0; i < rd.FieldCount; i++)
                                table.Columns.Add(rd.GetName(i), typeof(object));
                            while (rd.Read())
                            {
                                object[] values = new object[rd.FieldCount];
                                for (int i = 0; i < rd.FieldCount; i++) values[i] = rd.GetValue(i);
                                table.Rows.Add(values);
                            }
                            ds.Table = table;
                        }
                    }
                }
                cnx.Close();
            }
        }
    }

    public class SQLiteDataConnection : DataConnectionBase
    {
        protected override DbConnection CreateConnection()
        {
            return new System.Data.SQLite.SQLiteConnection(ConnectionString);
        }
    }
}
