namespace MiscCtrl
{
    partial class EnterEventJournal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Date = new System.Windows.Forms.Label();
            this.DateTime_Event = new System.Windows.Forms.DateTimePicker();
            this.Lab_Desc = new System.Windows.Forms.Label();
            this.Ed_Desc = new System.Windows.Forms.TextBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // Lab_Date
            //
            this.Lab_Date.AutoSize = true;
            this.Lab_Date.Location = new System.Drawing.Point(10, 10);
            this.Lab_Date.Name = "Lab_Date";
            this.Lab_Date.Text = "Date";
            //
            // DateTime_Event
            //
            this.DateTime_Event.CustomFormat = "dd/MM/yyyy HH:mm";
            this.DateTime_Event.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Event.Location = new System.Drawing.Point(10, 28);
            this.DateTime_Event.Name = "DateTime_Event";
            this.DateTime_Event.Size = new System.Drawing.Size(160, 20);
            this.DateTime_Event.TabIndex = 0;
            //
            // Lab_Desc
            //
            this.Lab_Desc.AutoSize = true;
            this.Lab_Desc.Location = new System.Drawing.Point(10, 58);
            this.Lab_Desc.Name = "Lab_Desc";
            this.Lab_Desc.Text = "Evénement";
            //
            // Ed_Desc
            //
            this.Ed_Desc.AcceptsReturn = true;
            this.Ed_Desc.Location = new System.Drawing.Point(10, 76);
            this.Ed_Desc.Multiline = true;
            this.Ed_Desc.Name = "Ed_Desc";
            this.Ed_Desc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Desc.Size = new System.Drawing.Size(400, 120);
            this.Ed_Desc.TabIndex = 1;
            //
            // Btn_Ok
            //
            this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_Ok.Location = new System.Drawing.Point(244, 206);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(80, 26);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "OK";
            //
            // Btn_Cancel
            //
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(330, 206);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(80, 26);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "Annuler";
            //
            // EnterEventJournal
            //
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 242);
            this.Controls.Add(this.Lab_Date);
            this.Controls.Add(this.DateTime_Event);
            this.Controls.Add(this.Lab_Desc);
            this.Controls.Add(this.Ed_Desc);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterEventJournal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evénement du journal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_Date;
        private System.Windows.Forms.DateTimePicker DateTime_Event;
        private System.Windows.Forms.Label Lab_Desc;
        private System.Windows.Forms.TextBox Ed_Desc;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
