namespace PeldeNex.Inventaires.Components
{
	partial class MainTreeCtrl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainTreeCtrl));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip_Expand = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Collapse = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_ExpandAll = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_CollapseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Refresh = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Sep_Duplicate = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
			this.TreeView = new MiscCtrl.TreeView();
			this.ContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImgList_Icon
			// 
			this.ImgList_Icon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Icon.ImageStream")));
			this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgList_Icon.Images.SetKeyName(0, "earth_16_2.png");
			this.ImgList_Icon.Images.SetKeyName(1, "tag_16_1.png");
			this.ImgList_Icon.Images.SetKeyName(2, "peoples_16_3.png");
			this.ImgList_Icon.Images.SetKeyName(3, "peoples_16_3.png");
			this.ImgList_Icon.Images.SetKeyName(4, "supplier_16_3.png");
			this.ImgList_Icon.Images.SetKeyName(5, "document_16_10.png");
			this.ImgList_Icon.Images.SetKeyName(6, "Document_16_11.png");
			this.ImgList_Icon.Images.SetKeyName(7, "document_16_4.png");
			this.ImgList_Icon.Images.SetKeyName(8, "document_16_2.png");
			this.ImgList_Icon.Images.SetKeyName(9, "home_16_04.png");
			this.ImgList_Icon.Images.SetKeyName(10, "barcode_16_1.png");
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(76, 547);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(55, 23);
			this.button1.TabIndex = 23;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// listBox1
			// 
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(0, 422);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(384, 160);
			this.listBox1.TabIndex = 24;
			this.listBox1.Visible = false;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(194, 3);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(55, 23);
			this.button2.TabIndex = 25;
			this.button2.Text = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label1.Location = new System.Drawing.Point(0, 409);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "label1";
			this.label1.Visible = false;
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Expand,
            this.MenuStrip_Collapse,
            this.MenuStrip_Sep1,
            this.MenuStrip_ExpandAll,
            this.MenuStrip_CollapseAll,
            this.MenuStrip_Sep2,
            this.MenuStrip_Refresh,
            this.MenuStrip_Sep_Duplicate,
            this.MenuStrip_Duplicate});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(183, 154);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// MenuStrip_Expand
			// 
			this.MenuStrip_Expand.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Expand.Image")));
			this.MenuStrip_Expand.Name = "MenuStrip_Expand";
			this.MenuStrip_Expand.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Expand.Text = "Déployer la branche";
			this.MenuStrip_Expand.Visible = false;
			this.MenuStrip_Expand.Click += new System.EventHandler(this.MenuStrip_Expand_Click);
			// 
			// MenuStrip_Collapse
			// 
			this.MenuStrip_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Collapse.Image")));
			this.MenuStrip_Collapse.Name = "MenuStrip_Collapse";
			this.MenuStrip_Collapse.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Collapse.Text = "Rétracter la branche";
			this.MenuStrip_Collapse.Click += new System.EventHandler(this.MenuStrip_Collapse_Click);
			// 
			// MenuStrip_Sep1
			// 
			this.MenuStrip_Sep1.Name = "MenuStrip_Sep1";
			this.MenuStrip_Sep1.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_ExpandAll
			// 
			this.MenuStrip_ExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_ExpandAll.Image")));
			this.MenuStrip_ExpandAll.Name = "MenuStrip_ExpandAll";
			this.MenuStrip_ExpandAll.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_ExpandAll.Text = "Déployer tout l\'arbre";
			this.MenuStrip_ExpandAll.Visible = false;
			this.MenuStrip_ExpandAll.Click += new System.EventHandler(this.MenuStrip_ExpandAll_Click);
			// 
			// MenuStrip_CollapseAll
			// 
			this.MenuStrip_CollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_CollapseAll.Image")));
			this.MenuStrip_CollapseAll.Name = "MenuStrip_CollapseAll";
			this.MenuStrip_CollapseAll.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_CollapseAll.Text = "Rétracter tout l\'arbre";
			this.MenuStrip_CollapseAll.Click += new System.EventHandler(this.MenuStrip_CollapseAll_Click);
			// 
			// MenuStrip_Sep2
			// 
			this.MenuStrip_Sep2.Name = "MenuStrip_Sep2";
			this.MenuStrip_Sep2.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_Refresh
			// 
			this.MenuStrip_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Refresh.Image")));
			this.MenuStrip_Refresh.Name = "MenuStrip_Refresh";
			this.MenuStrip_Refresh.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Refresh.Text = "Reconstruire";
			this.MenuStrip_Refresh.Click += new System.EventHandler(this.MenuStrip_Refresh_Click);
			// 
			// MenuStrip_Sep_Duplicate
			// 
			this.MenuStrip_Sep_Duplicate.Name = "MenuStrip_Sep_Duplicate";
			this.MenuStrip_Sep_Duplicate.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_Duplicate
			// 
			this.MenuStrip_Duplicate.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Duplicate.Image")));
			this.MenuStrip_Duplicate.Name = "MenuStrip_Duplicate";
			this.MenuStrip_Duplicate.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Duplicate.Text = "&Dupliquer ce bien";
			this.MenuStrip_Duplicate.Click += new System.EventHandler(this.MenuStrip_Duplicate_Click);
			// 
			// TreeView
			// 
			this.TreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
			this.TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TreeView.ContextMenuStrip = this.ContextMenu;
			this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeView.FullRowSelect = true;
			this.TreeView.ImageIndex = 0;
			this.TreeView.ImageList = this.ImgList_Icon;
			this.TreeView.ItemHeight = 20;
			this.TreeView.LineColor = System.Drawing.Color.LightSteelBlue;
			this.TreeView.Location = new System.Drawing.Point(0, 0);
			this.TreeView.Name = "TreeView";
			this.TreeView.SelectedImageIndex = 0;
			this.TreeView.ShowLines = false;
			this.TreeView.Size = new System.Drawing.Size(384, 582);
			this.TreeView.TabIndex = 22;
			this.TreeView.VistaStyle = true;
			this.TreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_BeforeExpand);
			this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
			// 
			// MainTreeCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.TreeView);
			this.Name = "MainTreeCtrl";
			this.Size = new System.Drawing.Size(384, 582);
			this.ContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.TreeView TreeView;
		private System.Windows.Forms.ImageList ImgList_Icon;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Expand;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Collapse;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep1;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_ExpandAll;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_CollapseAll;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep2;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Refresh;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Duplicate;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Duplicate;
	}
}
