namespace MiscCtrl
{
    partial class SelectQueryOrderColumnsListCtrl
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
            this.Cb_Field = new System.Windows.Forms.ComboBox();
            this.Cb_Order = new System.Windows.Forms.ComboBox();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Up = new System.Windows.Forms.Button();
            this.Btn_Down = new System.Windows.Forms.Button();
            this.List_Sort = new System.Windows.Forms.ListBox();
            this.Pan_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Edit
            // 
            this.Pan_Edit.Controls.Add(this.Cb_Field);
            this.Pan_Edit.Controls.Add(this.Cb_Order);
            this.Pan_Edit.Controls.Add(this.Btn_Add);
            this.Pan_Edit.Controls.Add(this.Btn_Delete);
            this.Pan_Edit.Controls.Add(this.Btn_Up);
            this.Pan_Edit.Controls.Add(this.Btn_Down);
            this.Pan_Edit.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Edit.Height = 32;
            this.Pan_Edit.Name = "Pan_Edit";
            // 
            // Cb_Field
            // 
            this.Cb_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Field.Location = new System.Drawing.Point(4, 5);
            this.Cb_Field.MaxDropDownItems = 20;
            this.Cb_Field.Name = "Cb_Field";
            this.Cb_Field.Size = new System.Drawing.Size(220, 21);
            // 
            // Cb_Order
            // 
            this.Cb_Order.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Order.Location = new System.Drawing.Point(228, 5);
            this.Cb_Order.Name = "Cb_Order";
            this.Cb_Order.Size = new System.Drawing.Size(110, 21);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(342, 4);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.Btn_Add.Text = "Ajouter";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Location = new System.Drawing.Point(421, 4);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(75, 23);
            this.Btn_Delete.Text = "Supprimer";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Up
            // 
            this.Btn_Up.Location = new System.Drawing.Point(500, 4);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.Size = new System.Drawing.Size(75, 23);
            this.Btn_Up.Text = "Monter";
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.Location = new System.Drawing.Point(579, 4);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.Size = new System.Drawing.Size(75, 23);
            this.Btn_Down.Text = "Descendre";
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // List_Sort
            // 
            this.List_Sort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Sort.IntegralHeight = false;
            this.List_Sort.Name = "List_Sort";
            // 
            // SelectQueryOrderColumnsListCtrl
            // 
            this.Controls.Add(this.List_Sort);
            this.Controls.Add(this.Pan_Edit);
            this.Name = "SelectQueryOrderColumnsListCtrl";
            this.Size = new System.Drawing.Size(660, 250);
            this.Pan_Edit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pan_Edit;
        private System.Windows.Forms.ComboBox Cb_Field;
        private System.Windows.Forms.ComboBox Cb_Order;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Up;
        private System.Windows.Forms.Button Btn_Down;
        private System.Windows.Forms.ListBox List_Sort;
    }
}
