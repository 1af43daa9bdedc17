using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class ScannerConfig
    {
        private Label Lab_Source, Lab_Resolution, Lab_PixelType;
        private ComboBox Cb_Source, Cb_Resolution, Cb_PixelType;
        private CheckBox CheckBox_ShowUI;
        private Button Btn_Ok, Btn_Cancel;

        private void InitializeComponent()
        {
            Lab_Source = new Label();
            Lab_Resolution = new Label();
            Lab_PixelType = new Label();
            Cb_Source = new ComboBox();
            Cb_Resolution = new ComboBox();
            Cb_PixelType = new ComboBox();
            CheckBox_ShowUI = new CheckBox();
            Btn_Ok = new Button();
            Btn_Cancel = new Button();
            SuspendLayout();
            Lab_Source.Location = new Point(12, 15);
            Lab_Source.Size = new Size(110, 20);
            Lab_Source.Text = "Scanner :";
            Cb_Source.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_Source.Location = new Point(125, 12);
            Cb_Source.Name = "Cb_Source";
            Cb_Source.Size = new Size(250, 21);
            Cb_Source.SelectedIndexChanged += new System.EventHandler(Cb_Source_SelectedIndexChanged);
            Lab_Resolution.Location = new Point(12, 45);
            Lab_Resolution.Size = new Size(110, 20);
            Lab_Resolution.Text = "Résolution (ppp) :";
            Cb_Resolution.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_Resolution.Location = new Point(125, 42);
            Cb_Resolution.Name = "Cb_Resolution";
            Cb_Resolution.Size = new Size(100, 21);
            Lab_PixelType.Location = new Point(12, 75);
            Lab_PixelType.Size = new Size(110, 20);
            Lab_PixelType.Text = "Couleurs :";
            Cb_PixelType.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_PixelType.Items.AddRange(new object[] { "Noir et blanc", "Niveaux de gris", "Couleur" });
            Cb_PixelType.Location = new Point(125, 72);
            Cb_PixelType.Name = "Cb_PixelType";
            Cb_PixelType.Size = new Size(150, 21);
            CheckBox_ShowUI.AutoSize = true;
            CheckBox_ShowUI.Location = new Point(125, 102);
            CheckBox_ShowUI.Name = "CheckBox_ShowUI";
            CheckBox_ShowUI.Text = "Afficher l'interface du pilote du scanner";
            Btn_Ok.Location = new Point(209, 135);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(80, 26);
            Btn_Ok.Text = "Ok";
            Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
            Btn_Cancel.DialogResult = DialogResult.Cancel;
            Btn_Cancel.Location = new Point(295, 135);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Size = new Size(80, 26);
            Btn_Cancel.Text = "Annuler";
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            ClientSize = new Size(390, 173);
            Controls.AddRange(new Control[] { Lab_Source, Cb_Source, Lab_Resolution, Cb_Resolution, Lab_PixelType, Cb_PixelType, CheckBox_ShowUI, Btn_Ok, Btn_Cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ScannerConfig";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuration du scanner";
            FormClosed += new FormClosedEventHandler(Enter_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
