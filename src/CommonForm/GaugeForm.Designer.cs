namespace CommonForm
{
    partial class GaugeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pan_Top = new System.Windows.Forms.Panel();
            this.Lab_Info2 = new System.Windows.Forms.Label();
            this.Lab_Info1 = new System.Windows.Forms.Label();
            this.Pan_ProgressBar1 = new System.Windows.Forms.Panel();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Pan_Middle = new System.Windows.Forms.Panel();
            this.Pan_ProgressBar2 = new System.Windows.Forms.Panel();
            this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
            this.Lab_Info3 = new System.Windows.Forms.Label();
            this.Lab_Info4 = new System.Windows.Forms.Label();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.Pan_Top.SuspendLayout();
            this.Pan_ProgressBar1.SuspendLayout();
            this.Pan_ProgressBar2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Top
            // 
            this.Pan_Top.Controls.Add(this.Lab_Info2);
            this.Pan_Top.Controls.Add(this.Lab_Info1);
            this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Top.Name = "Pan_Top";
            this.Pan_Top.Size = new System.Drawing.Size(420, 48);
            // 
            // Lab_Info1
            // 
            this.Lab_Info1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Lab_Info1.Name = "Lab_Info1";
            this.Lab_Info1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 0);
            this.Lab_Info1.Size = new System.Drawing.Size(420, 26);
            // 
            // Lab_Info2
            // 
            this.Lab_Info2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Info2.Name = "Lab_Info2";
            this.Lab_Info2.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            // 
            // Pan_ProgressBar1
            // 
            this.Pan_ProgressBar1.Controls.Add(this.ProgressBar1);
            this.Pan_ProgressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ProgressBar1.Name = "Pan_ProgressBar1";
            this.Pan_ProgressBar1.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.Pan_ProgressBar1.Size = new System.Drawing.Size(420, 30);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBar1.Name = "ProgressBar1";
            // 
            // Pan_Middle
            // 
            this.Pan_Middle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Middle.Name = "Pan_Middle";
            this.Pan_Middle.Size = new System.Drawing.Size(420, 8);
            // 
            // Pan_ProgressBar2
            // 
            this.Pan_ProgressBar2.Controls.Add(this.ProgressBar2);
            this.Pan_ProgressBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ProgressBar2.Name = "Pan_ProgressBar2";
            this.Pan_ProgressBar2.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.Pan_ProgressBar2.Size = new System.Drawing.Size(420, 30);
            // 
            // ProgressBar2
            // 
            this.ProgressBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBar2.Name = "ProgressBar2";
            // 
            // Lab_Info3
            // 
            this.Lab_Info3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info3.Name = "Lab_Info3";
            this.Lab_Info3.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
            this.Lab_Info3.Size = new System.Drawing.Size(420, 24);
            // 
            // Lab_Info4
            // 
            this.Lab_Info4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info4.Name = "Lab_Info4";
            this.Lab_Info4.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.Lab_Info4.Size = new System.Drawing.Size(420, 22);
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Enabled = true;
            this.Timer_Refresh.Interval = 100;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Refresh_Tick);
            // 
            // GaugeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.ControlBox = false;
            this.Controls.Add(this.Lab_Info4);
            this.Controls.Add(this.Lab_Info3);
            this.Controls.Add(this.Pan_ProgressBar2);
            this.Controls.Add(this.Pan_Middle);
            this.Controls.Add(this.Pan_ProgressBar1);
            this.Controls.Add(this.Pan_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GaugeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Pan_Top.ResumeLayout(false);
            this.Pan_ProgressBar1.ResumeLayout(false);
            this.Pan_ProgressBar2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel Pan_Top;
        public System.Windows.Forms.Panel Pan_Middle;
        public System.Windows.Forms.Panel Pan_ProgressBar1;
        public System.Windows.Forms.Panel Pan_ProgressBar2;
        public System.Windows.Forms.Label Lab_Info1;
        public System.Windows.Forms.Label Lab_Info2;
        public System.Windows.Forms.Label Lab_Info3;
        public System.Windows.Forms.Label Lab_Info4;
        public System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.ProgressBar ProgressBar2;
        private System.Windows.Forms.Timer Timer_Refresh;
    }
}
