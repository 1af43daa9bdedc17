namespace CommonForm
{
    partial class EndUserReportingViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Pan_Tree = new System.Windows.Forms.Panel();
            this.Tree_Reports = new System.Windows.Forms.TreeView();
            this.Lab_Tree = new System.Windows.Forms.Label();
            this.Pan_TreeBtn = new System.Windows.Forms.Panel();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Rename = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Splitter_Tree = new System.Windows.Forms.Splitter();
            this.Pan_Main = new System.Windows.Forms.Panel();
            this.Grid_Result = new System.Windows.Forms.DataGridView();
            this.Pan_Chart = new System.Windows.Forms.Panel();
            this.Pan_Run = new System.Windows.Forms.Panel();
            this.Btn_Run = new System.Windows.Forms.Button();
            this.Lab_Result = new System.Windows.Forms.Label();
            this.Tabs_Settings = new System.Windows.Forms.TabControl();
            this.Tab_Columns = new System.Windows.Forms.TabPage();
            this.SelectColumnsCtrl = new MiscCtrl.SelectQueryColumnsListCtrl();
            this.Tab_Chart = new System.Windows.Forms.TabPage();
            this.Lab_GroupBy = new System.Windows.Forms.Label();
            this.Cb_GroupBy = new System.Windows.Forms.ComboBox();
            this.Lab_ChartType = new System.Windows.Forms.Label();
            this.Cb_ChartType = new System.Windows.Forms.ComboBox();
            this.Tab_Filters = new System.Windows.Forms.TabPage();
            this.EnterQueryListCtrl = new MiscCtrl.EnterQueryListCtrl();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pan_Tree.SuspendLayout();
            this.Pan_TreeBtn.SuspendLayout();
            this.Pan_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Result)).BeginInit();
            this.Pan_Run.SuspendLayout();
            this.Tabs_Settings.SuspendLayout();
            this.Tab_Columns.SuspendLayout();
            this.Tab_Chart.SuspendLayout();
            this.Tab_Filters.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Tree
            // 
            this.Pan_Tree.Controls.Add(this.Tree_Reports);
            this.Pan_Tree.Controls.Add(this.Lab_Tree);
            this.Pan_Tree.Controls.Add(this.Pan_TreeBtn);
            this.Pan_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Tree.Name = "Pan_Tree";
            this.Pan_Tree.Width = 240;
            // 
            // Tree_Reports
            // 
            this.Tree_Reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Reports.HideSelection = false;
            this.Tree_Reports.Name = "Tree_Reports";
            this.Tree_Reports.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.Tree_Reports_BeforeSelect);
            this.Tree_Reports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Reports_AfterSelect);
            // 
            // Lab_Tree
            // 
            this.Lab_Tree.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Tree.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Lab_Tree.Height = 24;
            this.Lab_Tree.Name = "Lab_Tree";
            this.Lab_Tree.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pan_TreeBtn
            // 
            this.Pan_TreeBtn.Controls.Add(this.Btn_Add);
            this.Pan_TreeBtn.Controls.Add(this.Btn_Rename);
            this.Pan_TreeBtn.Controls.Add(this.Btn_Delete);
            this.Pan_TreeBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_TreeBtn.Height = 34;
            this.Pan_TreeBtn.Name = "Pan_TreeBtn";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(2, 5);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(76, 24);
            this.Btn_Add.Text = "Ajouter";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Rename
            // 
            this.Btn_Rename.Location = new System.Drawing.Point(81, 5);
            this.Btn_Rename.Name = "Btn_Rename";
            this.Btn_Rename.Size = new System.Drawing.Size(76, 24);
            this.Btn_Rename.Text = "Renommer";
            this.Btn_Rename.Click += new System.EventHandler(this.Btn_Rename_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Location = new System.Drawing.Point(160, 5);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(76, 24);
            this.Btn_Delete.Text = "Supprimer";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Splitter_Tree
            // 
            this.Splitter_Tree.Name = "Splitter_Tree";
            this.Splitter_Tree.Width = 4;
            // 
            // Pan_Main
            // 
            this.Pan_Main.Controls.Add(this.Grid_Result);
            this.Pan_Main.Controls.Add(this.Pan_Chart);
            this.Pan_Main.Controls.Add(this.Pan_Run);
            this.Pan_Main.Controls.Add(this.Tabs_Settings);
            this.Pan_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Main.Name = "Pan_Main";
            // 
            // Grid_Result
            // 
            this.Grid_Result.AllowUserToAddRows = false;
            this.Grid_Result.AllowUserToDeleteRows = false;
            this.Grid_Result.BackgroundColor = System.Drawing.Color.White;
            this.Grid_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Result.Name = "Grid_Result";
            this.Grid_Result.ReadOnly = true;
            this.Grid_Result.RowHeadersVisible = false;
            this.Grid_Result.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.Grid_Result.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Pan_Chart
            // 
            this.Pan_Chart.BackColor = System.Drawing.Color.White;
            this.Pan_Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Chart.Name = "Pan_Chart";
            this.Pan_Chart.Paint += new System.Windows.Forms.PaintEventHandler(this.Pan_Chart_Paint);
            this.Pan_Chart.Resize += new System.EventHandler(this.Pan_Chart_Resize);
            // 
            // Pan_Run
            // 
            this.Pan_Run.Controls.Add(this.Btn_Run);
            this.Pan_Run.Controls.Add(this.Lab_Result);
            this.Pan_Run.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Run.Height = 34;
            this.Pan_Run.Name = "Pan_Run";
            // 
            // Btn_Run
            // 
            this.Btn_Run.Location = new System.Drawing.Point(4, 5);
            this.Btn_Run.Name = "Btn_Run";
            this.Btn_Run.Size = new System.Drawing.Size(90, 24);
            this.Btn_Run.Text = "Exécuter";
            this.Btn_Run.Click += new System.EventHandler(this.Btn_Run_Click);
            // 
            // Lab_Result
            // 
            this.Lab_Result.AutoSize = true;
            this.Lab_Result.Location = new System.Drawing.Point(104, 10);
            this.Lab_Result.Name = "Lab_Result";
            // 
            // Tabs_Settings
            // 
            this.Tabs_Settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tabs_Settings.Height = 240;
            this.Tabs_Settings.Name = "Tabs_Settings";
            // 
            // Tab_Columns
            // 
            this.Tab_Columns.Controls.Add(this.SelectColumnsCtrl);
            this.Tab_Columns.Name = "Tab_Columns";
            this.Tab_Columns.Text = "Colonnes";
            // 
            // SelectColumnsCtrl
            // 
            this.SelectColumnsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectColumnsCtrl.Name = "SelectColumnsCtrl";
            // 
            // Tab_Chart
            // 
            this.Tab_Chart.Controls.Add(this.Lab_GroupBy);
            this.Tab_Chart.Controls.Add(this.Cb_GroupBy);
            this.Tab_Chart.Controls.Add(this.Lab_ChartType);
            this.Tab_Chart.Controls.Add(this.Cb_ChartType);
            this.Tab_Chart.Name = "Tab_Chart";
            this.Tab_Chart.Text = "Graphique";
            // 
            // Lab_GroupBy
            // 
            this.Lab_GroupBy.AutoSize = true;
            this.Lab_GroupBy.Location = new System.Drawing.Point(10, 18);
            this.Lab_GroupBy.Name = "Lab_GroupBy";
            this.Lab_GroupBy.Text = "Regrouper par :";
            // 
            // Cb_GroupBy
            // 
            this.Cb_GroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_GroupBy.Location = new System.Drawing.Point(120, 14);
            this.Cb_GroupBy.MaxDropDownItems = 20;
            this.Cb_GroupBy.Name = "Cb_GroupBy";
            this.Cb_GroupBy.Size = new System.Drawing.Size(260, 21);
            // 
            // Lab_ChartType
            // 
            this.Lab_ChartType.AutoSize = true;
            this.Lab_ChartType.Location = new System.Drawing.Point(10, 52);
            this.Lab_ChartType.Name = "Lab_ChartType";
            this.Lab_ChartType.Text = "Type :";
            // 
            // Cb_ChartType
            // 
            this.Cb_ChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_ChartType.Location = new System.Drawing.Point(120, 48);
            this.Cb_ChartType.Name = "Cb_ChartType";
            this.Cb_ChartType.Size = new System.Drawing.Size(160, 21);
            this.Cb_ChartType.SelectedIndexChanged += new System.EventHandler(this.Cb_ChartType_SelectedIndexChanged);
            // 
            // Tab_Filters
            // 
            this.Tab_Filters.Controls.Add(this.EnterQueryListCtrl);
            this.Tab_Filters.Name = "Tab_Filters";
            this.Tab_Filters.Text = "Filtres";
            // 
            // EnterQueryListCtrl
            // 
            this.EnterQueryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnterQueryListCtrl.Name = "EnterQueryListCtrl";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.Controls.Add(this.Btn_Close);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Size = new System.Drawing.Size(990, 40);
            this.Pan_Bottom.Name = "Pan_Bottom";
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Close.Location = new System.Drawing.Point(890, 8);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(90, 25);
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // EndUserReportingViewer
            // 
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(990, 640);
            this.Controls.Add(this.Pan_Main);
            this.Controls.Add(this.Splitter_Tree);
            this.Controls.Add(this.Pan_Tree);
            this.Controls.Add(this.Pan_Bottom);
            this.MinimizeBox = false;
            this.Name = "EndUserReportingViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_Tree.ResumeLayout(false);
            this.Pan_TreeBtn.ResumeLayout(false);
            this.Pan_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Result)).EndInit();
            this.Pan_Run.ResumeLayout(false);
            this.Pan_Run.PerformLayout();
            this.Tabs_Settings.ResumeLayout(false);
            this.Tab_Columns.ResumeLayout(false);
            this.Tab_Chart.ResumeLayout(false);
            this.Tab_Chart.PerformLayout();
            this.Tab_Filters.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pan_Tree;
        private System.Windows.Forms.TreeView Tree_Reports;
        private System.Windows.Forms.Label Lab_Tree;
        private System.Windows.Forms.Panel Pan_TreeBtn;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Rename;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Splitter Splitter_Tree;
        private System.Windows.Forms.Panel Pan_Main;
        private System.Windows.Forms.DataGridView Grid_Result;
        private System.Windows.Forms.Panel Pan_Chart;
        private System.Windows.Forms.Panel Pan_Run;
        private System.Windows.Forms.Button Btn_Run;
        private System.Windows.Forms.Label Lab_Result;
        private System.Windows.Forms.TabControl Tabs_Settings;
        private System.Windows.Forms.TabPage Tab_Columns;
        private MiscCtrl.SelectQueryColumnsListCtrl SelectColumnsCtrl;
        private System.Windows.Forms.TabPage Tab_Chart;
        private System.Windows.Forms.Label Lab_GroupBy;
        private System.Windows.Forms.ComboBox Cb_GroupBy;
        private System.Windows.Forms.Label Lab_ChartType;
        private System.Windows.Forms.ComboBox Cb_ChartType;
        private System.Windows.Forms.TabPage Tab_Filters;
        private MiscCtrl.EnterQueryListCtrl EnterQueryListCtrl;
        private System.Windows.Forms.Panel Pan_Bottom;
        private System.Windows.Forms.Button Btn_Close;
    }
}
