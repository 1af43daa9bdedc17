using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class EnterUserFile
    {
        private Label Lab_Title, Lab_PassWord, Lab_Comment;
        private TextBox Ed_Title, Ed_PassWord, Ed_Comment;
        private Button Btn_Ok, Btn_Cancel;

        private void InitializeComponent()
        {
            Lab_Title = new Label();
            Lab_PassWord = new Label();
            Lab_Comment = new Label();
            Ed_Title = new TextBox();
            Ed_PassWord = new TextBox();
            Ed_Comment = new TextBox();
            Btn_Ok = new Button();
            Btn_Cancel = new Button();
            SuspendLayout();
            Lab_Title.Location = new Point(12, 15);
            Lab_Title.Size = new Size(100, 20);
            Lab_Title.Text = "Titre :";
            Ed_Title.Location = new Point(115, 12);
            Ed_Title.MaxLength = 100;
            Ed_Title.Name = "Ed_Title";
            Ed_Title.Size = new Size(300, 20);
            Lab_PassWord.Location = new Point(12, 45);
            Lab_PassWord.Size = new Size(100, 20);
            Lab_PassWord.Text = "Mot de passe :";
            Ed_PassWord.Location = new Point(115, 42);
            Ed_PassWord.Name = "Ed_PassWord";
            Ed_PassWord.Size = new Size(150, 20);
            Ed_PassWord.UseSystemPasswordChar = true;
            Lab_Comment.Location = new Point(12, 75);
            Lab_Comment.Size = new Size(100, 20);
            Lab_Comment.Text = "Commentaire :";
            Ed_Comment.Location = new Point(115, 72);
            Ed_Comment.Multiline = true;
            Ed_Comment.Name = "Ed_Comment";
            Ed_Comment.ScrollBars = ScrollBars.Vertical;
            Ed_Comment.Size = new Size(300, 80);
            Btn_Ok.Location = new Point(249, 165);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(80, 26);
            Btn_Ok.Text = "Ok";
            Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
            Btn_Cancel.DialogResult = DialogResult.Cancel;
            Btn_Cancel.Location = new Point(335, 165);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Size = new Size(80, 26);
            Btn_Cancel.Text = "Annuler";
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new Size(428, 203);
            Controls.AddRange(new Control[] { Lab_Title, Ed_Title, Lab_PassWord, Ed_PassWord, Lab_Comment, Ed_Comment, Btn_Ok, Btn_Cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EnterUserFile";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new System.EventHandler(Enter_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
