namespace MiscCtrl
{
    partial class SelectQueryColumnsListCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.List_Fields = new System.Windows.Forms.CheckedListBox();
            this.Pan_Btn = new System.Windows.Forms.Panel();
            this.Btn_All = new System.Windows.Forms.Button();
            this.Btn_None = new System.Windows.Forms.Button();
            this.Pan_Btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // List_Fields
            // 
            this.List_Fields.CheckOnClick = true;
            this.List_Fields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Fields.IntegralHeight = false;
            this.List_Fields.MultiColumn = true;
            this.List_Fields.ColumnWidth = 220;
            this.List_Fields.Name = "List_Fields";
            // 
            // Pan_Btn
            // 
            this.Pan_Btn.Controls.Add(this.Btn_All);
            this.Pan_Btn.Controls.Add(this.Btn_None);
            this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Btn.Height = 30;
            this.Pan_Btn.Name = "Pan_Btn";
            // 
            // Btn_All
            // 
            this.Btn_All.Location = new System.Drawing.Point(2, 4);
            this.Btn_All.Name = "Btn_All";
            this.Btn_All.Size = new System.Drawing.Size(100, 23);
            this.Btn_All.Text = "Tout cocher";
            this.Btn_All.Click += new System.EventHandler(this.Btn_All_Click);
            // 
            // Btn_None
            // 
            this.Btn_None.Location = new System.Drawing.Point(106, 4);
            this.Btn_None.Name = "Btn_None";
            this.Btn_None.Size = new System.Drawing.Size(100, 23);
            this.Btn_None.Text = "Tout décocher";
            this.Btn_None.Click += new System.EventHandler(this.Btn_None_Click);
            // 
            // SelectQueryColumnsListCtrl
            // 
            this.Controls.Add(this.List_Fields);
            this.Controls.Add(this.Pan_Btn);
            this.Name = "SelectQueryColumnsListCtrl";
            this.Size = new System.Drawing.Size(600, 250);
            this.Pan_Btn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox List_Fields;
        private System.Windows.Forms.Panel Pan_Btn;
        private System.Windows.Forms.Button Btn_All;
        private System.Windows.Forms.Button Btn_None;
    }
}
