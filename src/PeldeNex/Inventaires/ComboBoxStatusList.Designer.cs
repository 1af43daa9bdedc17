namespace PeldeNex.Inventaires
{
    partial class ComboBoxStatusList
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip_Std = new System.Windows.Forms.ToolTip(components);
            panel1 = new System.Windows.Forms.Panel();
            StatusListCtrl = new PeldeNex.Inventaires.Components.StatusListCtrl();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(StatusListCtrl);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(237, 229);
            panel1.TabIndex = 40;
            // 
            // StatusListCtrl
            // 
            StatusListCtrl.AdjustedColumnSize = "Title";
            StatusListCtrl.ControlAdd = null;
            StatusListCtrl.ControlDelete = null;
            StatusListCtrl.ControlEdit = null;
            StatusListCtrl.ControlPrintFich = null;
            StatusListCtrl.ControlPrintList = null;
            StatusListCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            StatusListCtrl.DoubleClickEdit = false;
            StatusListCtrl.EnableSortColumns = false;
            StatusListCtrl.RowsFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            StatusListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            StatusListCtrl.RowHeaderHeight = 20;
            StatusListCtrl.Id = -1;
            StatusListCtrl.Location = new System.Drawing.Point(0, 0);
            StatusListCtrl.Name = "StatusListCtrl";
            StatusListCtrl.RowsHeight = 26;
            StatusListCtrl.SelectMode = false;
            StatusListCtrl.ShowContextMenuStrip = false;
            StatusListCtrl.ShowNone = false;
            StatusListCtrl.Size = new System.Drawing.Size(237, 229);
            StatusListCtrl.TabIndex = 38;
            StatusListCtrl.VisibleColumns = new string[] { "Title" };
            StatusListCtrl.Leave += StatusListCtrl_Leave;
            StatusListCtrl.MouseLeave += StatusListCtrl_Leave;
            StatusListCtrl.MouseUp += StatusListCtrl_MouseUp;
            // 
            // ComboBoxStatusList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(237, 229);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ComboBoxStatusList";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Liste des fournisseurs";
            Load += List_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private Components.StatusListCtrl StatusListCtrl;
        private System.Windows.Forms.Panel panel1;
    }
}
