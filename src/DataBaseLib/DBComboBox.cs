using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MiscCtrl;

namespace DataBaseLib
{
    /// <summary>
    /// Editable drop-down lists of the DataComboBox controls, kept in table COMBOITEMS: one column per
    /// list (Item_Brand, Civility, City ...), one value per row, per folder (Id_File). The rows of
    /// Id_File -1 are the default lists: seeded from ComboBoxDefaultData.xml, edited in the options
    /// dialog, and copied into a folder that has no list yet when it opens.
    /// </summary>
    public static class DBComboBox
    {
        /// <summary>When true the lists belong to the open folder, otherwise to the defaults (-1).</summary>
        public static bool UseFileId { get; set; } = true;

        /// <summary>Default lists read from the XML file at start-up.</summary>
        private static readonly Dictionary<string, List<string>> Defaults = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Reads the default lists from the XML file (&lt;Columns&gt;&lt;Column name='List'&gt;&lt;Item&gt;value&lt;/Item&gt;...)
        /// and, when the database holds no default list yet, stores them as the default lists (-1).
        /// </summary>
        public static void DefaultComboBoxData(string xmlFile)
        {
            Defaults.Clear();
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlNode col in doc.SelectNodes("/Columns/Column"))
            {
                string name = col.Attributes["name"] != null ? col.Attributes["name"].Value : "";
                if (name == "") continue;
                List<string> items = new List<string>();
                foreach (XmlNode it in col.SelectNodes("Item"))
                    if (it.InnerText.Trim() != "" && !items.Contains(it.InnerText.Trim())) items.Add(it.InnerText.Trim());
                Defaults[name] = items;
            }
            if (DB.Connection.DBIsOpen() && Count(-1) == 0)
                foreach (KeyValuePair<string, List<string>> l in Defaults)
                    foreach (string v in l.Value) AddItem(l.Key, -1, v);
        }

        /// <summary>Gives a folder that has no list yet a copy of the default lists.</summary>
        public static void DefaultComboBoxData(int idFile)
        {
            if (idFile == -1 || !DB.Connection.DBIsOpen() || Count(idFile) > 0) return;
            bool fromDb = Count(-1) > 0;
            foreach (string list in fromDb ? Lists() : new List<string>(Defaults.Keys))
                foreach (string v in fromDb ? GetItems(list, -1) : Defaults[list]) AddItem(list, idFile, v);
        }

        /// <summary>Reloads the list of every DataComboBox inside the control.</summary>
        public static void RefreshItemsForAllDataComboBoxCtrl(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DataComboBox) ((DataComboBox)c).RefreshDropDownList();
                else RefreshItemsForAllDataComboBoxCtrl(c);
            }
        }

        /// <summary>Folder whose lists a control uses.</summary>
        public static int FileId(bool useFileId) { return useFileId ? AppLib.AppData.Id_File : -1; }

        private static int Count(int idFile)
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [COMBOITEMS] WHERE [Id_File]=@p0", idFile));
        }

        /// <summary>Names of the lists (the columns of COMBOITEMS).</summary>
        public static List<string> Lists()
        {
            return Schema.ColumnsOf("COMBOITEMS").FindAll(n => n != "Id" && n != "Id_File");
        }

        private static string Column(string list)
        {
            foreach (string c in Lists()) if (string.Equals(c, list, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        /// <summary>Values of a list in a folder, sorted; empty for a list that does not exist.</summary>
        public static List<string> GetItems(string list, int idFile)
        {
            string col = Column(list);
            if (col == null || !DB.Connection.DBIsOpen()) return new List<string>();
            return DB.Values("SELECT DISTINCT [" + col + "] FROM [COMBOITEMS] WHERE [Id_File]=@p0 AND [" + col + "] IS NOT NULL AND TRIM([" + col + "])<>'' ORDER BY [" + col + "] COLLATE NOCASE", idFile).ConvertAll(Convert.ToString);
        }

        /// <summary>Adds a value to a list once; false when it is empty, already there, or the list does not exist.</summary>
        public static bool AddItem(string list, int idFile, string value)
        {
            string col = Column(list);
            value = (value ?? "").Trim();
            if (col == null || value == "") return false;
            if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [COMBOITEMS] WHERE [Id_File]=@p0 AND [" + col + "]=@p1", idFile, value)) > 0) return false;
            DB.NonQuery("INSERT INTO [COMBOITEMS] ([Id_File], [" + col + "]) VALUES (@p0, @p1)", idFile, value);
            return true;
        }

        public static void DeleteItem(string list, int idFile, string value)
        {
            string col = Column(list);
            if (col != null) DB.NonQuery("DELETE FROM [COMBOITEMS] WHERE [Id_File]=@p0 AND [" + col + "]=@p1", idFile, value ?? "");
        }

        /// <summary>Replaces a value of a list by another; false when the new one is empty or already there.</summary>
        public static bool RenameItem(string list, int idFile, string oldValue, string newValue)
        {
            string col = Column(list);
            newValue = (newValue ?? "").Trim();
            if (col == null || newValue == "" || GetItems(list, idFile).Contains(newValue)) return false;
            DB.NonQuery("UPDATE [COMBOITEMS] SET [" + col + "]=@p0 WHERE [Id_File]=@p1 AND [" + col + "]=@p2", newValue, idFile, oldValue ?? "");
            return true;
        }

        /// <summary>Distinct values of a column ("[ITEM].[Brand]") of the folder's records, sorted.</summary>
        public static List<string> GetUsedValues(string sqlField, int idFile)
        {
            Match m = Regex.Match(sqlField ?? "", @"^\s*\[(\w+)\]\s*\.\s*\[(\w+)\]\s*$");
            if (!m.Success || !DB.Connection.DBIsOpen()) return new List<string>();
            string t = m.Groups[1].Value, c = m.Groups[2].Value;
            string where = idFile == -1 ? "" : "[Id_File]=@p0 AND ";
            return DB.Values("SELECT DISTINCT [" + c + "] FROM [" + t + "] WHERE " + where + "[" + c + "] IS NOT NULL AND TRIM([" + c + "])<>'' ORDER BY [" + c + "] COLLATE NOCASE",
                idFile == -1 ? new object[0] : new object[] { idFile }).ConvertAll(Convert.ToString);
        }
    }
}
