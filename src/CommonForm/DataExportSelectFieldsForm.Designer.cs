namespace CommonForm
{
    partial class DataExportSelectFieldsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Fields = new System.Windows.Forms.Label();
            this.CLB_Fields = new System.Windows.Forms.CheckedListBox();
            this.Btn_All = new System.Windows.Forms.Button();
            this.Lab_Separator = new System.Windows.Forms.Label();
            this.Cb_Separator = new System.Windows.Forms.ComboBox();
            this.Lab_File = new System.Windows.Forms.Label();
            this.Ed_FileName = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Fields
            // 
            this.Lab_Fields.AutoSize = true;
            this.Lab_Fields.Location = new System.Drawing.Point(12, 12);
            this.Lab_Fields.Name = "Lab_Fields";
            this.Lab_Fields.Text = "Champs à exporter :";
            // 
            // CLB_Fields
            // 
            this.CLB_Fields.CheckOnClick = true;
            this.CLB_Fields.Location = new System.Drawing.Point(15, 32);
            this.CLB_Fields.Name = "CLB_Fields";
            this.CLB_Fields.Size = new System.Drawing.Size(400, 274);
            // 
            // Btn_All
            // 
            this.Btn_All.Location = new System.Drawing.Point(15, 312);
            this.Btn_All.Name = "Btn_All";
            this.Btn_All.Size = new System.Drawing.Size(160, 24);
            this.Btn_All.Text = "Tout cocher / décocher";
            this.Btn_All.Click += new System.EventHandler(this.Btn_All_Click);
            // 
            // Lab_Separator
            // 
            this.Lab_Separator.AutoSize = true;
            this.Lab_Separator.Location = new System.Drawing.Point(12, 349);
            this.Lab_Separator.Name = "Lab_Separator";
            this.Lab_Separator.Text = "Séparateur :";
            // 
            // Cb_Separator
            // 
            this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Separator.Items.AddRange(new object[] { "Tabulation", "Point-virgule ( ; )", "Virgule ( , )", "Barre verticale ( | )" });
            this.Cb_Separator.Location = new System.Drawing.Point(90, 346);
            this.Cb_Separator.Name = "Cb_Separator";
            this.Cb_Separator.Size = new System.Drawing.Size(180, 21);
            // 
            // Lab_File
            // 
            this.Lab_File.AutoSize = true;
            this.Lab_File.Location = new System.Drawing.Point(12, 380);
            this.Lab_File.Name = "Lab_File";
            this.Lab_File.Text = "Fichier :";
            // 
            // Ed_FileName
            // 
            this.Ed_FileName.Location = new System.Drawing.Point(90, 377);
            this.Ed_FileName.Name = "Ed_FileName";
            this.Ed_FileName.Size = new System.Drawing.Size(235, 20);
            // 
            // Btn_Browse
            // 
            this.Btn_Browse.Location = new System.Drawing.Point(331, 375);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(84, 24);
            this.Btn_Browse.Text = "Parcourir...";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(240, 414);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(84, 25);
            this.Btn_Ok.Text = "Exporter";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(331, 414);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(84, 25);
            this.Btn_Cancel.Text = "Annuler";
            // 
            // DataExportSelectFieldsForm
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(430, 452);
            this.Controls.Add(this.Lab_Fields);
            this.Controls.Add(this.CLB_Fields);
            this.Controls.Add(this.Btn_All);
            this.Controls.Add(this.Lab_Separator);
            this.Controls.Add(this.Cb_Separator);
            this.Controls.Add(this.Lab_File);
            this.Controls.Add(this.Ed_FileName);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataExportSelectFieldsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportation des données (format texte)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_Fields;
        private System.Windows.Forms.CheckedListBox CLB_Fields;
        private System.Windows.Forms.Button Btn_All;
        private System.Windows.Forms.Label Lab_Separator;
        private System.Windows.Forms.ComboBox Cb_Separator;
        private System.Windows.Forms.Label Lab_File;
        private System.Windows.Forms.TextBox Ed_FileName;
        private System.Windows.Forms.Button Btn_Browse;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
