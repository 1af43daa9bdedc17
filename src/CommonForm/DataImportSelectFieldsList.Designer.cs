namespace CommonForm
{
    partial class DataImportSelectFieldsList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_File = new System.Windows.Forms.Label();
            this.Ed_FileName = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
            this.Lab_Separator = new System.Windows.Forms.Label();
            this.Cb_Separator = new System.Windows.Forms.ComboBox();
            this.Chk_TestDouble = new System.Windows.Forms.CheckBox();
            this.Lab_Fields = new System.Windows.Forms.Label();
            this.Pan_Fields = new System.Windows.Forms.Panel();
            this.Lab_Rows = new System.Windows.Forms.Label();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_File
            // 
            this.Lab_File.AutoSize = true;
            this.Lab_File.Location = new System.Drawing.Point(12, 15);
            this.Lab_File.Name = "Lab_File";
            this.Lab_File.Text = "Fichier :";
            // 
            // Ed_FileName
            // 
            this.Ed_FileName.Location = new System.Drawing.Point(100, 12);
            this.Ed_FileName.Name = "Ed_FileName";
            this.Ed_FileName.ReadOnly = true;
            this.Ed_FileName.Size = new System.Drawing.Size(330, 20);
            // 
            // Btn_Browse
            // 
            this.Btn_Browse.Location = new System.Drawing.Point(436, 10);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(84, 24);
            this.Btn_Browse.Text = "Parcourir...";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            // 
            // Lab_Separator
            // 
            this.Lab_Separator.AutoSize = true;
            this.Lab_Separator.Location = new System.Drawing.Point(12, 45);
            this.Lab_Separator.Name = "Lab_Separator";
            this.Lab_Separator.Text = "Séparateur :";
            // 
            // Cb_Separator
            // 
            this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point-virgule ( ; )", "Virgule ( , )", "Barre verticale ( | )" });
            this.Cb_Separator.Location = new System.Drawing.Point(100, 42);
            this.Cb_Separator.Name = "Cb_Separator";
            this.Cb_Separator.Size = new System.Drawing.Size(180, 21);
            this.Cb_Separator.SelectedIndexChanged += new System.EventHandler(this.Cb_Separator_SelectedIndexChanged);
            // 
            // Chk_TestDouble
            // 
            this.Chk_TestDouble.AutoSize = true;
            this.Chk_TestDouble.Checked = true;
            this.Chk_TestDouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_TestDouble.Location = new System.Drawing.Point(15, 72);
            this.Chk_TestDouble.Name = "Chk_TestDouble";
            this.Chk_TestDouble.Text = "Ne pas importer les enregistrements déjà présents (doublons)";
            // 
            // Lab_Fields
            // 
            this.Lab_Fields.AutoSize = true;
            this.Lab_Fields.Location = new System.Drawing.Point(12, 100);
            this.Lab_Fields.Name = "Lab_Fields";
            this.Lab_Fields.Text = "Champ de la base de données  →  colonne du fichier :";
            // 
            // Pan_Fields
            // 
            this.Pan_Fields.AutoScroll = true;
            this.Pan_Fields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pan_Fields.Location = new System.Drawing.Point(15, 120);
            this.Pan_Fields.Name = "Pan_Fields";
            this.Pan_Fields.Size = new System.Drawing.Size(505, 300);
            // 
            // Lab_Rows
            // 
            this.Lab_Rows.AutoSize = true;
            this.Lab_Rows.Location = new System.Drawing.Point(12, 436);
            this.Lab_Rows.Name = "Lab_Rows";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(345, 430);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(84, 25);
            this.Btn_Ok.Text = "Importer";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(436, 430);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(84, 25);
            this.Btn_Cancel.Text = "Annuler";
            // 
            // DataImportSelectFieldsList
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(535, 467);
            this.Controls.Add(this.Lab_File);
            this.Controls.Add(this.Ed_FileName);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.Lab_Separator);
            this.Controls.Add(this.Cb_Separator);
            this.Controls.Add(this.Chk_TestDouble);
            this.Controls.Add(this.Lab_Fields);
            this.Controls.Add(this.Pan_Fields);
            this.Controls.Add(this.Lab_Rows);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataImportSelectFieldsList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importation des données (format texte)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_File;
        private System.Windows.Forms.TextBox Ed_FileName;
        private System.Windows.Forms.Button Btn_Browse;
        private System.Windows.Forms.Label Lab_Separator;
        private System.Windows.Forms.ComboBox Cb_Separator;
        private System.Windows.Forms.CheckBox Chk_TestDouble;
        private System.Windows.Forms.Label Lab_Fields;
        private System.Windows.Forms.Panel Pan_Fields;
        private System.Windows.Forms.Label Lab_Rows;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
