/*
 * Shows a list of people records in a window that works either as a plain browsing list or, when
 * ListType is Selection, as a dialog that returns one chosen Id. The caller sets Id, ListType and
 * PeopleType before showing it. Load passes the data model, saved query, keyword settings and
 * filter settings to PeopleListCtrl. Bottom-bar events (keyword search, letter tabs, filter
 * changes) then push new criteria into the list and call RefreshList. ControlsState keeps the
 * filter indicator and the Ok button in step with the list's query and selected Id.
 */
using System;
using System.Windows.Forms;
using PeldeNex.Inventaires.Components;
using GlassCtrl;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// 	Description résumée de List_People.
    /// </summary>
    public class EnterPeopleList : Form
    {
		#region EnterPeopleList
        /// <summary>
        /// 	External Properties
        /// </summary>
        public int Id = -1;
		/// <summary>
		/// List or Selection. Only Selection shows Ok/Cancel and turns the grid into a picker
		/// during Load.
		/// </summary>
		public ListForm.Type ListType = ListForm.Type.List;
        public People.Type PeopleType = People.Type.None;
		
        /// <summary>
        /// 	Init Variables
        /// </summary>
		private bool Loading = true;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region EnterPeople Events
		/// <summary>
        /// 	Public EnterPeopleList
        /// </summary>
		public EnterPeopleList()
		{
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();
			// Runs after InitializeComponent, because scaling needs the controls and the
			// components container to exist already.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}
		  
        private void List_Load(object sender, System.EventArgs e)
        {
			// Init People List Control
			PeopleListCtrl.PeopleType = this.PeopleType;
			// PeopleType is assigned first. The data set, the fields model, the saved query and
			// the refresh then follow in that order, and the refresh starts from the caller's Id.
			PeopleListCtrl.CreateDataSet();
            PeopleListCtrl.XmlDataBaseFieldsModel = People.Data.GetXmlDataBaseFieldsModelString();
            PeopleListCtrl.QueryList = People.Data.Query.Load();
            PeopleListCtrl.RefreshList(Id);

            // Init Search Keyword
            KeywordSearchCtrl.KeywordTagName = People.ToString();
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = People.Data.XmlDataBaseFieldsModelFileName;
            KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(People.Data.Keyword.Fields.Default());

            // Init Filter Control
            Btn_Filter.ObjClassName = "People";
            Btn_Filter.XmlDataModelString = People.Data.GetXmlDataBaseFieldsModelString();

			// In Selection mode, Close is swapped for Ok/Cancel, and double-click stops opening
			// the editor so the grid acts as a picker.
			if(ListType == ListForm.Type.Selection)
			{
				Btn_Ok.Visible = true;
				Btn_Cancel.Visible = true;
				Btn_Close.Visible = false;

				PeopleListCtrl.DoubleClickEdit = false;
				PeopleListCtrl.SelectMode = true;
			}
       		// Until this point, KeywordSearchCtrl_Search ignores Search events, so setting up the
       		// keyword control cannot trigger a refresh halfway through Load.
       		Loading = false;
			
			// ControlsState marks the filter active whenever QueryList is not exactly "", so a
			// null query also counts as active. It enables Ok only when the list's Id is not -1;
			// for example, with no row selected (Id -1), Ok stays disabled.
			ControlsState();
        }
        private void Form_Activated(object sender, System.EventArgs e)
        {
            // Reload List
            if(Id != -1)
                if(PeopleListCtrl.Id != Id)
                    PeopleListCtrl.Id = Id;
        }
        #endregion
      
        #region EnterPeople Methods
        /// <summary>
        /// 	Detect modification of differents control
        /// </summary>
        private void ControlsState()
        {
            // FilterBtn                
            if(PeopleListCtrl.QueryList != "")
                Btn_Filter.ActivedFilter = true;
            else
                Btn_Filter.ActivedFilter = false;

            // Enregistrer
            if(PeopleListCtrl.Id != -1)
                Btn_Ok.Enabled = true;
            else
                Btn_Ok.Enabled = false;
        }
        #endregion

        #region EnterPeople Main Bottom Buttons (Return Choice)
        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller,
            // which leaves Id unchanged.
            DialogResult=DialogResult.Cancel;
        }
		private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Id is copied before DialogResult is set, so the caller can read the chosen row from
            // Id once the dialog returns.
            Id = PeopleListCtrl.Id;
            
            DialogResult=DialogResult.OK;
        }
        #endregion

        #region Called Events from Controls
		private void PeopleListCtrl_SelectionChanged(object sender, PeopleListCtrl.ListEventArgs e)
		{
		}
        private void PeopleListCtrl_RefreshGrid(object sender, PeopleListCtrl.ListEventArgs e)
        {
			ControlsState();
        }
        /// <summary>
        /// Routes the list's SelectData event through the same path as the Ok button, so both ways
        /// of choosing return the same Id and OK result.
        /// </summary>
        private void PeopleListCtrl_SelectData(object sender, PeopleListCtrl.ListEventArgs e)
        {
			Btn_Ok_Click(sender, e);
        }
        private void CharTabsCtrl_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e)
        {
            PeopleListCtrl.AlphaCharFilter = e.NewChar;
            // Refreshes with the list's current Id, not the caller's, so the letter filter is
            // applied around the row selected now.
            PeopleListCtrl.RefreshList(PeopleListCtrl.Id);
        }
    
        private void KeywordSearchCtrl_Search(object sender, System.EventArgs e)
        {
            if(!Loading)
            {
                // The keyword fields are reloaded on every search before the text is applied and
                // the list is refreshed.
                PeopleListCtrl.KeyWordFieldsList = People.Data.Keyword.Fields.Load();
                PeopleListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                PeopleListCtrl.RefreshList(PeopleListCtrl.Id);
            }
        }

        private void SetFilter()
        {
            // Reloads the saved query after the filter button reports a change. ControlsState runs
            // last so the indicator matches the new query.
            PeopleListCtrl.QueryList = People.Data.Query.Load();
            PeopleListCtrl.RefreshList(PeopleListCtrl.Id);
            ControlsState();
        }
        private void Btn_Filter_FilterChanged(object sender, System.EventArgs e)
        {
            SetFilter();
        }

        private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Opens the list's report menu at the cursor, converted to form client coordinates,
            // with a vertical offset equal to minus the menu's height.
            CommonLib.WinForm.ShowMenu(0,
				-CommonLib.WinForm.MenuHeight(this.PeopleListCtrl.ContextMenu_Report),
                this,
                this.PeopleListCtrl.ContextMenu_Report,
                e,
                this.PointToClient(Control.MousePosition).X, 
                this.PointToClient(Control.MousePosition).Y);
        }
        #endregion

		#region EnterPeople Generate code
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the components container, which also owns
			// ToolTip_Std.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPeopleList));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.PeopleListCtrl = new PeldeNex.Inventaires.Components.PeopleListCtrl();
			this.Btn_Add = new MiscCtrl.ImageBtn();
			this.Btn_Delete = new MiscCtrl.ImageBtn();
			this.Btn_Edit = new MiscCtrl.ImageBtn();
			this.Btn_Export = new MiscCtrl.ImageBtn();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.CharTabsCtrl = new MiscCtrl.CharTabsCtrl();
			this.glassSeparator1 = new GlassCtrl.GlassSeparator();
			this.KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
			this.glassSeparator2 = new GlassCtrl.GlassSeparator();
			this.Btn_Filter = new MiscCtrl.FilterBtnCtrl();
			this.Btn_Sort = new MiscCtrl.ImageBtn();
			this.glassSeparator4 = new GlassCtrl.GlassSeparator();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Space = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.glassSeparator5 = new GlassCtrl.GlassSeparator();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// PeopleListCtrl
			// 
			this.PeopleListCtrl.AdjustedColumnSize = "PeopleDesc";
			this.PeopleListCtrl.AlphaCharFilter = "";
			this.PeopleListCtrl.AlphaTabsVisible = true;
			this.PeopleListCtrl.ControlAdd = this.Btn_Add;
			this.PeopleListCtrl.ControlAddState.Enabled = true;
			this.PeopleListCtrl.ControlAddState.Visible = true;
			this.PeopleListCtrl.ControlDelete = this.Btn_Delete;
			this.PeopleListCtrl.ControlDeleteState.Enabled = true;
			this.PeopleListCtrl.ControlDeleteState.Visible = true;
			this.PeopleListCtrl.ControlEdit = this.Btn_Edit;
			this.PeopleListCtrl.ControlEditState.Enabled = true;
			this.PeopleListCtrl.ControlEditState.Visible = true;
			this.PeopleListCtrl.ControlExport = this.Btn_Export;
			this.PeopleListCtrl.ControlExportState.Enabled = true;
			this.PeopleListCtrl.ControlExportState.Visible = true;
			this.PeopleListCtrl.ControlPrintFich = null;
			this.PeopleListCtrl.ControlPrintList = null;
			this.PeopleListCtrl.ControlReportFichState.Enabled = true;
			this.PeopleListCtrl.ControlReportFichState.Visible = true;
			this.PeopleListCtrl.ControlReportListState.Enabled = true;
			this.PeopleListCtrl.ControlReportListState.Visible = true;
			this.PeopleListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PeopleListCtrl.DoubleClickEdit = true;
			this.PeopleListCtrl.EnableSortColumns = true;
			this.PeopleListCtrl.Id = -1;
			this.PeopleListCtrl.KeyWordFieldsList = null;
			this.PeopleListCtrl.LegendVisible = false;
			this.PeopleListCtrl.Location = new System.Drawing.Point(0, 0);
			this.PeopleListCtrl.Name = "PeopleListCtrl";
			this.PeopleListCtrl.PeopleType = PeldeNex.Inventaires.People.Type.None;
			this.PeopleListCtrl.QueryList = null;
			this.PeopleListCtrl.RowCount = 0;
			this.PeopleListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.PeopleListCtrl.RowHeaderHeight = 35;
			this.PeopleListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.PeopleListCtrl.RowsHeight = 45;
			this.PeopleListCtrl.SearchKeyWord = null;
			this.PeopleListCtrl.SelectMode = false;
			this.PeopleListCtrl.ShadowTopVisible = true;
			this.PeopleListCtrl.ShowContextMenuStrip = true;
			this.PeopleListCtrl.Size = new System.Drawing.Size(1008, 699);
			this.PeopleListCtrl.SortFieldsList = null;
			this.PeopleListCtrl.SqlExpression = null;
			this.PeopleListCtrl.StateTabsVisible = true;
			this.PeopleListCtrl.TabIndex = 39;
			this.PeopleListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "PeopleDesc",
        "PeopleCityMultipleLinesDesc",
        "PeoplePhoneMultipleLinesDesc",
        "PeopleEmailMultipleLinesDesc"};
			this.PeopleListCtrl.XmlDataBaseFieldsModel = null;
			this.PeopleListCtrl.SelectionChanged += new PeldeNex.Inventaires.Components.PeopleListCtrl.SelectionChangedEventHandler(this.PeopleListCtrl_SelectionChanged);
			this.PeopleListCtrl.RefreshGrid += new PeldeNex.Inventaires.Components.PeopleListCtrl.RefreshGridEventHandler(this.PeopleListCtrl_RefreshGrid);
			this.PeopleListCtrl.SelectData += new PeldeNex.Inventaires.Components.PeopleListCtrl.SelectDataEventHandler(this.PeopleListCtrl_SelectData);
			// 
			// Btn_Add
			// 
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BlinkImage = null;
			this.Btn_Add.Checked = false;
			this.Btn_Add.CheckedImage = null;
			this.Btn_Add.CheckedToolTip = "";
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DisableImageAlpha = -100;
			this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Add.EnabledLeaveTimer = false;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.ImageAlpha = -20;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.ImageGrey = false;
			this.Btn_Add.ImageGreyAlpha = -80;
			this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.ImageShadowAlpha = -150;
			this.Btn_Add.ImageShadowWidth = 1;
			this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.Location = new System.Drawing.Point(10, 5);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.OverImage = null;
			this.Btn_Add.OverImageAlpha = 0;
			this.Btn_Add.OverImageGrey = false;
			this.Btn_Add.OverImageGreyAlpha = -80;
			this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Add.OverImageShadowAlpha = -150;
			this.Btn_Add.OverImageShadowWidth = 1;
			this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.PressImage = null;
			this.Btn_Add.PressImageAlpha = 0;
			this.Btn_Add.PressImageGrey = false;
			this.Btn_Add.PressImageGreyAlpha = -80;
			this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Add.PressImageShadowAlpha = -150;
			this.Btn_Add.PressImageShadowWidth = 0;
			this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Add.SecondImage = null;
			this.Btn_Add.SecondImageBlink = false;
			this.Btn_Add.SecondImageBlinkInterval = 700;
			this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Add.SecondImageVisible = true;
			this.Btn_Add.Size = new System.Drawing.Size(25, 20);
			this.Btn_Add.StretchImage = false;
			this.Btn_Add.TabIndex = 203;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextColor = System.Drawing.Color.Black;
			this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.TextShadowDepth = 1;
			this.Btn_Add.TextShape = true;
			this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.TextShapeShadowDepth = 1;
			this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Add.UnCheckedToolTip = "";
			// 
			// Btn_Delete
			// 
			this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Delete.BlinkImage = null;
			this.Btn_Delete.Checked = false;
			this.Btn_Delete.CheckedImage = null;
			this.Btn_Delete.CheckedToolTip = "";
			this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Delete.DisableImageAlpha = -100;
			this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Delete.EnabledLeaveTimer = false;
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.ImageAlpha = -20;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.ImageGrey = false;
			this.Btn_Delete.ImageGreyAlpha = -80;
			this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.ImageShadowAlpha = -150;
			this.Btn_Delete.ImageShadowWidth = 1;
			this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.Location = new System.Drawing.Point(60, 5);
			this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Delete.Name = "Btn_Delete";
			this.Btn_Delete.OverImage = null;
			this.Btn_Delete.OverImageAlpha = 0;
			this.Btn_Delete.OverImageGrey = false;
			this.Btn_Delete.OverImageGreyAlpha = -80;
			this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Delete.OverImageShadowAlpha = -150;
			this.Btn_Delete.OverImageShadowWidth = 1;
			this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.PressImage = null;
			this.Btn_Delete.PressImageAlpha = 0;
			this.Btn_Delete.PressImageGrey = false;
			this.Btn_Delete.PressImageGreyAlpha = -80;
			this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Delete.PressImageShadowAlpha = -150;
			this.Btn_Delete.PressImageShadowWidth = 0;
			this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Delete.SecondImage = null;
			this.Btn_Delete.SecondImageBlink = false;
			this.Btn_Delete.SecondImageBlinkInterval = 700;
			this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Delete.SecondImageVisible = true;
			this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
			this.Btn_Delete.StretchImage = false;
			this.Btn_Delete.TabIndex = 201;
			this.Btn_Delete.TabStop = false;
			this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Delete.TextBlink = false;
			this.Btn_Delete.TextBlinkInterval = 700;
			this.Btn_Delete.TextColor = System.Drawing.Color.Black;
			this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Delete.TextShadowDepth = 1;
			this.Btn_Delete.TextShape = true;
			this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Delete.TextShapeShadowDepth = 1;
			this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Delete.UnCheckedToolTip = "";
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Edit.BlinkImage = null;
			this.Btn_Edit.Checked = false;
			this.Btn_Edit.CheckedImage = null;
			this.Btn_Edit.CheckedToolTip = "";
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DisableImageAlpha = -100;
			this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Edit.EnabledLeaveTimer = false;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.ImageAlpha = -20;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.ImageGrey = false;
			this.Btn_Edit.ImageGreyAlpha = -80;
			this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.ImageShadowAlpha = -150;
			this.Btn_Edit.ImageShadowWidth = 1;
			this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.Location = new System.Drawing.Point(35, 5);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.OverImage = null;
			this.Btn_Edit.OverImageAlpha = 0;
			this.Btn_Edit.OverImageGrey = false;
			this.Btn_Edit.OverImageGreyAlpha = -80;
			this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Edit.OverImageShadowAlpha = -150;
			this.Btn_Edit.OverImageShadowWidth = 1;
			this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.PressImage = null;
			this.Btn_Edit.PressImageAlpha = 0;
			this.Btn_Edit.PressImageGrey = false;
			this.Btn_Edit.PressImageGreyAlpha = -80;
			this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.PressImageShadowAlpha = -150;
			this.Btn_Edit.PressImageShadowWidth = 0;
			this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.SecondImage = null;
			this.Btn_Edit.SecondImageBlink = false;
			this.Btn_Edit.SecondImageBlinkInterval = 700;
			this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Edit.SecondImageVisible = true;
			this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
			this.Btn_Edit.StretchImage = false;
			this.Btn_Edit.TabIndex = 202;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextColor = System.Drawing.Color.Black;
			this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShadowDepth = 1;
			this.Btn_Edit.TextShape = true;
			this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShapeShadowDepth = 1;
			this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Edit.UnCheckedToolTip = "";
			// 
			// Btn_Export
			// 
			this.Btn_Export.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Export.BlinkImage = null;
			this.Btn_Export.Checked = false;
			this.Btn_Export.CheckedImage = null;
			this.Btn_Export.CheckedToolTip = "";
			this.Btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Export.DisableImageAlpha = -100;
			this.Btn_Export.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Export.EnabledLeaveTimer = false;
			this.Btn_Export.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Export.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Export.Image")));
			this.Btn_Export.ImageAlpha = -20;
			this.Btn_Export.ImageBlink = false;
			this.Btn_Export.ImageBlinkInterval = 700;
			this.Btn_Export.ImageGrey = false;
			this.Btn_Export.ImageGreyAlpha = -80;
			this.Btn_Export.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Export.ImageShadowAlpha = -150;
			this.Btn_Export.ImageShadowWidth = 1;
			this.Btn_Export.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.Location = new System.Drawing.Point(118, 5);
			this.Btn_Export.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Export.Name = "Btn_Export";
			this.Btn_Export.OverImage = null;
			this.Btn_Export.OverImageAlpha = 0;
			this.Btn_Export.OverImageGrey = false;
			this.Btn_Export.OverImageGreyAlpha = -80;
			this.Btn_Export.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Export.OverImageShadowAlpha = -150;
			this.Btn_Export.OverImageShadowWidth = 1;
			this.Btn_Export.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.PressImage = null;
			this.Btn_Export.PressImageAlpha = 0;
			this.Btn_Export.PressImageGrey = false;
			this.Btn_Export.PressImageGreyAlpha = -80;
			this.Btn_Export.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Export.PressImageShadowAlpha = -150;
			this.Btn_Export.PressImageShadowWidth = 0;
			this.Btn_Export.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.SecondImage = null;
			this.Btn_Export.SecondImageBlink = false;
			this.Btn_Export.SecondImageBlinkInterval = 700;
			this.Btn_Export.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Export.SecondImageVisible = true;
			this.Btn_Export.Size = new System.Drawing.Size(25, 20);
			this.Btn_Export.StretchImage = false;
			this.Btn_Export.TabIndex = 213;
			this.Btn_Export.TabStop = false;
			this.Btn_Export.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Export.TextBlink = false;
			this.Btn_Export.TextBlinkInterval = 700;
			this.Btn_Export.TextColor = System.Drawing.Color.Black;
			this.Btn_Export.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Export.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Export.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Export.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Export.TextShadowDepth = 1;
			this.Btn_Export.TextShape = true;
			this.Btn_Export.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Export.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Export.TextShapeShadowDepth = 1;
			this.Btn_Export.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Export.UnCheckedToolTip = "";
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.BottomVisible = false;
			this.Pan_BottomDlg.Borders.BottomWidth = 1;
			this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.LeftVisible = false;
			this.Pan_BottomDlg.Borders.LeftWidth = 1;
			this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.RightVisible = false;
			this.Pan_BottomDlg.Borders.RightWidth = 1;
			this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.TopVisible = false;
			this.Pan_BottomDlg.Borders.TopWidth = 1;
			this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
			this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_BottomDlg.Controls.Add(this.CharTabsCtrl);
			this.Pan_BottomDlg.Controls.Add(this.glassSeparator1);
			this.Pan_BottomDlg.Controls.Add(this.KeywordSearchCtrl);
			this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Filter);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Sort);
			this.Pan_BottomDlg.Controls.Add(this.glassSeparator4);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Export);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.glassSeparator5);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 699);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.Pan_BottomDlg.ShadowBottomImage = null;
			this.Pan_BottomDlg.ShadowBottomIntensity = 0;
			this.Pan_BottomDlg.ShadowBottomLeftImage = null;
			this.Pan_BottomDlg.ShadowBottomRightImage = null;
			this.Pan_BottomDlg.ShadowLeftBottomImage = null;
			this.Pan_BottomDlg.ShadowLeftImage = null;
			this.Pan_BottomDlg.ShadowLeftIntensity = 0;
			this.Pan_BottomDlg.ShadowLeftTopImage = null;
			this.Pan_BottomDlg.ShadowRightBottomImage = null;
			this.Pan_BottomDlg.ShadowRightImage = null;
			this.Pan_BottomDlg.ShadowRightIntensity = 0;
			this.Pan_BottomDlg.ShadowRightTopImage = null;
			this.Pan_BottomDlg.ShadowTopImage = null;
			this.Pan_BottomDlg.ShadowTopIntensity = 0;
			this.Pan_BottomDlg.ShadowTopLeftImage = null;
			this.Pan_BottomDlg.ShadowTopRightImage = null;
			this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorder = false;
			this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorderWidth = 1;
			this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(1008, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 196;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// CharTabsCtrl
			// 
			this.CharTabsCtrl.CanCollapse = true;
			this.CharTabsCtrl.CharTabIndex = 0;
			this.CharTabsCtrl.CharTabTopMargin = 5;
			this.CharTabsCtrl.CollapseBackColor = System.Drawing.Color.Gray;
			this.CharTabsCtrl.CollapseSpeed = 5;
			this.CharTabsCtrl.CollapseWidth = 20;
			this.CharTabsCtrl.Dock = System.Windows.Forms.DockStyle.Left;
			this.CharTabsCtrl.ExpandBackColor = System.Drawing.Color.White;
			this.CharTabsCtrl.ExpandSpeed = 15;
			this.CharTabsCtrl.ExpandWidth = 290;
			this.CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F);
			this.CharTabsCtrl.Location = new System.Drawing.Point(428, 5);
			this.CharTabsCtrl.Name = "CharTabsCtrl";
			this.CharTabsCtrl.OverTabColorLineWidth = 1;
			this.CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
			this.CharTabsCtrl.SelectedTabColorLineWidth = 2;
			this.CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
			this.CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.CharTabsCtrl.Size = new System.Drawing.Size(290, 20);
			this.CharTabsCtrl.TabIndex = 193;
			this.CharTabsCtrl.TabStop = false;
			this.CharTabsCtrl.TabTextColor = System.Drawing.Color.Black;
			this.CharTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 7F);
			this.CharTabsCtrl.Visible = false;
			this.CharTabsCtrl.CharTabChanged += new MiscCtrl.CharTabsCtrl.CharTabEventHandler(this.CharTabsCtrl_CharTabChanged);
			// 
			// glassSeparator1
			// 
			this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
			this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator1.BottomMargin = 1;
			this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.glassSeparator1.LeftMargin = 1;
			this.glassSeparator1.Location = new System.Drawing.Point(414, 5);
			this.glassSeparator1.Name = "glassSeparator1";
			this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator1.RightMargin = 1;
			this.glassSeparator1.Size = new System.Drawing.Size(14, 20);
			this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator1.TabIndex = 208;
			this.glassSeparator1.TabStop = false;
			this.glassSeparator1.TopMargin = 1;
			this.glassSeparator1.Visible = false;
			// 
			// KeywordSearchCtrl
			// 
			this.KeywordSearchCtrl.DefaultFields = "";
			this.KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
			this.KeywordSearchCtrl.KeywordTagName = "Tenant";
			this.KeywordSearchCtrl.Location = new System.Drawing.Point(209, 5);
			this.KeywordSearchCtrl.Name = "KeywordSearchCtrl";
			this.KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
			this.KeywordSearchCtrl.TabIndex = 206;
			this.KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
			this.KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "TenantFields.xml";
			this.KeywordSearchCtrl.Search += new MiscCtrl.KeywordSearchCtrl.SearchEventHandler(this.KeywordSearchCtrl_Search);
			// 
			// glassSeparator2
			// 
			this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator2.BottomMargin = 1;
			this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.glassSeparator2.LeftMargin = 1;
			this.glassSeparator2.Location = new System.Drawing.Point(201, 5);
			this.glassSeparator2.Name = "glassSeparator2";
			this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator2.RightMargin = 1;
			this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator2.TabIndex = 205;
			this.glassSeparator2.TabStop = false;
			this.glassSeparator2.TopMargin = 1;
			// 
			// Btn_Filter
			// 
			this.Btn_Filter.ActivedFilter = false;
			this.Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Filter.Location = new System.Drawing.Point(176, 5);
			this.Btn_Filter.Name = "Btn_Filter";
			this.Btn_Filter.ObjClassName = "";
			this.Btn_Filter.Size = new System.Drawing.Size(25, 20);
			this.Btn_Filter.TabIndex = 212;
			this.Btn_Filter.XmlDataModelString = "";
			this.Btn_Filter.FilterChanged += new System.EventHandler(this.Btn_Filter_FilterChanged);
			// 
			// Btn_Sort
			// 
			this.Btn_Sort.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Sort.BlinkImage = null;
			this.Btn_Sort.Checked = false;
			this.Btn_Sort.CheckedImage = null;
			this.Btn_Sort.CheckedToolTip = "";
			this.Btn_Sort.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Sort.DisableImageAlpha = -100;
			this.Btn_Sort.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Sort.EnabledLeaveTimer = false;
			this.Btn_Sort.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Sort.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Sort.Image")));
			this.Btn_Sort.ImageAlpha = -20;
			this.Btn_Sort.ImageBlink = false;
			this.Btn_Sort.ImageBlinkInterval = 700;
			this.Btn_Sort.ImageGrey = false;
			this.Btn_Sort.ImageGreyAlpha = -80;
			this.Btn_Sort.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Sort.ImageShadowAlpha = -150;
			this.Btn_Sort.ImageShadowWidth = 1;
			this.Btn_Sort.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Sort.Location = new System.Drawing.Point(151, 5);
			this.Btn_Sort.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Sort.Name = "Btn_Sort";
			this.Btn_Sort.OverImage = null;
			this.Btn_Sort.OverImageAlpha = 0;
			this.Btn_Sort.OverImageGrey = false;
			this.Btn_Sort.OverImageGreyAlpha = -80;
			this.Btn_Sort.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Sort.OverImageShadowAlpha = -150;
			this.Btn_Sort.OverImageShadowWidth = 1;
			this.Btn_Sort.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Sort.PressImage = null;
			this.Btn_Sort.PressImageAlpha = 0;
			this.Btn_Sort.PressImageGrey = false;
			this.Btn_Sort.PressImageGreyAlpha = -80;
			this.Btn_Sort.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Sort.PressImageShadowAlpha = -150;
			this.Btn_Sort.PressImageShadowWidth = 0;
			this.Btn_Sort.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Sort.SecondImage = null;
			this.Btn_Sort.SecondImageBlink = false;
			this.Btn_Sort.SecondImageBlinkInterval = 700;
			this.Btn_Sort.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Sort.SecondImageVisible = true;
			this.Btn_Sort.Size = new System.Drawing.Size(25, 20);
			this.Btn_Sort.StretchImage = false;
			this.Btn_Sort.TabIndex = 214;
			this.Btn_Sort.TabStop = false;
			this.Btn_Sort.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Sort.TextBlink = false;
			this.Btn_Sort.TextBlinkInterval = 700;
			this.Btn_Sort.TextColor = System.Drawing.Color.Black;
			this.Btn_Sort.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Sort.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Sort.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Sort.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Sort.TextShadowDepth = 1;
			this.Btn_Sort.TextShape = true;
			this.Btn_Sort.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Sort.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Sort.TextShapeShadowDepth = 1;
			this.Btn_Sort.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Sort.UnCheckedToolTip = "";
			this.Btn_Sort.Visible = false;
			// 
			// glassSeparator4
			// 
			this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator4.BottomMargin = 1;
			this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.glassSeparator4.LeftMargin = 1;
			this.glassSeparator4.Location = new System.Drawing.Point(143, 5);
			this.glassSeparator4.Name = "glassSeparator4";
			this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator4.RightMargin = 1;
			this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator4.TabIndex = 207;
			this.glassSeparator4.TabStop = false;
			this.glassSeparator4.TopMargin = 1;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth = 0;
			this.Btn_Ok.BorderMargin = 5;
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = 1;
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 8;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(730, 5);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Visible = false;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Space
			// 
			this.Btn_Space.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Space.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Space.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Space.Location = new System.Drawing.Point(816, 5);
			this.Btn_Space.Name = "Btn_Space";
			this.Btn_Space.Size = new System.Drawing.Size(10, 20);
			this.Btn_Space.TabIndex = 36;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth = 0;
			this.Btn_Cancel.BorderMargin = 5;
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = 1;
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 8;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(826, 5);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Visible = false;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 5;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.BottomRound = true;
			this.Btn_Close.Checked = true;
			this.Btn_Close.CheckedToolTip = "";
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(912, 5);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// Btn_Print
			// 
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.CheckedToolTip = "";
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(93, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Print.UnCheckedToolTip = "";
			this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
			// 
			// glassSeparator5
			// 
			this.glassSeparator5.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator5.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator5.BottomMargin = 1;
			this.glassSeparator5.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator5.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator5.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator5.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator5.Font = new System.Drawing.Font("Arial", 8.25F);
			this.glassSeparator5.LeftMargin = 1;
			this.glassSeparator5.Location = new System.Drawing.Point(85, 5);
			this.glassSeparator5.Name = "glassSeparator5";
			this.glassSeparator5.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator5.RightMargin = 1;
			this.glassSeparator5.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator5.TabIndex = 211;
			this.glassSeparator5.TabStop = false;
			this.glassSeparator5.TopMargin = 1;
			// 
			// EnterPeopleList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1008, 729);
			this.Controls.Add(this.PeopleListCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1024, 768);
			this.Name = "EnterPeopleList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Liste des personnes ";
			this.Activated += new System.EventHandler(this.Form_Activated);
			this.Load += new System.EventHandler(this.List_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		/// Btn_Add, Btn_Delete, Btn_Edit and Btn_Export are handed to this control in
		/// InitializeComponent, which sets their enabled and visible states there.
		/// </summary>
		private PeldeNex.Inventaires.Components.PeopleListCtrl PeopleListCtrl;
		private System.Windows.Forms.ToolTip ToolTip_Std;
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
    }
}
