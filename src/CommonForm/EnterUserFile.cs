/*
 * Dialog that creates or edits one USERFILE row: Id stays -1 for a new row, or the caller sets it
 * to an existing row beforehand. Load fills the editors only for an existing Id. Ok requires a
 * non-blank title, runs a single insert or update, and leaves Id holding the row's id.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Fiche d'un dossier : titre (obligatoire), mot de passe et commentaire.
    /// </summary>
    public partial class EnterUserFile : Form
    {
        public int Id = -1;

        public EnterUserFile()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            Text = Id == -1 ? "Créer un dossier" : "Modifier le dossier";
            if (Id != -1)
            {
                Ed_Title.Text = DataBaseLib.DB.Direct.GetField("USERFILE", "Title", Id).ToString();
                Ed_PassWord.Text = DataBaseLib.DB.Direct.GetField("USERFILE", "Password", Id).ToString();
                Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("USERFILE", "Comment", Id).ToString();
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Ed_Title.Text.Trim() == "")
            {
                MessageBox.Show("Veuillez saisir le titre du dossier.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Ed_Title.Focus();
                return;
            }
            string sql = Id == -1
                ? "INSERT INTO [USERFILE] ([Add_Date], [Mod_Date], [Title], [Password], [Comment], [AutoOpen]) VALUES (@p0, @p0, @p1, @p2, @p3, 0); SELECT last_insert_rowid();"
                : "UPDATE [USERFILE] SET [Mod_Date]=@p0, [Title]=@p1, [Password]=@p2, [Comment]=@p3 WHERE [Id]=@p4; SELECT @p4;";
            // Both statements end with a SELECT of the row id, so after an insert Id becomes the
            // new row's id. The arguments follow @p0 to @p4 in order, and the insert ignores @p4.
            Id = Convert.ToInt32(DataBaseLib.DB.Scalar(sql, DateTime.Now, Ed_Title.Text.Trim(), Ed_PassWord.Text, Ed_Comment.Text, Id));
            DialogResult = DialogResult.OK;
        }
    }
}
