namespace CommonForm
{
    partial class DuplicateRecord
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Count = new System.Windows.Forms.Label();
            this.Num_Count = new System.Windows.Forms.NumericUpDown();
            this.Chk_IncCode = new System.Windows.Forms.CheckBox();
            this.Lab_Items = new System.Windows.Forms.Label();
            this.CLB_Items = new System.Windows.Forms.CheckedListBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Count)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Count
            // 
            this.Lab_Count.AutoSize = true;
            this.Lab_Count.Location = new System.Drawing.Point(12, 16);
            this.Lab_Count.Name = "Lab_Count";
            this.Lab_Count.Text = "Nombre d'exemplaires à créer :";
            // 
            // Num_Count
            // 
            this.Num_Count.Location = new System.Drawing.Point(220, 12);
            this.Num_Count.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.Num_Count.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Count.Name = "Num_Count";
            this.Num_Count.Size = new System.Drawing.Size(70, 20);
            this.Num_Count.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Chk_IncCode
            // 
            this.Chk_IncCode.AutoSize = true;
            this.Chk_IncCode.Checked = true;
            this.Chk_IncCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_IncCode.Location = new System.Drawing.Point(15, 44);
            this.Chk_IncCode.Name = "Chk_IncCode";
            this.Chk_IncCode.Text = "Donner un nouveau code à chaque exemplaire";
            // 
            // Lab_Items
            // 
            this.Lab_Items.AutoSize = true;
            this.Lab_Items.Location = new System.Drawing.Point(12, 76);
            this.Lab_Items.Name = "Lab_Items";
            this.Lab_Items.Text = "Éléments à reprendre :";
            // 
            // CLB_Items
            // 
            this.CLB_Items.CheckOnClick = true;
            this.CLB_Items.Location = new System.Drawing.Point(15, 96);
            this.CLB_Items.Name = "CLB_Items";
            this.CLB_Items.Size = new System.Drawing.Size(330, 154);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_Ok.Location = new System.Drawing.Point(170, 264);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(84, 25);
            this.Btn_Ok.Text = "Dupliquer";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(261, 264);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(84, 25);
            this.Btn_Cancel.Text = "Annuler";
            // 
            // DuplicateRecord
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(360, 302);
            this.Controls.Add(this.Lab_Count);
            this.Controls.Add(this.Num_Count);
            this.Controls.Add(this.Chk_IncCode);
            this.Controls.Add(this.Lab_Items);
            this.Controls.Add(this.CLB_Items);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DuplicateRecord";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dupliquer";
            ((System.ComponentModel.ISupportInitialize)(this.Num_Count)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_Count;
        private System.Windows.Forms.NumericUpDown Num_Count;
        private System.Windows.Forms.CheckBox Chk_IncCode;
        private System.Windows.Forms.Label Lab_Items;
        private System.Windows.Forms.CheckedListBox CLB_Items;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
