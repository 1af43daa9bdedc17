using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiscCtrl;

namespace CommonForm
{
    /// <summary>
    /// A tree kept as an ordered flat list (TREE_CATEGORY, TREE_LOCATION): NodeLevel is the depth
    /// from 0, NodeIndex the rank among siblings, NodePos the pre-order rank, NodeFullPath the
    /// titles from the top joined by PathSeparator. The TreeNode.Tag is a TreeTable.Row.
    /// </summary>
    internal static class TreeTable
    {
        public const string PathSeparator = "\\";

        public class Row
        {
            public int Id = -1;
            public int ImageIndex = -1;
        }

        /// <summary>Adds the folder's nodes to roots; icon(level, imageIndex) gives each node's icon.</summary>
        public static void Load(string table, TreeNodeCollection roots, Func<int, int, int> icon)
        {
            List<TreeNode> path = new List<TreeNode>();
            SqlParam.Read("SELECT [Id],[NodeTitle],[NodeLevel],[NodeImageIndex] FROM [" + table + "] WHERE [Id_File]=@p0 ORDER BY [NodePos]", dr =>
            {
                int level = Math.Min(Math.Max(0, SqlParam.ToInt(dr["NodeLevel"], 0)), path.Count);
                Row row = new Row { Id = SqlParam.ToInt(dr["Id"]), ImageIndex = SqlParam.ToInt(dr["NodeImageIndex"]) };
                TreeNode n = (level == 0 ? roots : path[level - 1].Nodes).Add(SqlParam.ToStr(dr["NodeTitle"]));
                n.Name = row.Id.ToString();
                n.Tag = row;
                n.ImageIndex = n.SelectedImageIndex = icon(level, row.ImageIndex);
                path.RemoveRange(level, path.Count - level);
                path.Add(n);
            }, AppLib.AppData.Id_File);
        }

        /// <summary>Writes every node (new ones are inserted) and removes the deleted ids.</summary>
        public static void Save(string table, TreeNodeCollection roots, List<int> deletedIds)
        {
            int pos = 0;
            SaveNodes(table, roots, 0, "", ref pos);
            foreach (int id in deletedIds) SqlParam.Exec("DELETE FROM [" + table + "] WHERE [Id]=@p0", id);
        }

        private static void SaveNodes(string table, TreeNodeCollection nodes, int level, string parentPath, ref int pos)
        {
            foreach (TreeNode n in nodes)
            {
                Row row = (Row)n.Tag;
                string full = parentPath == "" ? n.Text : parentPath + PathSeparator + n.Text;
                object img = row.ImageIndex > 0 ? (object)row.ImageIndex : null;
                if (row.Id == -1)
                {
                    row.Id = SqlParam.Insert("INSERT INTO [" + table + "] ([Id_File],[NodeTitle],[NodeLevel],[NodeIndex],[NodePos],[NodeImageIndex],[NodeFullPath]) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                        AppLib.AppData.Id_File, n.Text, level, n.Index, pos, img, full);
                    n.Name = row.Id.ToString();
                }
                else
                    SqlParam.Exec("UPDATE [" + table + "] SET [NodeTitle]=@p0,[NodeLevel]=@p1,[NodeIndex]=@p2,[NodePos]=@p3,[NodeImageIndex]=@p4,[NodeFullPath]=@p5 WHERE [Id]=@p6",
                        n.Text, level, n.Index, pos, img, full, row.Id);
                pos++;
                SaveNodes(table, n.Nodes, level + 1, full, ref pos);
            }
        }

        /// <summary>Ids of a node and of all nodes under it that are already in the table.</summary>
        public static void CollectIds(TreeNode n, List<int> ids)
        {
            if (((Row)n.Tag).Id != -1) ids.Add(((Row)n.Tag).Id);
            foreach (TreeNode c in n.Nodes) CollectIds(c, ids);
        }

        /// <summary>Full path of a node, "" when the id is no node of the open folder.</summary>
        public static string GetFullPath(string table, int id)
        {
            if (id == -1 || !DataBaseLib.DB.Connection.DBIsOpen()) return "";
            return SqlParam.ToStr(SqlParam.Scalar("SELECT [NodeFullPath] FROM [" + table + "] WHERE [Id]=@p0 AND [Id_File]=@p1", id, AppLib.AppData.Id_File));
        }
    }
}
