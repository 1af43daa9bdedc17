namespace CommonForm
{
    partial class TreeManagerForm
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
            this.Tree = new System.Windows.Forms.TreeView();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.Pan_Edit = new System.Windows.Forms.Panel();
            this.Lab_Name = new System.Windows.Forms.Label();
            this.Ed_Name = new System.Windows.Forms.TextBox();
            this.Btn_AddRoot = new System.Windows.Forms.Button();
            this.Btn_AddChild = new System.Windows.Forms.Button();
            this.Btn_Rename = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Lab_Type = new System.Windows.Forms.Label();
            this.Cb_Type = new System.Windows.Forms.ComboBox();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Pan_Edit.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.SuspendLayout();
            //
            // Tree
            //
            this.Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree.HideSelection = false;
            this.Tree.ImageList = this.ImgList;
            this.Tree.Name = "Tree";
            this.Tree.TabIndex = 0;
            this.Tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_AfterSelect);
            this.Tree.DoubleClick += new System.EventHandler(this.Tree_DoubleClick);
            //
            // ImgList
            //
            this.ImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImgList.ImageSize = new System.Drawing.Size(16, 16);
            //
            // Pan_Edit
            //
            this.Pan_Edit.Controls.Add(this.Lab_Name);
            this.Pan_Edit.Controls.Add(this.Ed_Name);
            this.Pan_Edit.Controls.Add(this.Btn_AddRoot);
            this.Pan_Edit.Controls.Add(this.Btn_AddChild);
            this.Pan_Edit.Controls.Add(this.Btn_Rename);
            this.Pan_Edit.Controls.Add(this.Btn_Delete);
            this.Pan_Edit.Controls.Add(this.Lab_Type);
            this.Pan_Edit.Controls.Add(this.Cb_Type);
            this.Pan_Edit.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Edit.Name = "Pan_Edit";
            this.Pan_Edit.Padding = new System.Windows.Forms.Padding(10);
            this.Pan_Edit.Size = new System.Drawing.Size(200, 360);
            this.Pan_Edit.TabIndex = 1;
            //
            // Lab_Name
            //
            this.Lab_Name.AutoSize = true;
            this.Lab_Name.Location = new System.Drawing.Point(10, 10);
            this.Lab_Name.Name = "Lab_Name";
            this.Lab_Name.Text = "Nom";
            //
            // Ed_Name
            //
            this.Ed_Name.Location = new System.Drawing.Point(10, 28);
            this.Ed_Name.Name = "Ed_Name";
            this.Ed_Name.Size = new System.Drawing.Size(180, 20);
            this.Ed_Name.TabIndex = 0;
            //
            // Btn_AddRoot
            //
            this.Btn_AddRoot.Location = new System.Drawing.Point(10, 60);
            this.Btn_AddRoot.Name = "Btn_AddRoot";
            this.Btn_AddRoot.Size = new System.Drawing.Size(180, 26);
            this.Btn_AddRoot.TabIndex = 1;
            this.Btn_AddRoot.Text = "Ajouter à la racine";
            this.Btn_AddRoot.Click += new System.EventHandler(this.Btn_AddRoot_Click);
            //
            // Btn_AddChild
            //
            this.Btn_AddChild.Location = new System.Drawing.Point(10, 92);
            this.Btn_AddChild.Name = "Btn_AddChild";
            this.Btn_AddChild.Size = new System.Drawing.Size(180, 26);
            this.Btn_AddChild.TabIndex = 2;
            this.Btn_AddChild.Text = "Ajouter sous la sélection";
            this.Btn_AddChild.Click += new System.EventHandler(this.Btn_AddChild_Click);
            //
            // Btn_Rename
            //
            this.Btn_Rename.Location = new System.Drawing.Point(10, 124);
            this.Btn_Rename.Name = "Btn_Rename";
            this.Btn_Rename.Size = new System.Drawing.Size(180, 26);
            this.Btn_Rename.TabIndex = 3;
            this.Btn_Rename.Text = "Renommer";
            this.Btn_Rename.Click += new System.EventHandler(this.Btn_Rename_Click);
            //
            // Btn_Delete
            //
            this.Btn_Delete.Location = new System.Drawing.Point(10, 156);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(180, 26);
            this.Btn_Delete.TabIndex = 4;
            this.Btn_Delete.Text = "Supprimer";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            //
            // Lab_Type
            //
            this.Lab_Type.AutoSize = true;
            this.Lab_Type.Location = new System.Drawing.Point(10, 200);
            this.Lab_Type.Name = "Lab_Type";
            this.Lab_Type.Text = "Type de la localisation";
            //
            // Cb_Type
            //
            this.Cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Type.Location = new System.Drawing.Point(10, 218);
            this.Cb_Type.Name = "Cb_Type";
            this.Cb_Type.Size = new System.Drawing.Size(180, 21);
            this.Cb_Type.TabIndex = 5;
            this.Cb_Type.SelectionChangeCommitted += new System.EventHandler(this.Cb_Type_SelectionChangeCommitted);
            //
            // Pan_Bottom
            //
            this.Pan_Bottom.Controls.Add(this.Btn_Ok);
            this.Pan_Bottom.Controls.Add(this.Btn_Cancel);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(560, 40);
            this.Pan_Bottom.TabIndex = 2;
            //
            // Btn_Ok
            //
            this.Btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Ok.Location = new System.Drawing.Point(374, 8);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(85, 26);
            this.Btn_Ok.TabIndex = 0;
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            //
            // Btn_Cancel
            //
            this.Btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(465, 8);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(85, 26);
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "Annuler";
            //
            // TreeManagerForm
            //
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.Tree);
            this.Controls.Add(this.Pan_Edit);
            this.Controls.Add(this.Pan_Bottom);
            this.MinimizeBox = false;
            this.Name = "TreeManagerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Pan_Edit.ResumeLayout(false);
            this.Pan_Edit.PerformLayout();
            this.Pan_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView Tree;
        private System.Windows.Forms.ImageList ImgList;
        private System.Windows.Forms.Panel Pan_Edit;
        private System.Windows.Forms.Label Lab_Name;
        private System.Windows.Forms.TextBox Ed_Name;
        private System.Windows.Forms.Button Btn_AddRoot;
        private System.Windows.Forms.Button Btn_AddChild;
        private System.Windows.Forms.Button Btn_Rename;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Label Lab_Type;
        private System.Windows.Forms.ComboBox Cb_Type;
        private System.Windows.Forms.Panel Pan_Bottom;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
