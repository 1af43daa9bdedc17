namespace MiscCtrl
{
    partial class EnterQueryListCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Pan_Edit = new System.Windows.Forms.Panel();
            this.Cb_Logic = new System.Windows.Forms.ComboBox();
            this.Cb_Field = new System.Windows.Forms.ComboBox();
            this.Cb_Operator = new System.Windows.Forms.ComboBox();
            this.Ed_Value = new System.Windows.Forms.TextBox();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Clear = new System.Windows.Forms.Button();
            this.List_Query = new System.Windows.Forms.ListView();
            this.Col_Logic = new System.Windows.Forms.ColumnHeader();
            this.Col_Field = new System.Windows.Forms.ColumnHeader();
            this.Col_Operator = new System.Windows.Forms.ColumnHeader();
            this.Col_Value = new System.Windows.Forms.ColumnHeader();
            this.Pan_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Edit
            // 
            this.Pan_Edit.Controls.Add(this.Cb_Logic);
            this.Pan_Edit.Controls.Add(this.Cb_Field);
            this.Pan_Edit.Controls.Add(this.Cb_Operator);
            this.Pan_Edit.Controls.Add(this.Ed_Value);
            this.Pan_Edit.Controls.Add(this.Btn_Add);
            this.Pan_Edit.Controls.Add(this.Btn_Delete);
            this.Pan_Edit.Controls.Add(this.Btn_Clear);
            this.Pan_Edit.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Edit.Height = 32;
            this.Pan_Edit.Name = "Pan_Edit";
            // 
            // Cb_Logic
            // 
            this.Cb_Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Logic.Location = new System.Drawing.Point(4, 5);
            this.Cb_Logic.Name = "Cb_Logic";
            this.Cb_Logic.Size = new System.Drawing.Size(45, 21);
            // 
            // Cb_Field
            // 
            this.Cb_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Field.Location = new System.Drawing.Point(53, 5);
            this.Cb_Field.DropDownWidth = 280;
            this.Cb_Field.MaxDropDownItems = 20;
            this.Cb_Field.Name = "Cb_Field";
            this.Cb_Field.Size = new System.Drawing.Size(170, 21);
            // 
            // Cb_Operator
            // 
            this.Cb_Operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Operator.Location = new System.Drawing.Point(227, 5);
            this.Cb_Operator.Name = "Cb_Operator";
            this.Cb_Operator.Size = new System.Drawing.Size(145, 21);
            this.Cb_Operator.SelectedIndexChanged += new System.EventHandler(this.Cb_Operator_SelectedIndexChanged);
            // 
            // Ed_Value
            // 
            this.Ed_Value.Location = new System.Drawing.Point(376, 5);
            this.Ed_Value.Name = "Ed_Value";
            this.Ed_Value.Size = new System.Drawing.Size(130, 20);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(510, 4);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(65, 23);
            this.Btn_Add.Text = "Ajouter";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Location = new System.Drawing.Point(579, 4);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(70, 23);
            this.Btn_Delete.Text = "Supprimer";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Clear
            // 
            this.Btn_Clear.Location = new System.Drawing.Point(653, 4);
            this.Btn_Clear.Name = "Btn_Clear";
            this.Btn_Clear.Size = new System.Drawing.Size(80, 23);
            this.Btn_Clear.Text = "Tout effacer";
            this.Btn_Clear.Click += new System.EventHandler(this.Btn_Clear_Click);
            // 
            // List_Query
            // 
            this.List_Query.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col_Logic, this.Col_Field, this.Col_Operator, this.Col_Value });
            this.List_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Query.FullRowSelect = true;
            this.List_Query.GridLines = true;
            this.List_Query.HideSelection = false;
            this.List_Query.Name = "List_Query";
            this.List_Query.View = System.Windows.Forms.View.Details;
            this.Col_Logic.Text = "Lien";
            this.Col_Logic.Width = 50;
            this.Col_Field.Text = "Champ";
            this.Col_Field.Width = 200;
            this.Col_Operator.Text = "Condition";
            this.Col_Operator.Width = 160;
            this.Col_Value.Text = "Valeur";
            this.Col_Value.Width = 200;
            // 
            // EnterQueryListCtrl
            // 
            this.Controls.Add(this.List_Query);
            this.Controls.Add(this.Pan_Edit);
            this.Name = "EnterQueryListCtrl";
            this.Size = new System.Drawing.Size(840, 180);
            this.Pan_Edit.ResumeLayout(false);
            this.Pan_Edit.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pan_Edit;
        private System.Windows.Forms.ComboBox Cb_Logic;
        private System.Windows.Forms.ComboBox Cb_Field;
        private System.Windows.Forms.ComboBox Cb_Operator;
        private System.Windows.Forms.TextBox Ed_Value;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Clear;
        private System.Windows.Forms.ListView List_Query;
        private System.Windows.Forms.ColumnHeader Col_Logic;
        private System.Windows.Forms.ColumnHeader Col_Field;
        private System.Windows.Forms.ColumnHeader Col_Operator;
        private System.Windows.Forms.ColumnHeader Col_Value;
    }
}
