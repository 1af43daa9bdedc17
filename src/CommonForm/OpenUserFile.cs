/*
 * Lists every USERFILE row, sorted by title, for the user to pick one. After OK the caller reads
 * Id, which stays -1 on cancel. The row matching AppLib.AppData.Id_File starts selected, otherwise
 * the first row does, and a double click acts like the Ouvrir button.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Liste des dossiers ; Id = dossier choisi.
    /// </summary>
    public partial class OpenUserFile : Form
    {
        public int Id = -1;

        public OpenUserFile()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            using (SQLiteCommand cmd = DataBaseLib.DB.NewCommand("SELECT [Id], [Title], [Add_Date], [Comment] FROM [USERFILE] ORDER BY [Title], [Id]"))
            using (SQLiteDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    ListViewItem it = new ListViewItem(dr["Title"].ToString());
                    it.SubItems.Add(dr["Add_Date"] == DBNull.Value ? "" : Convert.ToDateTime(dr["Add_Date"]).ToShortDateString());
                    it.SubItems.Add(dr["Comment"].ToString());
                    // The row id is kept in Tag and read back as an int by Btn_Ok_Click.
                    it.Tag = Convert.ToInt32(dr["Id"]);
                    if ((int)it.Tag == AppLib.AppData.Id_File) it.Selected = true;
                    List_Files.Items.Add(it);
                }
            if (List_Files.SelectedItems.Count == 0 && List_Files.Items.Count > 0) List_Files.Items[0].Selected = true;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // With nothing selected, for example when the list is empty, the dialog stays open.
            if (List_Files.SelectedItems.Count == 0) return;
            Id = (int)List_Files.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
