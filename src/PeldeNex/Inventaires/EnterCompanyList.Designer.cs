using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires {
  public class EnterCompanyList : System.Windows.Forms.Form {

    public EnterCompanyList() {
      InitializeComponent();

      // Echelle de l'affichage
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
    }

    private IContainer components = null;
    private ToolTip ToolTip_Std;
    private PeldeNex.Inventaires.Components.CompanyListCtrl CompanyListCtrl;
    private PeldeNex.Inventaires.Components.ItemListCtrl ItemListCtrl;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.CharTabsCtrl CharTabsCtrl;
    private GlassCtrl.GlassSeparator glassSeparator1;
    private MiscCtrl.KeywordSearchCtrl KeywordSearchCtrl;
    private GlassCtrl.GlassSeparator glassSeparator2;
    public MiscCtrl.FilterBtnCtrl Btn_Filter;
    private MiscCtrl.ImageBtn Btn_Sort;
    private GlassCtrl.GlassSeparator glassSeparator4;
    private MiscCtrl.ImageBtn Btn_Export;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl Btn_Space;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassSeparator glassSeparator5;
    private MiscCtrl.ImageBtn Btn_Delete;
    private MiscCtrl.ImageBtn Btn_Edit;
    private MiscCtrl.ImageBtn Btn_Add;

    #region Variables locales

    public int Id = -1;
    public ListForm.Type ListType = ListForm.Type.List;
    public Company.Type CompanyType = Company.Type.None;
    public bool ShowTabs = true;
    private bool Loading = true;

    #endregion   // Variables locales

    private void List_Load(object sender, EventArgs e) {
      if (!ShowTabs) this.Text = "Liste des " + PeldeNex.Inventaires.Company.ToString(CompanyType, true).ToLower();
      CompanyListCtrl.CompanyType = CompanyType;
      CompanyListCtrl.StateTabsVisible = ShowTabs;
      CompanyListCtrl.CreateDataSet();

      // Format modèle XML
      CompanyListCtrl.XmlDataBaseFieldsModel = PeldeNex.Inventaires.Company.Data.GetXmlDataBaseFieldsModelString(CompanyType);

			// Lit la requète de la base de données
      CompanyListCtrl.QueryList = Company.Data.Query.Load();

      CompanyListCtrl.RefreshList(Id);

      // Les champ de recherche
      KeywordSearchCtrl.KeywordTagName = CompanyType.ToString() + PeldeNex.Inventaires.Company.ToString();
      KeywordSearchCtrl.XmlDataBaseFieldsModel = PeldeNex.Inventaires.Company.Data.GetXmlDataBaseFieldsModelString(CompanyType);
      KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(PeldeNex.Inventaires.Company.Data.Keyword.Fields.Default(CompanyType));

      Btn_Filter.ObjClassName = "Company";
      Btn_Filter.XmlDataModelString = PeldeNex.Inventaires.Company.Data.GetXmlDataBaseFieldsModelString(CompanyType);

      // Mode liste
      if (ListType == ListForm.Type.Selection) {
        Btn_Ok.Visible = true;
        Btn_Cancel.Visible = true;
        Btn_Close.Visible = false;
        CompanyListCtrl.DoubleClickEdit = false;
				CompanyListCtrl.SelectMode = true;
      }

      // Affiche les sociétés
      Loading = false;
      ControlsState();
      SetFilter();
    }

    private void Form_Activated(object sender, EventArgs e) {
      if (Id != -1)
        if (CompanyListCtrl.Id != Id) CompanyListCtrl.Id = Id;
    }

    private void ControlsState() {
			// Controle de l'édition des filtres
			if (CompanyListCtrl.QueryList != "") Btn_Filter.ActivedFilter = true; else Btn_Filter.ActivedFilter = false;

			// Controle boutons
      if (CompanyListCtrl.Id != -1) Btn_Ok.Enabled = true; else Btn_Ok.Enabled = false;
    }

    private void Btn_Close_Click(object sender, EventArgs e) {
      Close();
    }

    private void Btn_Cancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, EventArgs e) {
      Id = CompanyListCtrl.Id;
      DialogResult = DialogResult.OK;
    }

    private void CompanyListCtrl_SelectionChanged(object sender, PeldeNex.Inventaires.Components.CompanyListCtrl.ListEventArgs e) {
      if (!Loading) {
      }
    }

    private void CompanyListCtrl_RefreshGrid(object sender, PeldeNex.Inventaires.Components.CompanyListCtrl.ListEventArgs e) {
      ControlsState();
    }

    private void CompanyListCtrl_SelectData(object sender, PeldeNex.Inventaires.Components.CompanyListCtrl.ListEventArgs e) {
      Btn_Ok_Click(sender, e);
    }

    private void CharTabsCtrl_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e) {
      CompanyListCtrl.AlphaCharFilter = e.NewChar;
      CompanyListCtrl.RefreshList(CompanyListCtrl.Id);
    }

    private void KeywordSearchCtrl_Search(object sender, EventArgs e) {
      if (!Loading) {
        CompanyListCtrl.KeyWordFieldsList = PeldeNex.Inventaires.Company.Data.Keyword.Fields.Load(CompanyType);
        CompanyListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
        CompanyListCtrl.RefreshList(CompanyListCtrl.Id);
      }
    }

    private void SetFilter() {
      CompanyListCtrl.QueryList = Company.Data.Query.Load();
      CompanyListCtrl.RefreshList(CompanyListCtrl.Id);
      // Controle de l'affichage de la liste
      ControlsState();
    }

    private void Btn_Filter_FilterChanged(object sender, EventArgs e) {
      SetFilter();
    }

    private void Btn_Print_MouseClick(object sender, MouseEventArgs e) {
      CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(CompanyListCtrl.ContextMenu_Report), this, CompanyListCtrl.ContextMenu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterCompanyList));
      ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      CompanyListCtrl = new PeldeNex.Inventaires.Components.CompanyListCtrl();
      Btn_Add = new MiscCtrl.ImageBtn();
      Btn_Delete = new MiscCtrl.ImageBtn();
      Btn_Edit = new MiscCtrl.ImageBtn();
      Btn_Export = new MiscCtrl.ImageBtn();
      ItemListCtrl = new PeldeNex.Inventaires.Components.ItemListCtrl();
      Pan_BottomDlg = new MiscCtrl.ModPanel();
      CharTabsCtrl = new MiscCtrl.CharTabsCtrl();
      glassSeparator1 = new GlassCtrl.GlassSeparator();
      KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
      glassSeparator2 = new GlassCtrl.GlassSeparator();
      Btn_Filter = new MiscCtrl.FilterBtnCtrl();
      Btn_Sort = new MiscCtrl.ImageBtn();
      glassSeparator4 = new GlassCtrl.GlassSeparator();
      Btn_Ok = new GlassCtrl.GlassBtn();
      Btn_Space = new MiscCtrl.EmptyCtrl();
      Btn_Cancel = new GlassCtrl.GlassBtn();
      Btn_Close = new GlassCtrl.GlassBtn();
      Btn_Print = new MiscCtrl.ImageBtn();
      glassSeparator5 = new GlassCtrl.GlassSeparator();
      Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // CompanyListCtrl
      // 
      CompanyListCtrl.AdjustedColumnSize = "CompanyDesc";
      CompanyListCtrl.AlphaCharFilter = "";
      CompanyListCtrl.AlphaTabsVisible = true;
      CompanyListCtrl.CompanyType = PeldeNex.Inventaires.Company.Type.Supplier;
      CompanyListCtrl.ControlAdd = Btn_Add;
      CompanyListCtrl.ControlAddState.Enabled = true;
      CompanyListCtrl.ControlAddState.Visible = true;
      CompanyListCtrl.ControlDelete = Btn_Delete;
      CompanyListCtrl.ControlDeleteState.Enabled = true;
      CompanyListCtrl.ControlDeleteState.Visible = true;
      CompanyListCtrl.ControlEdit = Btn_Edit;
      CompanyListCtrl.ControlEditState.Enabled = true;
      CompanyListCtrl.ControlEditState.Visible = true;
      CompanyListCtrl.ControlExport = Btn_Export;
      CompanyListCtrl.ControlExportState.Enabled = true;
      CompanyListCtrl.ControlExportState.Visible = true;
      CompanyListCtrl.ControlPrintFich = null;
      CompanyListCtrl.ControlPrintList = null;
      CompanyListCtrl.ControlReportFichState.Enabled = true;
      CompanyListCtrl.ControlReportFichState.Visible = true;
      CompanyListCtrl.ControlReportListState.Enabled = true;
      CompanyListCtrl.ControlReportListState.Visible = true;
      CompanyListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      CompanyListCtrl.DoubleClickEdit = true;
      CompanyListCtrl.EnableSortColumns = true;
      CompanyListCtrl.Id = -1;
      CompanyListCtrl.KeyWordFieldsList = null;
      CompanyListCtrl.LegendVisible = false;
      CompanyListCtrl.Location = new System.Drawing.Point(0, 0);
      CompanyListCtrl.Name = "CompanyListCtrl";
      CompanyListCtrl.QueryList = null;
      CompanyListCtrl.RowCount = 0;
      CompanyListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      CompanyListCtrl.RowHeaderHeight = 35;
      CompanyListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
      CompanyListCtrl.RowsHeight = 45;
      CompanyListCtrl.SearchKeyWord = null;
      CompanyListCtrl.SelectMode = false;
      CompanyListCtrl.ShadowTopVisible = false;
      CompanyListCtrl.ShowContextMenuStrip = true;
      CompanyListCtrl.Size = new System.Drawing.Size(1008, 499);
      CompanyListCtrl.SortFieldsList = null;
      CompanyListCtrl.SqlExpression = null;
      CompanyListCtrl.StateTabsVisible = true;
      CompanyListCtrl.TabIndex = 38;
      CompanyListCtrl.VisibleColumns = new string[] {
        "CompanyType",
        "Code",
        "CompanyDesc",
        "CompanyCityMultipleLinesDesc",
        "CompanyPhoneMultipleLinesDesc",
        "CompanyEmailMultipleLinesDesc"};
      CompanyListCtrl.XmlDataBaseFieldsModel = null;
      CompanyListCtrl.SelectionChanged += new PeldeNex.Inventaires.Components.CompanyListCtrl.SelectionChangedEventHandler(CompanyListCtrl_SelectionChanged);
      CompanyListCtrl.RefreshGrid += new PeldeNex.Inventaires.Components.CompanyListCtrl.RefreshGridEventHandler(CompanyListCtrl_RefreshGrid);
      CompanyListCtrl.SelectData += new PeldeNex.Inventaires.Components.CompanyListCtrl.SelectDataEventHandler(CompanyListCtrl_SelectData);
      // 
      // Btn_Add
      // 
      Btn_Add.BackColor = System.Drawing.Color.Transparent;
      Btn_Add.BlinkImage = null;
      Btn_Add.Checked = false;
      Btn_Add.CheckedImage = null;
      Btn_Add.CheckedToolTip = "";
      Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Add.DisableImageAlpha = -100;
      Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Add.EnabledLeaveTimer = false;
      Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Add.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Add.Image");
      Btn_Add.ImageAlpha = -20;
      Btn_Add.ImageBlink = false;
      Btn_Add.ImageBlinkInterval = 700;
      Btn_Add.ImageGrey = false;
      Btn_Add.ImageGreyAlpha = -80;
      Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Add.ImageShadowAlpha = -150;
      Btn_Add.ImageShadowWidth = 1;
      Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Add.Location = new System.Drawing.Point(10, 5);
      Btn_Add.Margin = new System.Windows.Forms.Padding(0);
      Btn_Add.Name = "Btn_Add";
      Btn_Add.OverImage = null;
      Btn_Add.OverImageAlpha = 0;
      Btn_Add.OverImageGrey = false;
      Btn_Add.OverImageGreyAlpha = -80;
      Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Add.OverImageShadowAlpha = -150;
      Btn_Add.OverImageShadowWidth = 1;
      Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Add.PressImage = null;
      Btn_Add.PressImageAlpha = 0;
      Btn_Add.PressImageGrey = false;
      Btn_Add.PressImageGreyAlpha = -80;
      Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Add.PressImageShadowAlpha = -150;
      Btn_Add.PressImageShadowWidth = 0;
      Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Add.SecondImage = null;
      Btn_Add.SecondImageBlink = false;
      Btn_Add.SecondImageBlinkInterval = 700;
      Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Add.SecondImageVisible = true;
      Btn_Add.Size = new System.Drawing.Size(25, 20);
      Btn_Add.StretchImage = false;
      Btn_Add.TabIndex = 203;
      Btn_Add.TabStop = false;
      Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Add.TextBlink = false;
      Btn_Add.TextBlinkInterval = 700;
      Btn_Add.TextColor = System.Drawing.Color.Black;
      Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Add.TextShadowDepth = 1;
      Btn_Add.TextShape = true;
      Btn_Add.TextShapeColor = System.Drawing.Color.Red;
      Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Add.TextShapeShadowDepth = 1;
      Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Add.UnCheckedToolTip = "";
      // 
      // Btn_Delete
      // 
      Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      Btn_Delete.BlinkImage = null;
      Btn_Delete.Checked = false;
      Btn_Delete.CheckedImage = null;
      Btn_Delete.CheckedToolTip = "";
      Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Delete.DisableImageAlpha = -100;
      Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Delete.EnabledLeaveTimer = false;
      Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Delete.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Delete.Image");
      Btn_Delete.ImageAlpha = -20;
      Btn_Delete.ImageBlink = false;
      Btn_Delete.ImageBlinkInterval = 700;
      Btn_Delete.ImageGrey = false;
      Btn_Delete.ImageGreyAlpha = -80;
      Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Delete.ImageShadowAlpha = -150;
      Btn_Delete.ImageShadowWidth = 1;
      Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Delete.Location = new System.Drawing.Point(60, 5);
      Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      Btn_Delete.Name = "Btn_Delete";
      Btn_Delete.OverImage = null;
      Btn_Delete.OverImageAlpha = 0;
      Btn_Delete.OverImageGrey = false;
      Btn_Delete.OverImageGreyAlpha = -80;
      Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Delete.OverImageShadowAlpha = -150;
      Btn_Delete.OverImageShadowWidth = 1;
      Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Delete.PressImage = null;
      Btn_Delete.PressImageAlpha = 0;
      Btn_Delete.PressImageGrey = false;
      Btn_Delete.PressImageGreyAlpha = -80;
      Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Delete.PressImageShadowAlpha = -150;
      Btn_Delete.PressImageShadowWidth = 0;
      Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Delete.SecondImage = null;
      Btn_Delete.SecondImageBlink = false;
      Btn_Delete.SecondImageBlinkInterval = 700;
      Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Delete.SecondImageVisible = true;
      Btn_Delete.Size = new System.Drawing.Size(25, 20);
      Btn_Delete.StretchImage = false;
      Btn_Delete.TabIndex = 201;
      Btn_Delete.TabStop = false;
      Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Delete.TextBlink = false;
      Btn_Delete.TextBlinkInterval = 700;
      Btn_Delete.TextColor = System.Drawing.Color.Black;
      Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Delete.TextShadowDepth = 1;
      Btn_Delete.TextShape = true;
      Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
      Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Delete.TextShapeShadowDepth = 1;
      Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Delete.UnCheckedToolTip = "";
      // 
      // Btn_Edit
      // 
      Btn_Edit.BackColor = System.Drawing.Color.Transparent;
      Btn_Edit.BlinkImage = null;
      Btn_Edit.Checked = false;
      Btn_Edit.CheckedImage = null;
      Btn_Edit.CheckedToolTip = "";
      Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Edit.DisableImageAlpha = -100;
      Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Edit.EnabledLeaveTimer = false;
      Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Edit.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Edit.Image");
      Btn_Edit.ImageAlpha = -20;
      Btn_Edit.ImageBlink = false;
      Btn_Edit.ImageBlinkInterval = 700;
      Btn_Edit.ImageGrey = false;
      Btn_Edit.ImageGreyAlpha = -80;
      Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Edit.ImageShadowAlpha = -150;
      Btn_Edit.ImageShadowWidth = 1;
      Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Edit.Location = new System.Drawing.Point(35, 5);
      Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
      Btn_Edit.Name = "Btn_Edit";
      Btn_Edit.OverImage = null;
      Btn_Edit.OverImageAlpha = 0;
      Btn_Edit.OverImageGrey = false;
      Btn_Edit.OverImageGreyAlpha = -80;
      Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Edit.OverImageShadowAlpha = -150;
      Btn_Edit.OverImageShadowWidth = 1;
      Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Edit.PressImage = null;
      Btn_Edit.PressImageAlpha = 0;
      Btn_Edit.PressImageGrey = false;
      Btn_Edit.PressImageGreyAlpha = -80;
      Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Edit.PressImageShadowAlpha = -150;
      Btn_Edit.PressImageShadowWidth = 0;
      Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Edit.SecondImage = null;
      Btn_Edit.SecondImageBlink = false;
      Btn_Edit.SecondImageBlinkInterval = 700;
      Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Edit.SecondImageVisible = true;
      Btn_Edit.Size = new System.Drawing.Size(25, 20);
      Btn_Edit.StretchImage = false;
      Btn_Edit.TabIndex = 202;
      Btn_Edit.TabStop = false;
      Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Edit.TextBlink = false;
      Btn_Edit.TextBlinkInterval = 700;
      Btn_Edit.TextColor = System.Drawing.Color.Black;
      Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Edit.TextShadowDepth = 1;
      Btn_Edit.TextShape = true;
      Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
      Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Edit.TextShapeShadowDepth = 1;
      Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Edit.UnCheckedToolTip = "";
      // 
      // Btn_Export
      // 
      Btn_Export.BackColor = System.Drawing.Color.Transparent;
      Btn_Export.BlinkImage = null;
      Btn_Export.Checked = false;
      Btn_Export.CheckedImage = null;
      Btn_Export.CheckedToolTip = "";
      Btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Export.DisableImageAlpha = -100;
      Btn_Export.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Export.EnabledLeaveTimer = false;
      Btn_Export.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Export.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Export.Image");
      Btn_Export.ImageAlpha = -20;
      Btn_Export.ImageBlink = false;
      Btn_Export.ImageBlinkInterval = 700;
      Btn_Export.ImageGrey = false;
      Btn_Export.ImageGreyAlpha = -80;
      Btn_Export.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Export.ImageShadowAlpha = -150;
      Btn_Export.ImageShadowWidth = 1;
      Btn_Export.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Export.Location = new System.Drawing.Point(118, 5);
      Btn_Export.Margin = new System.Windows.Forms.Padding(0);
      Btn_Export.Name = "Btn_Export";
      Btn_Export.OverImage = null;
      Btn_Export.OverImageAlpha = 0;
      Btn_Export.OverImageGrey = false;
      Btn_Export.OverImageGreyAlpha = -80;
      Btn_Export.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Export.OverImageShadowAlpha = -150;
      Btn_Export.OverImageShadowWidth = 1;
      Btn_Export.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Export.PressImage = null;
      Btn_Export.PressImageAlpha = 0;
      Btn_Export.PressImageGrey = false;
      Btn_Export.PressImageGreyAlpha = -80;
      Btn_Export.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Export.PressImageShadowAlpha = -150;
      Btn_Export.PressImageShadowWidth = 0;
      Btn_Export.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Export.SecondImage = null;
      Btn_Export.SecondImageBlink = false;
      Btn_Export.SecondImageBlinkInterval = 700;
      Btn_Export.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Export.SecondImageVisible = true;
      Btn_Export.Size = new System.Drawing.Size(25, 20);
      Btn_Export.StretchImage = false;
      Btn_Export.TabIndex = 213;
      Btn_Export.TabStop = false;
      Btn_Export.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Export.TextBlink = false;
      Btn_Export.TextBlinkInterval = 700;
      Btn_Export.TextColor = System.Drawing.Color.Black;
      Btn_Export.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Export.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Export.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Export.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Export.TextShadowDepth = 1;
      Btn_Export.TextShape = true;
      Btn_Export.TextShapeColor = System.Drawing.Color.Red;
      Btn_Export.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Export.TextShapeShadowDepth = 1;
      Btn_Export.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Export.UnCheckedToolTip = "";
      // 
      // ItemListCtrl
      // 
      ItemListCtrl.AdjustedColumnSize = "";
      ItemListCtrl.AlphaCharFilter = "";
      ItemListCtrl.ButtonBarTitle = "LISTE DES BIENS";
      ItemListCtrl.ButtonBarVisible = true;
      ItemListCtrl.CompanyId = -1;
      ItemListCtrl.ContractId = -1;
      ItemListCtrl.ControlAdd = null;
      ItemListCtrl.ControlAddState.Enabled = true;
      ItemListCtrl.ControlAddState.Visible = true;
      ItemListCtrl.ControlDelete = null;
      ItemListCtrl.ControlDeleteState.Enabled = true;
      ItemListCtrl.ControlDeleteState.Visible = true;
      ItemListCtrl.ControlEdit = null;
      ItemListCtrl.ControlEditState.Enabled = true;
      ItemListCtrl.ControlEditState.Visible = true;
      ItemListCtrl.ControlEmail = null;
      ItemListCtrl.ControlEmailState.Enabled = true;
      ItemListCtrl.ControlEmailState.Visible = true;
      ItemListCtrl.ControlPrintFich = null;
      ItemListCtrl.ControlPrintFichAll = null;
      ItemListCtrl.ControlPrintFichAllState.Enabled = true;
      ItemListCtrl.ControlPrintFichAllState.Visible = true;
      ItemListCtrl.ControlPrintFichOwnerShare = null;
      ItemListCtrl.ControlPrintFichOwnerShareState.Enabled = true;
      ItemListCtrl.ControlPrintFichOwnerShareState.Visible = true;
      ItemListCtrl.ControlPrintFichState.Enabled = true;
      ItemListCtrl.ControlPrintFichState.Visible = true;
      ItemListCtrl.ControlPrintListFull = null;
      ItemListCtrl.ControlPrintListFullState.Enabled = true;
      ItemListCtrl.ControlPrintListFullState.Visible = true;
      ItemListCtrl.ControlPrintListLight = null;
      ItemListCtrl.ControlPrintListLightState.Enabled = true;
      ItemListCtrl.ControlPrintListLightState.Visible = true;
      ItemListCtrl.ControlPrintListMedium = null;
      ItemListCtrl.ControlPrintListMediumState.Enabled = true;
      ItemListCtrl.ControlPrintListMediumState.Visible = true;
      ItemListCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
      ItemListCtrl.DoubleClickEdit = true;
      ItemListCtrl.EmptyIfNoCompany = true;
      ItemListCtrl.EmptyIfNoContract = false;
      ItemListCtrl.EmptyIfNoPeople = false;
      ItemListCtrl.EnableSortColumns = true;
      ItemListCtrl.Id = -1;
      ItemListCtrl.KeyWordFieldsList = null;
      ItemListCtrl.Location = new System.Drawing.Point(0, 499);
      ItemListCtrl.Name = "ItemListCtrl";
      ItemListCtrl.OwnerId = -1;
      ItemListCtrl.PeopleType = PeldeNex.Inventaires.People.Type.None;
      ItemListCtrl.PeopleTypeTabsVisible = false;
      ItemListCtrl.QueryList = null;
      ItemListCtrl.RowCount = 0;
      ItemListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      ItemListCtrl.RowHeaderHeight = 35;
      ItemListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
      ItemListCtrl.RowsHeight = 45;
      ItemListCtrl.SearchKeyWord = null;
      ItemListCtrl.SelectMode = false;
      ItemListCtrl.ShadowTopVisible = true;
      ItemListCtrl.ShowContextMenuStrip = true;
      ItemListCtrl.Size = new System.Drawing.Size(1008, 200);
      ItemListCtrl.SortFieldsList = null;
      ItemListCtrl.SqlExpression = null;
      ItemListCtrl.TabIndex = 244;
      ItemListCtrl.UserId = -1;
      ItemListCtrl.Visible = false;
      ItemListCtrl.VisibleColumns = new string[] {
        "StatusTitle:100",
        "Code:50",
        "Title:300",
        "Quantity:50",
        "Brand:100",
        "Model:100",
        "SerialNo:90",
        "Condition:100",
        "ItemLevel:100",
        "PurchaseNo:90",
        "PurchaseDate:90",
        "PurchasePrice:90",
        "MarketValue:90",
        "Owner:200",
        "User:200"};
      ItemListCtrl.XmlDataBaseFieldsModel = null;
      // 
      // Pan_BottomDlg
      // 
      Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      Pan_BottomDlg.AutoHide = false;
      Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(235)), Convert.ToInt32(Convert.ToByte(235)), Convert.ToInt32(Convert.ToByte(235)));
      Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.BottomVisible = false;
      Pan_BottomDlg.Borders.BottomWidth = 1;
      Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.LeftVisible = false;
      Pan_BottomDlg.Borders.LeftWidth = 1;
      Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.RightVisible = false;
      Pan_BottomDlg.Borders.RightWidth = 1;
      Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      Pan_BottomDlg.Borders.TopVisible = false;
      Pan_BottomDlg.Borders.TopWidth = 1;
      Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Pan_BottomDlg.Controls.Add(CharTabsCtrl);
      Pan_BottomDlg.Controls.Add(glassSeparator1);
      Pan_BottomDlg.Controls.Add(KeywordSearchCtrl);
      Pan_BottomDlg.Controls.Add(glassSeparator2);
      Pan_BottomDlg.Controls.Add(Btn_Filter);
      Pan_BottomDlg.Controls.Add(Btn_Sort);
      Pan_BottomDlg.Controls.Add(glassSeparator4);
      Pan_BottomDlg.Controls.Add(Btn_Export);
      Pan_BottomDlg.Controls.Add(Btn_Ok);
      Pan_BottomDlg.Controls.Add(Btn_Space);
      Pan_BottomDlg.Controls.Add(Btn_Cancel);
      Pan_BottomDlg.Controls.Add(Btn_Close);
      Pan_BottomDlg.Controls.Add(Btn_Print);
      Pan_BottomDlg.Controls.Add(glassSeparator5);
      Pan_BottomDlg.Controls.Add(Btn_Delete);
      Pan_BottomDlg.Controls.Add(Btn_Edit);
      Pan_BottomDlg.Controls.Add(Btn_Add);
      Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      Pan_BottomDlg.GradientBackground.Enabled = false;
      Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      Pan_BottomDlg.Location = new System.Drawing.Point(0, 699);
      Pan_BottomDlg.Name = "Pan_BottomDlg";
      Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      Pan_BottomDlg.ShadowBottomImage = null;
      Pan_BottomDlg.ShadowBottomIntensity = 0;
      Pan_BottomDlg.ShadowBottomLeftImage = null;
      Pan_BottomDlg.ShadowBottomRightImage = null;
      Pan_BottomDlg.ShadowLeftBottomImage = null;
      Pan_BottomDlg.ShadowLeftImage = null;
      Pan_BottomDlg.ShadowLeftIntensity = 0;
      Pan_BottomDlg.ShadowLeftTopImage = null;
      Pan_BottomDlg.ShadowRightBottomImage = null;
      Pan_BottomDlg.ShadowRightImage = null;
      Pan_BottomDlg.ShadowRightIntensity = 0;
      Pan_BottomDlg.ShadowRightTopImage = null;
      Pan_BottomDlg.ShadowTopImage = null;
      Pan_BottomDlg.ShadowTopIntensity = 0;
      Pan_BottomDlg.ShadowTopLeftImage = null;
      Pan_BottomDlg.ShadowTopRightImage = null;
      Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      Pan_BottomDlg.ShapeBorder = false;
      Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      Pan_BottomDlg.ShapeBorderWidth = 1;
      Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      Pan_BottomDlg.Size = new System.Drawing.Size(1008, 30);
      Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Pan_BottomDlg.TabIndex = 245;
      Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // CharTabsCtrl
      // 
      CharTabsCtrl.CanCollapse = true;
      CharTabsCtrl.CharTabIndex = 0;
      CharTabsCtrl.CharTabTopMargin = 5;
      CharTabsCtrl.CollapseBackColor = System.Drawing.Color.Gray;
      CharTabsCtrl.CollapseSpeed = 5;
      CharTabsCtrl.CollapseWidth = 20;
      CharTabsCtrl.Dock = System.Windows.Forms.DockStyle.Left;
      CharTabsCtrl.ExpandBackColor = System.Drawing.Color.White;
      CharTabsCtrl.ExpandSpeed = 15;
      CharTabsCtrl.ExpandWidth = 290;
      CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      CharTabsCtrl.Location = new System.Drawing.Point(428, 5);
      CharTabsCtrl.Name = "CharTabsCtrl";
      CharTabsCtrl.OverTabColorLineWidth = 1;
      CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
      CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
      CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
      CharTabsCtrl.SelectedTabColorLineWidth = 2;
      CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
      CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
      CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      CharTabsCtrl.Size = new System.Drawing.Size(290, 20);
      CharTabsCtrl.TabIndex = 193;
      CharTabsCtrl.TabStop = false;
      CharTabsCtrl.TabTextColor = System.Drawing.Color.Black;
      CharTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 7F);
      CharTabsCtrl.Visible = false;
      CharTabsCtrl.CharTabChanged += new MiscCtrl.CharTabsCtrl.CharTabEventHandler(CharTabsCtrl_CharTabChanged);
      // 
      // glassSeparator1
      // 
      glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
      glassSeparator1.BackColor = System.Drawing.Color.Transparent;
      glassSeparator1.BottomMargin = 1;
      glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
      glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      glassSeparator1.LeftMargin = 1;
      glassSeparator1.Location = new System.Drawing.Point(414, 5);
      glassSeparator1.Name = "glassSeparator1";
      glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator1.RightMargin = 1;
      glassSeparator1.Size = new System.Drawing.Size(14, 20);
      glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator1.TabIndex = 208;
      glassSeparator1.TabStop = false;
      glassSeparator1.TopMargin = 1;
      glassSeparator1.Visible = false;
      // 
      // KeywordSearchCtrl
      // 
      KeywordSearchCtrl.DefaultFields = "";
      KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
      KeywordSearchCtrl.KeywordTagName = "Tenant";
      KeywordSearchCtrl.Location = new System.Drawing.Point(209, 5);
      KeywordSearchCtrl.Name = "KeywordSearchCtrl";
      KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
      KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
      KeywordSearchCtrl.TabIndex = 206;
      KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
      KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "TenantFields.xml";
      KeywordSearchCtrl.Search += new MiscCtrl.KeywordSearchCtrl.SearchEventHandler(KeywordSearchCtrl_Search);
      // 
      // glassSeparator2
      // 
      glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      glassSeparator2.BackColor = System.Drawing.Color.Transparent;
      glassSeparator2.BottomMargin = 1;
      glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
      glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      glassSeparator2.LeftMargin = 1;
      glassSeparator2.Location = new System.Drawing.Point(201, 5);
      glassSeparator2.Name = "glassSeparator2";
      glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator2.RightMargin = 1;
      glassSeparator2.Size = new System.Drawing.Size(8, 20);
      glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator2.TabIndex = 205;
      glassSeparator2.TabStop = false;
      glassSeparator2.TopMargin = 1;
      // 
      // Btn_Filter
      // 
      Btn_Filter.ActivedFilter = false;
      Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Filter.Location = new System.Drawing.Point(176, 5);
      Btn_Filter.Name = "Btn_Filter";
      Btn_Filter.ObjClassName = "";
      Btn_Filter.Size = new System.Drawing.Size(25, 20);
      Btn_Filter.TabIndex = 212;
      Btn_Filter.XmlDataModelString = "";
      Btn_Filter.FilterChanged += new EventHandler(Btn_Filter_FilterChanged);
      // 
      // Btn_Sort
      // 
      Btn_Sort.BackColor = System.Drawing.Color.Transparent;
      Btn_Sort.BlinkImage = null;
      Btn_Sort.Checked = false;
      Btn_Sort.CheckedImage = null;
      Btn_Sort.CheckedToolTip = "";
      Btn_Sort.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Sort.DisableImageAlpha = -100;
      Btn_Sort.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Sort.EnabledLeaveTimer = false;
      Btn_Sort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Sort.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Sort.Image");
      Btn_Sort.ImageAlpha = -20;
      Btn_Sort.ImageBlink = false;
      Btn_Sort.ImageBlinkInterval = 700;
      Btn_Sort.ImageGrey = false;
      Btn_Sort.ImageGreyAlpha = -80;
      Btn_Sort.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Sort.ImageShadowAlpha = -150;
      Btn_Sort.ImageShadowWidth = 1;
      Btn_Sort.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Sort.Location = new System.Drawing.Point(151, 5);
      Btn_Sort.Margin = new System.Windows.Forms.Padding(0);
      Btn_Sort.Name = "Btn_Sort";
      Btn_Sort.OverImage = null;
      Btn_Sort.OverImageAlpha = 0;
      Btn_Sort.OverImageGrey = false;
      Btn_Sort.OverImageGreyAlpha = -80;
      Btn_Sort.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Sort.OverImageShadowAlpha = -150;
      Btn_Sort.OverImageShadowWidth = 1;
      Btn_Sort.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Sort.PressImage = null;
      Btn_Sort.PressImageAlpha = 0;
      Btn_Sort.PressImageGrey = false;
      Btn_Sort.PressImageGreyAlpha = -80;
      Btn_Sort.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Sort.PressImageShadowAlpha = -150;
      Btn_Sort.PressImageShadowWidth = 0;
      Btn_Sort.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Sort.SecondImage = null;
      Btn_Sort.SecondImageBlink = false;
      Btn_Sort.SecondImageBlinkInterval = 700;
      Btn_Sort.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Sort.SecondImageVisible = true;
      Btn_Sort.Size = new System.Drawing.Size(25, 20);
      Btn_Sort.StretchImage = false;
      Btn_Sort.TabIndex = 214;
      Btn_Sort.TabStop = false;
      Btn_Sort.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Sort.TextBlink = false;
      Btn_Sort.TextBlinkInterval = 700;
      Btn_Sort.TextColor = System.Drawing.Color.Black;
      Btn_Sort.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Sort.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Sort.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Sort.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Sort.TextShadowDepth = 1;
      Btn_Sort.TextShape = true;
      Btn_Sort.TextShapeColor = System.Drawing.Color.Red;
      Btn_Sort.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Sort.TextShapeShadowDepth = 1;
      Btn_Sort.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Sort.UnCheckedToolTip = "";
      Btn_Sort.Visible = false;
      // 
      // glassSeparator4
      // 
      glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      glassSeparator4.BackColor = System.Drawing.Color.Transparent;
      glassSeparator4.BottomMargin = 1;
      glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
      glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      glassSeparator4.LeftMargin = 1;
      glassSeparator4.Location = new System.Drawing.Point(143, 5);
      glassSeparator4.Name = "glassSeparator4";
      glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator4.RightMargin = 1;
      glassSeparator4.Size = new System.Drawing.Size(8, 20);
      glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator4.TabIndex = 207;
      glassSeparator4.TabStop = false;
      glassSeparator4.TopMargin = 1;
      // 
      // Btn_Ok
      // 
      Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Ok.BorderInnerWidth = 0;
      Btn_Ok.BorderMargin = 5;
      Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Ok.BorderOuterWidth = 1;
      Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Ok.BottomRound = true;
      Btn_Ok.Checked = true;
      Btn_Ok.CheckedToolTip = "";
      Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Ok.CornerAngle = 8;
      Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Ok.DisableImage = null;
      Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Ok.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Ok.Image");
      Btn_Ok.Image2TextSpacing = 2;
      Btn_Ok.ImageBlink = false;
      Btn_Ok.ImageBlinkInterval = 700;
      Btn_Ok.Location = new System.Drawing.Point(730, 5);
      Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      Btn_Ok.Name = "Btn_Ok";
      Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      Btn_Ok.Size = new System.Drawing.Size(86, 20);
      Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      Btn_Ok.SubText = "";
      Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Ok.SubTextShadowDepth = 0;
      Btn_Ok.TabIndex = 35;
      Btn_Ok.TabStop = false;
      Btn_Ok.Tag = "BottomForm";
      Btn_Ok.Text = "Ok";
      Btn_Ok.Text2SubTextSpacing = 0;
      Btn_Ok.TextBlink = false;
      Btn_Ok.TextBlinkInterval = 700;
      Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Ok.TextShadowDepth = 0;
      Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Ok.TopRound = true;
      Btn_Ok.UnCheckedToolTip = "";
      Btn_Ok.UnChekedImage = null;
      Btn_Ok.Visible = false;
      Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
      // 
      // Btn_Space
      // 
      Btn_Space.BackColor = System.Drawing.Color.Transparent;
      Btn_Space.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Space.Location = new System.Drawing.Point(816, 5);
      Btn_Space.Name = "Btn_Space";
      Btn_Space.Size = new System.Drawing.Size(10, 20);
      Btn_Space.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Cancel.BorderInnerWidth = 0;
      Btn_Cancel.BorderMargin = 5;
      Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Cancel.BorderOuterWidth = 1;
      Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Cancel.BottomRound = true;
      Btn_Cancel.Checked = true;
      Btn_Cancel.CheckedToolTip = "";
      Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Cancel.CornerAngle = 8;
      Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Cancel.DisableImage = null;
      Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Cancel.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Cancel.Image");
      Btn_Cancel.Image2TextSpacing = 2;
      Btn_Cancel.ImageBlink = false;
      Btn_Cancel.ImageBlinkInterval = 700;
      Btn_Cancel.Location = new System.Drawing.Point(826, 5);
      Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      Btn_Cancel.Name = "Btn_Cancel";
      Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      Btn_Cancel.SubText = "";
      Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Cancel.SubTextShadowDepth = 0;
      Btn_Cancel.TabIndex = 34;
      Btn_Cancel.TabStop = false;
      Btn_Cancel.Tag = "BottomForm";
      Btn_Cancel.Text = "Annuler";
      Btn_Cancel.Text2SubTextSpacing = 0;
      Btn_Cancel.TextBlink = false;
      Btn_Cancel.TextBlinkInterval = 700;
      Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Cancel.TextShadowDepth = 0;
      Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Cancel.TopRound = true;
      Btn_Cancel.UnCheckedToolTip = "";
      Btn_Cancel.UnChekedImage = null;
      Btn_Cancel.Visible = false;
      Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
      // 
      // Btn_Close
      // 
      Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      Btn_Close.BackColor = System.Drawing.Color.Transparent;
      Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(100)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      Btn_Close.BorderInnerWidth = 0;
      Btn_Close.BorderMargin = 5;
      Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      Btn_Close.BorderOuterWidth = 1;
      Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      Btn_Close.BottomRound = true;
      Btn_Close.Checked = true;
      Btn_Close.CheckedToolTip = "";
      Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Close.CornerAngle = 8;
      Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      Btn_Close.DisableImage = null;
      Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      Btn_Close.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Close.Image");
      Btn_Close.Image2TextSpacing = 2;
      Btn_Close.ImageBlink = false;
      Btn_Close.ImageBlinkInterval = 700;
      Btn_Close.Location = new System.Drawing.Point(912, 5);
      Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      Btn_Close.Name = "Btn_Close";
      Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      Btn_Close.Size = new System.Drawing.Size(86, 20);
      Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Close.Style = GlassCtrl.TStyle.Vista;
      Btn_Close.SubText = "";
      Btn_Close.SubTextColor = System.Drawing.Color.Black;
      Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Close.SubTextShadowDepth = 0;
      Btn_Close.TabIndex = 35;
      Btn_Close.TabStop = false;
      Btn_Close.Tag = "BottomForm";
      Btn_Close.Text = "Fermer";
      Btn_Close.Text2SubTextSpacing = 0;
      Btn_Close.TextBlink = false;
      Btn_Close.TextBlinkInterval = 700;
      Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Close.TextShadowDepth = 0;
      Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      Btn_Close.TopRound = true;
      Btn_Close.UnCheckedToolTip = "";
      Btn_Close.UnChekedImage = null;
      Btn_Close.Click += new EventHandler(Btn_Close_Click);
      // 
      // Btn_Print
      // 
      Btn_Print.BackColor = System.Drawing.Color.Transparent;
      Btn_Print.BlinkImage = null;
      Btn_Print.Checked = false;
      Btn_Print.CheckedImage = null;
      Btn_Print.CheckedToolTip = "";
      Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Print.DisableImageAlpha = -100;
      Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
      Btn_Print.EnabledLeaveTimer = false;
      Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      Btn_Print.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Print.Image");
      Btn_Print.ImageAlpha = -20;
      Btn_Print.ImageBlink = false;
      Btn_Print.ImageBlinkInterval = 700;
      Btn_Print.ImageGrey = false;
      Btn_Print.ImageGreyAlpha = -80;
      Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
      Btn_Print.ImageShadowAlpha = -150;
      Btn_Print.ImageShadowWidth = 1;
      Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Print.Location = new System.Drawing.Point(93, 5);
      Btn_Print.Margin = new System.Windows.Forms.Padding(0);
      Btn_Print.Name = "Btn_Print";
      Btn_Print.OverImage = null;
      Btn_Print.OverImageAlpha = 0;
      Btn_Print.OverImageGrey = false;
      Btn_Print.OverImageGreyAlpha = -80;
      Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
      Btn_Print.OverImageShadowAlpha = -150;
      Btn_Print.OverImageShadowWidth = 1;
      Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Print.PressImage = null;
      Btn_Print.PressImageAlpha = 0;
      Btn_Print.PressImageGrey = false;
      Btn_Print.PressImageGreyAlpha = -80;
      Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
      Btn_Print.PressImageShadowAlpha = -150;
      Btn_Print.PressImageShadowWidth = 0;
      Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
      Btn_Print.SecondImage = null;
      Btn_Print.SecondImageBlink = false;
      Btn_Print.SecondImageBlinkInterval = 700;
      Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      Btn_Print.SecondImageVisible = true;
      Btn_Print.Size = new System.Drawing.Size(25, 20);
      Btn_Print.StretchImage = false;
      Btn_Print.TabIndex = 204;
      Btn_Print.TabStop = false;
      Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Print.TextBlink = false;
      Btn_Print.TextBlinkInterval = 700;
      Btn_Print.TextColor = System.Drawing.Color.Black;
      Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Print.TextShadowDepth = 1;
      Btn_Print.TextShape = true;
      Btn_Print.TextShapeColor = System.Drawing.Color.Red;
      Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(40)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      Btn_Print.TextShapeShadowDepth = 1;
      Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      Btn_Print.UnCheckedToolTip = "";
      Btn_Print.MouseClick += new MouseEventHandler(Btn_Print_MouseClick);
      // 
      // glassSeparator5
      // 
      glassSeparator5.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      glassSeparator5.BackColor = System.Drawing.Color.Transparent;
      glassSeparator5.BottomMargin = 1;
      glassSeparator5.ColorLeftTop = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)), Convert.ToInt32(Convert.ToByte(0)));
      glassSeparator5.ColorRightBottom = System.Drawing.Color.FromArgb(Convert.ToInt32(Convert.ToByte(50)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)), Convert.ToInt32(Convert.ToByte(255)));
      glassSeparator5.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      glassSeparator5.Dock = System.Windows.Forms.DockStyle.Left;
      glassSeparator5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
      glassSeparator5.LeftMargin = 1;
      glassSeparator5.Location = new System.Drawing.Point(85, 5);
      glassSeparator5.Name = "glassSeparator5";
      glassSeparator5.Orientation = GlassCtrl.TOrientation.Vertical;
      glassSeparator5.RightMargin = 1;
      glassSeparator5.Size = new System.Drawing.Size(8, 20);
      glassSeparator5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      glassSeparator5.TabIndex = 211;
      glassSeparator5.TabStop = false;
      glassSeparator5.TopMargin = 1;
      // 
      // EnterCompanyList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(1008, 729);
      this.Controls.Add(CompanyListCtrl);
      this.Controls.Add(ItemListCtrl);
      this.Controls.Add(Pan_BottomDlg);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1024, 768);
      this.Name = "EnterCompanyList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Liste des sociétés";
      this.Activated += new EventHandler(Form_Activated);
      this.Load += new EventHandler(List_Load);
      Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
