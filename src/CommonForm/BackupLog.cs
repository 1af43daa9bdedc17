/*
 * Fills the list view with one row per BACKUP record when the form loads, newest first, showing
 * the date, the file path, the file's current size on disk and the comment, then shows how many
 * rows were listed.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>Journal des sauvegardes: the backups recorded in the BACKUP table, newest first.</summary>
    public partial class BackupLog : Form
    {
        public BackupLog()
        {
            InitializeComponent();
        }

        private void BackupLog_Load(object sender, EventArgs e)
        {
            LV_Backup.Items.Clear();
            // Rows with the same date fall back to the higher Id first, so their order stays
            // stable.
            using (SQLiteCommand cmd = DataBaseLib.DB.NewCommand("SELECT [BackupDate], [FileName], [Comment] FROM [BACKUP] ORDER BY [BackupDate] DESC, [Id] DESC"))
            using (SQLiteDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    string file = dr["FileName"].ToString();
                    ListViewItem item = new ListViewItem(dr["BackupDate"] is DateTime d ? d.ToString("dd/MM/yyyy HH:mm:ss") : dr["BackupDate"].ToString());
                    item.SubItems.Add(file);
                    // Integer division then plus one: a 2048-byte file shows "3 Ko" and an empty
                    // file "1 Ko"; a path no longer on disk shows the absent marker instead of a
                    // size.
                    item.SubItems.Add(File.Exists(file) ? (new FileInfo(file).Length / 1024 + 1).ToString() + " Ko" : "Fichier absent");
                    item.SubItems.Add(dr["Comment"].ToString());
                    LV_Backup.Items.Add(item);
                }
            Lab_Count.Text = LV_Backup.Items.Count.ToString() + " sauvegarde(s)";
        }
    }
}
