namespace CommonForm
{
    partial class DataQuery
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataQuery));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.Keyword = new SmartTabsControls.PageTab(this.components);
            this.SelectKeywordListCtrl = new MiscCtrl.SelectQueryColumnsListCtrl();
            this.Sort = new SmartTabsControls.PageTab(this.components);
            this.SelectSortListCtrl = new MiscCtrl.SelectQueryOrderColumnsListCtrl();
            this.Query = new SmartTabsControls.PageTab(this.components);
            this.EnterQueryListCtrl = new MiscCtrl.EnterQueryListCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.panel1.SuspendLayout();
            this.TabsPanelsCtrl.SuspendLayout();
            this.Keyword.SuspendLayout();
            this.Sort.SuspendLayout();
            this.Query.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TabsPanelsCtrl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(797, 368);
            this.panel1.TabIndex = 262;
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.Origin;
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.BottomVisible = false;
            this.TabsPanelsCtrl.Border.BottomWidth = 1;
            this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.LeftVisible = false;
            this.TabsPanelsCtrl.Border.LeftWidth = 1;
            this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.RightVisible = false;
            this.TabsPanelsCtrl.Border.RightWidth = 1;
            this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.TopVisible = false;
            this.TabsPanelsCtrl.Border.TopWidth = 1;
            this.TabsPanelsCtrl.Controls.Add(this.Keyword);
            this.TabsPanelsCtrl.Controls.Add(this.Sort);
            this.TabsPanelsCtrl.Controls.Add(this.Query);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(10, 10);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 0;
            this.TabsPanelsCtrl.PagesTabs.Add(this.Keyword);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Sort);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Query);
            this.TabsPanelsCtrl.Shadow.BottomImage = null;
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
            this.TabsPanelsCtrl.Shadow.BottomLeftImage = null;
            this.TabsPanelsCtrl.Shadow.BottomRightImage = null;
            this.TabsPanelsCtrl.Shadow.BottomVisible = true;
            this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
            this.TabsPanelsCtrl.Shadow.LeftImage = null;
            this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
            this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
            this.TabsPanelsCtrl.Shadow.LeftVisible = false;
            this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
            this.TabsPanelsCtrl.Shadow.RightImage = null;
            this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
            this.TabsPanelsCtrl.Shadow.RightTopImage = null;
            this.TabsPanelsCtrl.Shadow.RightVisible = false;
            this.TabsPanelsCtrl.Shadow.TopImage = null;
            this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
            this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
            this.TabsPanelsCtrl.Shadow.TopRightImage = null;
            this.TabsPanelsCtrl.Shadow.TopVisible = false;
            this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(777, 348);
            this.TabsPanelsCtrl.TabColorInc = 5;
            this.TabsPanelsCtrl.TabIndex = 251;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0);
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 20;
            this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
            this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.TextShadowDepth = 0;
            this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.TextVisible = false;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = true;
            this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
            this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
            this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Keyword
            // 
            this.Keyword.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Keyword.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Keyword.Controls.Add(this.SelectKeywordListCtrl);
            this.Keyword.Location = new System.Drawing.Point(0, 0);
            this.Keyword.Name = "Keyword";
            this.Keyword.Size = new System.Drawing.Size(777, 325);
            this.Keyword.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Keyword.TabIndex = 0;
            this.Keyword.TabText = "Mots clés";
            this.Keyword.TabText2 = "";
            this.Keyword.TabText2Color = System.Drawing.Color.Black;
            this.Keyword.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Keyword.TabTextColor = System.Drawing.Color.Black;
            this.Keyword.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Keyword.TabVisible = true;
            this.Keyword.Text = "Mots clés";
            // 
            // SelectKeywordListCtrl
            // 
            this.SelectKeywordListCtrl.AvailableValidityColumn = "Keyword";
            this.SelectKeywordListCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.SelectKeywordListCtrl.DefaultSelectedValidityColumn = "";
            this.SelectKeywordListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectKeywordListCtrl.GroupsList = null;
            this.SelectKeywordListCtrl.Location = new System.Drawing.Point(0, 0);
            this.SelectKeywordListCtrl.Name = "SelectKeywordListCtrl";
            this.SelectKeywordListCtrl.SelectAllIfSelectedEmpty = true;
            this.SelectKeywordListCtrl.Size = new System.Drawing.Size(777, 325);
            this.SelectKeywordListCtrl.TabIndex = 114;
            this.SelectKeywordListCtrl.XmlFieldsDataSetString = "";
            this.SelectKeywordListCtrl.XmlSelectedColumnsString = "";
            // 
            // Sort
            // 
            this.Sort.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Sort.Controls.Add(this.SelectSortListCtrl);
            this.Sort.Location = new System.Drawing.Point(0, 0);
            this.Sort.Name = "Sort";
            this.Sort.Size = new System.Drawing.Size(777, 325);
            this.Sort.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Sort.TabIndex = 0;
            this.Sort.TabText = "Ordre de tri";
            this.Sort.TabText2 = "";
            this.Sort.TabText2Color = System.Drawing.Color.Black;
            this.Sort.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Sort.TabTextColor = System.Drawing.Color.Black;
            this.Sort.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Sort.TabVisible = true;
            this.Sort.Text = "Ordre de tri";
            // 
            // SelectSortListCtrl
            // 
            this.SelectSortListCtrl.AvailableValidityColumn = "Sort";
            this.SelectSortListCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.SelectSortListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectSortListCtrl.Location = new System.Drawing.Point(0, 0);
            this.SelectSortListCtrl.Name = "SelectSortListCtrl";
            this.SelectSortListCtrl.Size = new System.Drawing.Size(777, 325);
            this.SelectSortListCtrl.TabIndex = 263;
            this.SelectSortListCtrl.XmlFieldsDataSetString = "";
            this.SelectSortListCtrl.XmlSelectedColumnsString = "";
            // 
            // Query
            // 
            this.Query.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Query.Controls.Add(this.EnterQueryListCtrl);
            this.Query.Location = new System.Drawing.Point(0, 0);
            this.Query.Name = "Query";
            this.Query.Size = new System.Drawing.Size(777, 325);
            this.Query.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.Query.TabIndex = 0;
            this.Query.TabText = "Filtres";
            this.Query.TabText2 = "";
            this.Query.TabText2Color = System.Drawing.Color.Black;
            this.Query.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Query.TabTextColor = System.Drawing.Color.Black;
            this.Query.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Query.TabVisible = true;
            this.Query.Text = "Filtres";
            // 
            // EnterQueryListCtrl
            // 
            this.EnterQueryListCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.EnterQueryListCtrl.DataTagName = "";
            this.EnterQueryListCtrl.DefaultValue = "";
            this.EnterQueryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnterQueryListCtrl.Location = new System.Drawing.Point(0, 0);
            this.EnterQueryListCtrl.Name = "EnterQueryListCtrl";
            this.EnterQueryListCtrl.ObjAttribute = "";
            this.EnterQueryListCtrl.Size = new System.Drawing.Size(777, 325);
            this.EnterQueryListCtrl.SqlFromCommandString = "";
            this.EnterQueryListCtrl.TabIndex = 0;
            this.EnterQueryListCtrl.XmlFieldsDataSetString = "";
            this.EnterQueryListCtrl.XmlQueryString = "";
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 368);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(797, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 263;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(519, 5);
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
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(605, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(615, 5);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(701, 5);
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
            this.Btn_Close.Visible = false;
            // 
            // DataQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(797, 398);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataQuery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Organisation des données";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.panel1.ResumeLayout(false);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.Keyword.ResumeLayout(false);
            this.Sort.ResumeLayout(false);
            this.Query.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.EnterQueryListCtrl EnterQueryListCtrl;
        private MiscCtrl.SelectQueryColumnsListCtrl SelectKeywordListCtrl;
        private MiscCtrl.SelectQueryOrderColumnsListCtrl SelectSortListCtrl;
        private System.Windows.Forms.Panel panel1;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab Keyword;
        private SmartTabsControls.PageTab Query;
        private SmartTabsControls.PageTab Sort;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
    }
}
