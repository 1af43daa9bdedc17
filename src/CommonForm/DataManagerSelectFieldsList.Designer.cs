namespace CommonForm
{
    partial class DataManagerSelectFieldsList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Info = new System.Windows.Forms.Label();
            this.SelectFieldsListCtrl = new MiscCtrl.SelectQueryColumnsListCtrl();
            this.Pan_Btn = new System.Windows.Forms.Panel();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Pan_Btn.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lab_Info
            // 
            this.Lab_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info.Height = 28;
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.Lab_Info.Text = "Cochez les champs dans lesquels les mots clés sont recherchés :";
            // 
            // SelectFieldsListCtrl
            // 
            this.SelectFieldsListCtrl.AvailableValidityColumn = "Keyword";
            this.SelectFieldsListCtrl.DefaultSelectedValidityColumn = "KeywordDefault";
            this.SelectFieldsListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectFieldsListCtrl.Name = "SelectFieldsListCtrl";
            // 
            // Pan_Btn
            // 
            this.Pan_Btn.Controls.Add(this.Btn_Ok);
            this.Pan_Btn.Controls.Add(this.Btn_Cancel);
            this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Btn.Size = new System.Drawing.Size(600, 40);
            this.Pan_Btn.Name = "Pan_Btn";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Ok.Location = new System.Drawing.Point(420, 8);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(85, 25);
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Cancel.Location = new System.Drawing.Point(510, 8);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(85, 25);
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // DataManagerSelectFieldsList
            // 
            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.SelectFieldsListCtrl);
            this.Controls.Add(this.Lab_Info);
            this.Controls.Add(this.Pan_Btn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataManagerSelectFieldsList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Champs de recherche par mots clés";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_Btn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label Lab_Info;
        private MiscCtrl.SelectQueryColumnsListCtrl SelectFieldsListCtrl;
        private System.Windows.Forms.Panel Pan_Btn;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
