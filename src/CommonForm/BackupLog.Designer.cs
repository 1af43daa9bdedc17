namespace CommonForm
{
    partial class BackupLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LV_Backup = new System.Windows.Forms.ListView();
            this.Col_Date = new System.Windows.Forms.ColumnHeader();
            this.Col_File = new System.Windows.Forms.ColumnHeader();
            this.Col_Size = new System.Windows.Forms.ColumnHeader();
            this.Col_Comment = new System.Windows.Forms.ColumnHeader();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Lab_Count = new System.Windows.Forms.Label();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pan_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // LV_Backup
            // 
            this.LV_Backup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col_Date, this.Col_File, this.Col_Size, this.Col_Comment });
            this.LV_Backup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_Backup.FullRowSelect = true;
            this.LV_Backup.Name = "LV_Backup";
            this.LV_Backup.View = System.Windows.Forms.View.Details;
            this.Col_Date.Text = "Date";
            this.Col_Date.Width = 130;
            this.Col_File.Text = "Fichier";
            this.Col_File.Width = 380;
            this.Col_Size.Text = "Taille";
            this.Col_Size.Width = 90;
            this.Col_Comment.Text = "Contenu";
            this.Col_Comment.Width = 160;
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.Controls.Add(this.Lab_Count);
            this.Pan_Bottom.Controls.Add(this.Btn_Close);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(784, 40);
            // 
            // Lab_Count
            // 
            this.Lab_Count.AutoSize = true;
            this.Lab_Count.Location = new System.Drawing.Point(10, 13);
            this.Lab_Count.Name = "Lab_Count";
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(690, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(84, 25);
            this.Btn_Close.Text = "Fermer";
            // 
            // BackupLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.LV_Backup);
            this.Controls.Add(this.Pan_Bottom);
            this.MinimizeBox = false;
            this.Name = "BackupLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Journal des sauvegardes";
            this.Load += new System.EventHandler(this.BackupLog_Load);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView LV_Backup;
        private System.Windows.Forms.ColumnHeader Col_Date;
        private System.Windows.Forms.ColumnHeader Col_File;
        private System.Windows.Forms.ColumnHeader Col_Size;
        private System.Windows.Forms.ColumnHeader Col_Comment;
        private System.Windows.Forms.Panel Pan_Bottom;
        private System.Windows.Forms.Label Lab_Count;
        private System.Windows.Forms.Button Btn_Close;
    }
}
