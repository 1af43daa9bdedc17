using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class OpenUserFile
    {
        private ListView List_Files;
        private Button Btn_Ok, Btn_Cancel;

        private void InitializeComponent()
        {
            List_Files = new ListView();
            Btn_Ok = new Button();
            Btn_Cancel = new Button();
            SuspendLayout();
            List_Files.Columns.Add("Dossier", 200);
            List_Files.Columns.Add("Créé le", 90);
            List_Files.Columns.Add("Commentaire", 180);
            List_Files.FullRowSelect = true;
            List_Files.HideSelection = false;
            List_Files.Location = new Point(12, 12);
            List_Files.MultiSelect = false;
            List_Files.Name = "List_Files";
            List_Files.Size = new Size(490, 220);
            List_Files.View = View.Details;
            List_Files.DoubleClick += new System.EventHandler(Btn_Ok_Click);
            Btn_Ok.Location = new Point(336, 242);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(80, 26);
            Btn_Ok.Text = "Ouvrir";
            Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
            Btn_Cancel.DialogResult = DialogResult.Cancel;
            Btn_Cancel.Location = new Point(422, 242);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Size = new Size(80, 26);
            Btn_Cancel.Text = "Annuler";
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new Size(514, 280);
            Controls.AddRange(new Control[] { List_Files, Btn_Ok, Btn_Cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OpenUserFile";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ouvrir un dossier";
            Load += new System.EventHandler(Enter_Load);
            ResumeLayout(false);
        }
    }
}
