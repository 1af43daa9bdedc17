namespace CommonForm
{
    partial class DataLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Rb_Root = new System.Windows.Forms.RadioButton();
            this.Rb_Application = new System.Windows.Forms.RadioButton();
            this.Lab_Info = new System.Windows.Forms.Label();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.AutoSize = true;
            this.Lab_Title.Location = new System.Drawing.Point(12, 12);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Text = "Emplacement des données (base de données, images, documents et sauvegardes) :";
            // 
            // Rb_Root
            // 
            this.Rb_Root.Location = new System.Drawing.Point(20, 38);
            this.Rb_Root.Name = "Rb_Root";
            this.Rb_Root.Size = new System.Drawing.Size(500, 44);
            this.Rb_Root.Text = "Dans le dossier Documents de l'utilisateur";
            this.Rb_Root.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Rb_Root.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Rb_Application
            // 
            this.Rb_Application.Location = new System.Drawing.Point(20, 88);
            this.Rb_Application.Name = "Rb_Application";
            this.Rb_Application.Size = new System.Drawing.Size(500, 44);
            this.Rb_Application.Text = "Dans le dossier du programme (utilisation portable, par exemple sur une clé USB)";
            this.Rb_Application.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Rb_Application.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Lab_Info
            // 
            this.Lab_Info.ForeColor = System.Drawing.Color.Firebrick;
            this.Lab_Info.Location = new System.Drawing.Point(12, 140);
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.Size = new System.Drawing.Size(510, 32);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(347, 180);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(84, 25);
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(438, 180);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(84, 25);
            this.Btn_Cancel.Text = "Annuler";
            // 
            // DataLocation
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(535, 217);
            this.Controls.Add(this.Lab_Title);
            this.Controls.Add(this.Rb_Root);
            this.Controls.Add(this.Rb_Application);
            this.Controls.Add(this.Lab_Info);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataLocation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Localisation des données";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.RadioButton Rb_Root;
        private System.Windows.Forms.RadioButton Rb_Application;
        private System.Windows.Forms.Label Lab_Info;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
