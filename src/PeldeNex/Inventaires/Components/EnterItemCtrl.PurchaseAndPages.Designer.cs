using MiscCtrl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
  public partial class EnterItemCtrl : UserControl
  {
    #region INIT
    //=========================================
    #region variables

    #endregion variables

    //=========================================
    private void InitializeComponentPart5()
    {
      //
      // SelectSupplierCtrl
      //
      SelectSupplierCtrl.DeleteBtnVisible = true;
      SelectSupplierCtrl.EditBtnVisible = true;
      SelectSupplierCtrl.ForeColor = Color.Black;
      SelectSupplierCtrl.Id = -1;
      SelectSupplierCtrl.Location = new Point(140, 20);
      SelectSupplierCtrl.Margin = new Padding(0);
      SelectSupplierCtrl.Name = "SelectSupplierCtrl";
      SelectSupplierCtrl.ReadOnly = false;
      SelectSupplierCtrl.SelectBtnVisible = true;
      SelectSupplierCtrl.Size = new Size(240, 35);
      SelectSupplierCtrl.TabIndex = 220;
      SelectSupplierCtrl.TabStop = false;
      SelectSupplierCtrl.Title = "Fournisseur";
      SelectSupplierCtrl.TitleVisible = true;
      SelectSupplierCtrl.SelectionChanged += Ed_TextChanged;

      //
      // Ed_PurchasePrice
      //
      Ed_PurchasePrice.AcceptNegativeValue = false;
      Ed_PurchasePrice.DigitsCount = 2;
      Ed_PurchasePrice.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      Ed_PurchasePrice.ForceNegativeValue = false;
      Ed_PurchasePrice.ForeColor = Color.Black;
      Ed_PurchasePrice.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      Ed_PurchasePrice.Location = new Point(524, 35);
      Ed_PurchasePrice.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
      Ed_PurchasePrice.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      Ed_PurchasePrice.MinMaxEnabled = false;
      Ed_PurchasePrice.Name = "Ed_PurchasePrice";
      Ed_PurchasePrice.Size = new Size(120, 20);
      Ed_PurchasePrice.Symbol = "€";
      Ed_PurchasePrice.TabIndex = 3;
      Ed_PurchasePrice.Text = "0,00 €";
      Ed_PurchasePrice.UpDownKeyIncrement = false;
      Ed_PurchasePrice.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      Ed_PurchasePrice.TextChanged += Ed_TextChanged;
      //
      // DateTime_PurchaseDate
      //
      DateTime_PurchaseDate.CustomFormat = "d MMM yyyy";
      DateTime_PurchaseDate.DateFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      DateTime_PurchaseDate.ForeColor = Color.Black;
      DateTime_PurchaseDate.Format = DateTimePickerFormat.Custom;
      DateTime_PurchaseDate.HideTitle = false;
      DateTime_PurchaseDate.Location = new Point(398, 20);
      DateTime_PurchaseDate.Name = "DateTime_PurchaseDate";
      DateTime_PurchaseDate.Nullable = true;
      DateTime_PurchaseDate.ReadOnly = false;
      DateTime_PurchaseDate.ReadOnlyCtrlBackColor = Color.WhiteSmoke;
      DateTime_PurchaseDate.ReadOnlyCtrlFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      DateTime_PurchaseDate.ReadOnlyCtrlForeColor = Color.Black;
      DateTime_PurchaseDate.ReadOnlyFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      DateTime_PurchaseDate.Size = new Size(120, 35);
      DateTime_PurchaseDate.TabIndex = 2;
      DateTime_PurchaseDate.Title = "Date";
      DateTime_PurchaseDate.Value = new DateTime(2010, 9, 10, 0, 0, 0, 0);
      DateTime_PurchaseDate.ValueChanged += Ed_TextChanged;
      //
      // Ed_PurchaseNo
      //
      Ed_PurchaseNo.AcceptsReturn = true;
      Ed_PurchaseNo.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Ed_PurchaseNo.Location = new Point(10, 35);
      Ed_PurchaseNo.Margin = new Padding(0);
      Ed_PurchaseNo.Name = "Ed_PurchaseNo";
      Ed_PurchaseNo.Size = new Size(120, 20);
      Ed_PurchaseNo.TabIndex = 0;
      Ed_PurchaseNo.TextChanged += Ed_TextChanged;
      //
      // label10
      //
      label10.AutoSize = true;
      label10.FlatStyle = FlatStyle.System;
      label10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      label10.ForeColor = Color.Black;
      label10.Location = new Point(10, 20);
      label10.Margin = new Padding(0);
      label10.Name = "label10";
      label10.Size = new Size(119, 14);
      label10.TabIndex = 218;
      label10.Text = "Référence (n° Facture)";
      label10.TextAlign = ContentAlignment.MiddleLeft;
      //
      // lab_PurchasePrice
      //
      lab_PurchasePrice.AutoSize = true;
      lab_PurchasePrice.FlatStyle = FlatStyle.System;
      lab_PurchasePrice.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lab_PurchasePrice.ForeColor = Color.Black;
      lab_PurchasePrice.Location = new Point(524, 20);
      lab_PurchasePrice.Margin = new Padding(0);
      lab_PurchasePrice.Name = "lab_PurchasePrice";
      lab_PurchasePrice.Size = new Size(63, 14);
      lab_PurchasePrice.TabIndex = 216;
      lab_PurchasePrice.Text = "Prix d'achat";
      lab_PurchasePrice.TextAlign = ContentAlignment.MiddleLeft;
      //
      // tab_custom
      //
      tab_custom.ContainerMargin = new Padding(0);
      tab_custom.Controls.Add(CustomFieldsPanel);
      tab_custom.Location = new Point(0, 40);
      tab_custom.Name = "tab_custom";
      tab_custom.Size = new Size(676, 573);
      tab_custom.TabColor = Color.FromArgb(200, 200, 255);
      tab_custom.TabIndex = 0;
      tab_custom.TabText = "Personnalisé";
      tab_custom.TabText2 = "";
      tab_custom.TabText2Color = Color.Black;
      tab_custom.TabText2Font = new Font("Arial", 10F);
      tab_custom.TabTextColor = Color.Black;
      tab_custom.TabTextFont = new Font("Arial", 10F);
      tab_custom.TabVisible = true;
      tab_custom.Text = "Personnalisé";
      //
      // CustomFieldsPanel
      //
      CustomFieldsPanel.BackColor = Color.WhiteSmoke;
      CustomFieldsPanel.DataTag = "";
      CustomFieldsPanel.Dock = DockStyle.Fill;
      CustomFieldsPanel.FieldMisc01 = "";
      CustomFieldsPanel.FieldMisc02 = "";
      CustomFieldsPanel.FieldMisc03 = "";
      CustomFieldsPanel.FieldMisc04 = "";
      CustomFieldsPanel.FieldMisc05 = "";
      CustomFieldsPanel.FieldMisc06 = "";
      CustomFieldsPanel.FieldMisc07 = "";
      CustomFieldsPanel.FieldMisc08 = "";
      CustomFieldsPanel.FieldMisc09 = "";
      CustomFieldsPanel.FieldMisc10 = "";
      CustomFieldsPanel.FieldMisc11 = "";
      CustomFieldsPanel.FieldMisc12 = "";
      CustomFieldsPanel.InMargin = new Padding(10, 0, 10, 10);
      CustomFieldsPanel.Location = new Point(0, 0);
      CustomFieldsPanel.Name = "CustomFieldsPanel";
      CustomFieldsPanel.Padding = new Padding(10, 0, 10, 10);
      CustomFieldsPanel.ReadOnly = false;
      CustomFieldsPanel.Size = new Size(676, 573);
      CustomFieldsPanel.TabIndex = 46;
      CustomFieldsPanel.Tag = 1;
      CustomFieldsPanel.UseFileId = true;
      CustomFieldsPanel.TextChange += Ed_TextChanged;
      //
      // tab_documents
      //
      tab_documents.ContainerMargin = new Padding(0, -10, 0, 0);
      tab_documents.Controls.Add(GedTabsCtrl);
      tab_documents.Location = new Point(0, 30);
      tab_documents.Name = "tab_documents";
      tab_documents.Size = new Size(676, 583);
      tab_documents.TabColor = Color.FromArgb(220, 220, 255);
      tab_documents.TabIndex = 0;
      tab_documents.TabText = "Documents";
      tab_documents.TabText2 = "";
      tab_documents.TabText2Color = Color.Black;
      tab_documents.TabText2Font = new Font("Arial", 10F);
      tab_documents.TabTextColor = Color.Black;
      tab_documents.TabTextFont = new Font("Arial", 10F);
      tab_documents.TabVisible = true;
      tab_documents.Text = "Documents";
      //
      // GedTabsCtrl
      //
      GedTabsCtrl.DataTag = -1;
      GedTabsCtrl.Dock = DockStyle.Fill;
      GedTabsCtrl.Id_File = -1;
      GedTabsCtrl.Id_Ref = -1;
      GedTabsCtrl.ImageThumbsSize = new Size(140, 140);
      GedTabsCtrl.Location = new Point(0, 0);
      GedTabsCtrl.Name = "GedTabsCtrl";
      GedTabsCtrl.PdfThumbsSize = new Size(140, 140);
      GedTabsCtrl.ReadOnly = false;
      GedTabsCtrl.Size = new Size(676, 583);
      GedTabsCtrl.TabIndex = 260;
      GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
      GedTabsCtrl.Tag = 1;
      GedTabsCtrl.TreeVisible = false;
      //
      // tab_journal
      //
      tab_journal.ContainerMargin = new Padding(0, -10, 0, 0);
      tab_journal.Controls.Add(EventJournalListCtrl);
      tab_journal.Location = new Point(0, 30);
      tab_journal.Name = "tab_journal";
      tab_journal.Size = new Size(676, 583);
      tab_journal.TabColor = Color.FromArgb(210, 210, 255);
      tab_journal.TabIndex = 0;
      tab_journal.TabText = "Journal";
      tab_journal.TabText2 = "";
      tab_journal.TabText2Color = Color.Black;
      tab_journal.TabText2Font = new Font("Arial", 10F);
      tab_journal.TabTextColor = Color.Black;
      tab_journal.TabTextFont = new Font("Arial", 10F);
      tab_journal.TabVisible = true;
      tab_journal.Text = "Journal";
      //
      // EventJournalListCtrl
      //
      EventJournalListCtrl.AdjustedColumnSize = "EventDesc";
      EventJournalListCtrl.AlphaCharFilter = "";
      EventJournalListCtrl.ControlAdd = null;
      EventJournalListCtrl.ControlDelete = null;
      EventJournalListCtrl.ControlEdit = null;
      EventJournalListCtrl.ControlPrintFich = null;
      EventJournalListCtrl.ControlPrintList = null;
      EventJournalListCtrl.Dock = DockStyle.Fill;
      EventJournalListCtrl.DoubleClickEdit = true;
      EventJournalListCtrl.EnableSortColumns = false;
      EventJournalListCtrl.Id = -1;
      EventJournalListCtrl.Location = new Point(0, 0);
      EventJournalListCtrl.Name = "EventJournalListCtrl";
      EventJournalListCtrl.QueryList = null;
      EventJournalListCtrl.RefId = -1;
      EventJournalListCtrl.RowHeaderFont = new Font("Arial", 9.0F, FontStyle.Bold);
      EventJournalListCtrl.RowHeaderHeight = 24;
      EventJournalListCtrl.RowsFont = new Font("Arial", 8.0F);
      EventJournalListCtrl.RowsHeight = 58;
      EventJournalListCtrl.SearchKeyWord = null;
      EventJournalListCtrl.SearchKeyWordFieldsList = null;
      EventJournalListCtrl.SelectMode = false;
      EventJournalListCtrl.ShadowTopVisible = true;
      EventJournalListCtrl.ShowContextMenuStrip = true;
      EventJournalListCtrl.Size = new Size(676, 583);
      EventJournalListCtrl.SortFieldsList = null;
      EventJournalListCtrl.TabIndex = 0;
      EventJournalListCtrl.VisibleColumns = new string[] { "EventDate", "EventDesc" };
      //
      // Pan_Btn
      //
      Pan_Btn.Appearance = ModPanel.Appearances.None;
      Pan_Btn.AutoHide = false;
      Pan_Btn.BackColor = Color.WhiteSmoke;
      Pan_Btn.Borders.BottomColor = Color.Gray;
      Pan_Btn.Borders.BottomVisible = false;
      Pan_Btn.Borders.BottomWidth = 1;
      Pan_Btn.Borders.LeftColor = Color.Gray;
      Pan_Btn.Borders.LeftVisible = false;
      Pan_Btn.Borders.LeftWidth = 1;
      Pan_Btn.Borders.RightColor = Color.Gray;
      Pan_Btn.Borders.RightVisible = false;
      Pan_Btn.Borders.RightWidth = 1;
      Pan_Btn.Borders.TopColor = Color.Gray;
      Pan_Btn.Borders.TopVisible = false;
      Pan_Btn.Borders.TopWidth = 1;
      Pan_Btn.BottomColor = Color.WhiteSmoke;
      Pan_Btn.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Pan_Btn.Controls.Add(Btn_Item_Add);
      Pan_Btn.Controls.Add(Btn_Item_Delete);
      Pan_Btn.Controls.Add(glassSeparator8);
      Pan_Btn.Controls.Add(Btn_Item_First);
      Pan_Btn.Controls.Add(Btn_Item_Prior);
      Pan_Btn.Controls.Add(Btn_Item_Next);
      Pan_Btn.Controls.Add(Btn_Item_Last);
      Pan_Btn.Controls.Add(glassSeparator7);
      Pan_Btn.Controls.Add(Btn_Item_Post);
      Pan_Btn.Controls.Add(Btn_Item_PrintFich);
      Pan_Btn.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Pan_Btn.GradientBackground.Color1 = Color.Blue;
      Pan_Btn.GradientBackground.Color2 = Color.White;
      Pan_Btn.GradientBackground.Enabled = false;
      Pan_Btn.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      Pan_Btn.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
      Pan_Btn.Location = new Point(474, 2);
      Pan_Btn.Name = "Pan_Btn";
      Pan_Btn.Padding = new Padding(10, 0, 5, 0);
      Pan_Btn.ShadowBottomImage = null;
      Pan_Btn.ShadowBottomIntensity = 0;
      Pan_Btn.ShadowBottomLeftImage = null;
      Pan_Btn.ShadowBottomRightImage = null;
      Pan_Btn.ShadowLeftBottomImage = null;
      Pan_Btn.ShadowLeftImage = null;
      Pan_Btn.ShadowLeftIntensity = 0;
      Pan_Btn.ShadowLeftTopImage = null;
      Pan_Btn.ShadowRightBottomImage = null;
      Pan_Btn.ShadowRightImage = null;
      Pan_Btn.ShadowRightIntensity = 0;
      Pan_Btn.ShadowRightTopImage = null;
      Pan_Btn.ShadowTopImage = null;
      Pan_Btn.ShadowTopIntensity = 0;
      Pan_Btn.ShadowTopLeftImage = null;
      Pan_Btn.ShadowTopRightImage = null;
      Pan_Btn.ShapeBackgroundColor = Color.White;
      Pan_Btn.ShapeBorder = false;
      Pan_Btn.ShapeBorderColor = Color.White;
      Pan_Btn.ShapeBorderWidth = 1;
      Pan_Btn.ShapeStyle = ModPanel.ShapeStyles.None;
      Pan_Btn.Size = new Size(217, 22);
      Pan_Btn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Pan_Btn.TabIndex = 200;
      Pan_Btn.TopColor = Color.White;
      //
      // glassSeparator8
      //
      glassSeparator8.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      glassSeparator8.BackColor = Color.Transparent;
      glassSeparator8.BottomMargin = 1;
      glassSeparator8.ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
      glassSeparator8.ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
      glassSeparator8.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator8.Dock = DockStyle.Right;
      glassSeparator8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      glassSeparator8.LeftMargin = 1;
      glassSeparator8.Location = new Point(51, 0);
      glassSeparator8.Name = "glassSeparator8";
      glassSeparator8.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator8.RightMargin = 1;
      glassSeparator8.Size = new Size(8, 22);
      glassSeparator8.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator8.TabIndex = 211;
      glassSeparator8.TabStop = false;
      glassSeparator8.TopMargin = 1;
      //
      // glassSeparator7
      //
      glassSeparator7.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      glassSeparator7.BackColor = Color.Transparent;
      glassSeparator7.BottomMargin = 1;
      glassSeparator7.ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
      glassSeparator7.ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
      glassSeparator7.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator7.Dock = DockStyle.Right;
      glassSeparator7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      glassSeparator7.LeftMargin = 1;
      glassSeparator7.Location = new Point(159, 0);
      glassSeparator7.Name = "glassSeparator7";
      glassSeparator7.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator7.RightMargin = 1;
      glassSeparator7.Size = new Size(8, 22);
      glassSeparator7.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator7.TabIndex = 207;
      glassSeparator7.TabStop = false;
      glassSeparator7.TopMargin = 1;
      //
      // EnterItemCtrl
      //
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = Color.WhiteSmoke;
      Controls.Add(TabsPanelsCtrl);
      Controls.Add(panel2);
      Name = "EnterItemCtrl";
      Size = new Size(676, 613);
      ContextMenu.ResumeLayout(false);
      panel2.ResumeLayout(false);
      glassPanel1.ResumeLayout(false);
      TabsPanelsCtrl.ResumeLayout(false);
      tab_main.ResumeLayout(false);
      tab_main.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(MSChartCtrl)).EndInit();
      Pan_ItemPeopleList.ResumeLayout(false);
      Pan_ItemPeopleOwnerList.ResumeLayout(false);
      Pan_Btn_ItemPeopleOwnerList.ResumeLayout(false);
      Pan_ItemPeopleUserList.ResumeLayout(false);
      Pan_Btn_ItemPeopleUserList.ResumeLayout(false);
      tab_office.ResumeLayout(false);
      tab_office.PerformLayout();
      groupBox5.ResumeLayout(false);
      groupBox4.ResumeLayout(false);
      groupBox2.ResumeLayout(false);
      groupBox1.ResumeLayout(false);
      Goup_Purchase.ResumeLayout(false);
      Goup_Purchase.PerformLayout();
      tab_custom.ResumeLayout(false);
      tab_documents.ResumeLayout(false);
      tab_journal.ResumeLayout(false);
      Pan_Btn.ResumeLayout(false);
      ResumeLayout(false);
    }

    //=========================================
    #endregion INIT
  }
}
