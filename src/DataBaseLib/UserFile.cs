using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// The folders ("dossiers"): rows of USERFILE. Every data row belongs to one through Id_File.
    /// </summary>
    public static class UserFile
    {
        public static int Count() => DB.Command.RecordCount("USERFILE");

        public static string GetTitle(int aId) => DB.Direct.GetField("USERFILE", "Title", aId).ToString();

        /// <summary>The folder flagged to open at start-up, -1 when none.</summary>
        public static int GetAutoOpenFile() => DB.Command.GetFirstId("USERFILE", "[AutoOpen]=1");

        /// <summary>True when the folder exists (and its password, if it has one, is given; a wrong one is told).</summary>
        public static bool Open(int aId)
        {
            if (aId == -1 || DB.Command.RecordCount("USERFILE", "[Id]=" + aId) == 0) return false;
            string password = DB.Direct.GetField("USERFILE", "Password", aId).ToString();
            if (password == "") return true;
            string title = GetTitle(aId);
            string typed = AskPassword(title);
            if (typed != null && typed != password)
                MessageBox.Show("Le mot de passe saisi est incorrect.", title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return typed == password;
        }

        static string AskPassword(string aTitle)
        {
            using (Form f = new Form())
            {
                TextBox ed = new TextBox { UseSystemPasswordChar = true, Left = 12, Top = 36, Width = 260 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 116, Top = 68 };
                Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Left = 197, Top = 68 };
                f.Text = aTitle;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new System.Drawing.Size(284, 104);
                f.Controls.AddRange(new Control[] { new Label { Text = "Mot de passe du dossier :", Left = 12, Top = 12, AutoSize = true }, ed, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? ed.Text : null;
            }
        }

        /// <summary>
        /// Deletes the folder, every row of every table that belongs to it, its settings and the
        /// pictures and attached documents of its records.
        /// </summary>
        public static void Delete(int aId)
        {
            foreach (string tag in new[] { "Item", "People", "Company", "Contract" })
                foreach (object id in DB.Values("SELECT [Id] FROM [" + tag.ToUpper() + "] WHERE [Id_File]=@p0", aId))
                    CommonLib.Files.DeleteExistingFile(Location.ImageFileName(tag, Convert.ToInt32(id), false));
            foreach (MiscCtrl.GedStore store in new[] { MiscCtrl.Ged_Files.Store, MiscCtrl.Ged_Images.Store })
                DB.Values("SELECT [Id] FROM [" + store.Table + "] WHERE [Id_File]=@p0", aId).ForEach(id => store.DeleteOne(Convert.ToInt32(id)));
            BDObject.DeleteAll(aId);
            foreach (object t in DB.Values("SELECT [name] FROM [sqlite_master] WHERE [type]='table'"))
                if (Schema.ColumnsOf(t.ToString()).Exists(c => string.Equals(c, "Id_File", StringComparison.OrdinalIgnoreCase)))
                    DB.NonQuery("DELETE FROM [" + t + "] WHERE [Id_File]=@p0", aId);
            DB.Command.DeleteRecord("USERFILE", aId);
        }

        /// <summary>Lists the folders in aMenu, the auto-open one checked; aClick handles a choice.</summary>
        public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem aMenu, EventHandler aClick)
        {
            aMenu.DropDownItems.Clear();
            using (SQLiteCommand cmd = DB.NewCommand("SELECT [Id], [Title], [AutoOpen] FROM [USERFILE] ORDER BY [Title], [Id]"))
            using (SQLiteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(r["Title"].ToString()) { Tag = Convert.ToInt32(r["Id"]), Checked = r["AutoOpen"] != DBNull.Value && Convert.ToBoolean(r["AutoOpen"]) };
                    item.Click += aClick;
                    aMenu.DropDownItems.Add(item);
                }
        }

        /// <summary>Makes the clicked folder the one opened at start-up, or none when it already was.</summary>
        public static void AutoOpenClick(object aSender)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)aSender;
            bool auto = !item.Checked;
            DB.NonQuery("UPDATE [USERFILE] SET [AutoOpen]=0");
            if (auto) DB.Direct.SetField("USERFILE", "AutoOpen", (int)item.Tag, true);
            if (item.Owner != null)
                foreach (ToolStripItem other in item.Owner.Items)
                    if (other is ToolStripMenuItem m) m.Checked = false;
            item.Checked = auto;
        }
    }
}
