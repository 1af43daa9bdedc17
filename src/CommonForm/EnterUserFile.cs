using System;
using System.Data.SQLite;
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
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
            if (Id == -1)
                cmd.CommandText = "INSERT INTO [USERFILE] ([Add_Date], [Mod_Date], [Title], [Password], [Comment], [AutoOpen]) VALUES (@Date, @Date, @Title, @PassWord, @Comment, 0); SELECT last_insert_rowid();";
            else
                cmd.CommandText = "UPDATE [USERFILE] SET [Mod_Date]=@Date, [Title]=@Title, [Password]=@PassWord, [Comment]=@Comment WHERE [Id]=@Id; SELECT @Id;";
            cmd.Parameters.AddWithValue("@Date", DateTime.Now);
            cmd.Parameters.AddWithValue("@Title", Ed_Title.Text.Trim());
            cmd.Parameters.AddWithValue("@PassWord", Ed_PassWord.Text);
            cmd.Parameters.AddWithValue("@Comment", Ed_Comment.Text);
            cmd.Parameters.AddWithValue("@Id", Id);
            Id = Convert.ToInt32(cmd.ExecuteScalar());
            cmd.Dispose();
            DialogResult = DialogResult.OK;
        }
    }
}
