namespace CommonForm
{
    partial class NumberToWords
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lab_Number = new System.Windows.Forms.Label();
            this.Ed_Number = new System.Windows.Forms.TextBox();
            this.Chk_Currency = new System.Windows.Forms.CheckBox();
            this.Lab_Words = new System.Windows.Forms.Label();
            this.Ed_Words = new System.Windows.Forms.TextBox();
            this.Btn_Copy = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Number
            // 
            this.Lab_Number.AutoSize = true;
            this.Lab_Number.Location = new System.Drawing.Point(12, 15);
            this.Lab_Number.Name = "Lab_Number";
            this.Lab_Number.Text = "Nombre :";
            // 
            // Ed_Number
            // 
            this.Ed_Number.Location = new System.Drawing.Point(90, 12);
            this.Ed_Number.Name = "Ed_Number";
            this.Ed_Number.Size = new System.Drawing.Size(200, 20);
            this.Ed_Number.TextChanged += new System.EventHandler(this.Ed_Number_TextChanged);
            // 
            // Chk_Currency
            // 
            this.Chk_Currency.AutoSize = true;
            this.Chk_Currency.Checked = true;
            this.Chk_Currency.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Currency.Location = new System.Drawing.Point(305, 14);
            this.Chk_Currency.Name = "Chk_Currency";
            this.Chk_Currency.Text = "Montant en euros";
            this.Chk_Currency.CheckedChanged += new System.EventHandler(this.Ed_Number_TextChanged);
            // 
            // Lab_Words
            // 
            this.Lab_Words.AutoSize = true;
            this.Lab_Words.Location = new System.Drawing.Point(12, 45);
            this.Lab_Words.Name = "Lab_Words";
            this.Lab_Words.Text = "En lettres :";
            // 
            // Ed_Words
            // 
            this.Ed_Words.Location = new System.Drawing.Point(15, 64);
            this.Ed_Words.Multiline = true;
            this.Ed_Words.Name = "Ed_Words";
            this.Ed_Words.ReadOnly = true;
            this.Ed_Words.Size = new System.Drawing.Size(445, 80);
            // 
            // Btn_Copy
            // 
            this.Btn_Copy.Location = new System.Drawing.Point(285, 155);
            this.Btn_Copy.Name = "Btn_Copy";
            this.Btn_Copy.Size = new System.Drawing.Size(84, 25);
            this.Btn_Copy.Text = "Copier";
            this.Btn_Copy.Click += new System.EventHandler(this.Btn_Copy_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(376, 155);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(84, 25);
            this.Btn_Close.Text = "Fermer";
            // 
            // NumberToWords
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(475, 192);
            this.Controls.Add(this.Lab_Number);
            this.Controls.Add(this.Ed_Number);
            this.Controls.Add(this.Chk_Currency);
            this.Controls.Add(this.Lab_Words);
            this.Controls.Add(this.Ed_Words);
            this.Controls.Add(this.Btn_Copy);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumberToWords";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conversion de chiffres en lettres";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Lab_Number;
        private System.Windows.Forms.TextBox Ed_Number;
        private System.Windows.Forms.CheckBox Chk_Currency;
        private System.Windows.Forms.Label Lab_Words;
        private System.Windows.Forms.TextBox Ed_Words;
        private System.Windows.Forms.Button Btn_Copy;
        private System.Windows.Forms.Button Btn_Close;
    }
}
