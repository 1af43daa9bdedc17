using MiscCtrl;
using Ctrls;
using GlassCtrl;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Contrôleur de saisie pour les articles (équipements)
    /// </summary>
    public partial class EnterItemCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Lays out item fields and administrative tab; edits route to change handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterItemCtrl));
            this.Pan_ItemPeopleUserList.Location = new System.Drawing.Point(0, 0);
            this.Pan_ItemPeopleUserList.Name = "Pan_ItemPeopleUserList";
            this.Pan_ItemPeopleUserList.Size = new System.Drawing.Size(325, 150);
            this.Pan_ItemPeopleUserList.TabIndex = 0;

            this.Pan_Btn_ItemPeopleUserList.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Pan_Btn_ItemPeopleUserList.Appearance = ModPanel.Appearances.None;
            this.Pan_Btn_ItemPeopleUserList.AutoHide = false;
            this.Pan_Btn_ItemPeopleUserList.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Btn_ItemPeopleUserList.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_Btn_ItemPeopleUserList.Borders.BottomVisible = false;
            this.Pan_Btn_ItemPeopleUserList.Borders.BottomWidth = 1;
            this.Pan_Btn_ItemPeopleUserList.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_Btn_ItemPeopleUserList.Borders.LeftVisible = false;
            this.Pan_Btn_ItemPeopleUserList.Borders.LeftWidth = 1;
            this.Pan_Btn_ItemPeopleUserList.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_Btn_ItemPeopleUserList.Borders.RightVisible = false;
            this.Pan_Btn_ItemPeopleUserList.Borders.RightWidth = 1;
            this.Pan_Btn_ItemPeopleUserList.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_Btn_ItemPeopleUserList.Borders.TopVisible = false;
            this.Pan_Btn_ItemPeopleUserList.Borders.TopWidth = 1;
            this.Pan_Btn_ItemPeopleUserList.BottomColor = System.Drawing.Color.Silver;
            this.Pan_Btn_ItemPeopleUserList.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.Btn_ItemPeopleUserList_Add);
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.Btn_ItemPeopleUserList_Edit);
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.Btn_ItemPeopleUserList_Delete);
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.glassSeparator3);
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.Btn_ItemPeopleUserList_MoveUp);
            this.Pan_Btn_ItemPeopleUserList.Controls.Add(this.Btn_ItemPeopleUserList_MoveDown);
            this.Pan_Btn_ItemPeopleUserList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Pan_Btn_ItemPeopleUserList.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Btn_ItemPeopleUserList.GradientBackground.Color2 = System.Drawing.Color.Silver;
            this.Pan_Btn_ItemPeopleUserList.GradientBackground.Enabled = false;
            this.Pan_Btn_ItemPeopleUserList.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
            this.Pan_Btn_ItemPeopleUserList.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_Btn_ItemPeopleUserList.Location = new System.Drawing.Point(202, 0);
            this.Pan_Btn_ItemPeopleUserList.Name = "Pan_Btn_ItemPeopleUserList";
            this.Pan_Btn_ItemPeopleUserList.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Pan_Btn_ItemPeopleUserList.ShadowBottomImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowBottomIntensity = 0;
            this.Pan_Btn_ItemPeopleUserList.ShadowBottomLeftImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowBottomRightImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowLeftBottomImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowLeftImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowLeftIntensity = 0;
            this.Pan_Btn_ItemPeopleUserList.ShadowLeftTopImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowRightBottomImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowRightImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowRightIntensity = 0;
            this.Pan_Btn_ItemPeopleUserList.ShadowRightTopImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowTopImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowTopIntensity = 0;
            this.Pan_Btn_ItemPeopleUserList.ShadowTopLeftImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShadowTopRightImage = null;
            this.Pan_Btn_ItemPeopleUserList.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_Btn_ItemPeopleUserList.ShapeBorder = false;
            this.Pan_Btn_ItemPeopleUserList.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_Btn_ItemPeopleUserList.ShapeBorderWidth = 1;
            this.Pan_Btn_ItemPeopleUserList.ShapeStyle = ModPanel.ShapeStyles.None;
            this.Pan_Btn_ItemPeopleUserList.Size = new System.Drawing.Size(120, 15);
            this.Pan_Btn_ItemPeopleUserList.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Btn_ItemPeopleUserList.TabIndex = 259;
            this.Pan_Btn_ItemPeopleUserList.TopColor = System.Drawing.Color.White;

            this.glassSeparator3.Alignment = GlassSeparator.Alignments.Left;
            this.glassSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator3.BottomMargin = 1;
            this.glassSeparator3.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator3.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator3.Dock = System.Windows.Forms.DockStyle.Right;
            this.glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.glassSeparator3.LeftMargin = 1;
            this.glassSeparator3.Location = new System.Drawing.Point(77, 0);
            this.glassSeparator3.Name = "glassSeparator3";
            this.glassSeparator3.Orientation = TOrientation.Vertical;
            this.glassSeparator3.RightMargin = 1;
            this.glassSeparator3.Size = new System.Drawing.Size(8, 15);
            this.glassSeparator3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator3.TabIndex = 220;
            this.glassSeparator3.TabStop = false;
            this.glassSeparator3.TopMargin = 1;

            this.ItemPeopleUserListCtrl.AdjustedColumnSize = "Data";
            this.ItemPeopleUserListCtrl.AlphaCharFilter = "";
            this.ItemPeopleUserListCtrl.BackColor = System.Drawing.Color.Silver;
            this.ItemPeopleUserListCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemPeopleUserListCtrl.ButtonBarVisible = false;
            this.ItemPeopleUserListCtrl.ControlAdd = this.Btn_ItemPeopleUserList_Add;
            this.ItemPeopleUserListCtrl.ControlAddState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlAddState.Visible = true;
            this.ItemPeopleUserListCtrl.ControlDelete = this.Btn_ItemPeopleUserList_Delete;
            this.ItemPeopleUserListCtrl.ControlDeleteState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlDeleteState.Visible = true;
            this.ItemPeopleUserListCtrl.ControlEdit = this.Btn_ItemPeopleUserList_Edit;
            this.ItemPeopleUserListCtrl.ControlEditState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlEditState.Visible = true;
            this.ItemPeopleUserListCtrl.ControlMenuPrintFich = null;
            this.ItemPeopleUserListCtrl.ControlMenuPrintList = null;
            this.ItemPeopleUserListCtrl.ControlMoveDown = this.Btn_ItemPeopleUserList_MoveDown;
            this.ItemPeopleUserListCtrl.ControlMoveDownState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlMoveDownState.Visible = true;
            this.ItemPeopleUserListCtrl.ControlMoveUp = this.Btn_ItemPeopleUserList_MoveUp;
            this.ItemPeopleUserListCtrl.ControlMoveUpState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlMoveUpState.Visible = true;
            this.ItemPeopleUserListCtrl.ControlRateShare = null;
            this.ItemPeopleUserListCtrl.ControlRateShareState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlRateShareState.Visible = false;
            this.ItemPeopleUserListCtrl.ControlReportFichState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlReportFichState.Visible = false;
            this.ItemPeopleUserListCtrl.ControlReportListState.Enabled = true;
            this.ItemPeopleUserListCtrl.ControlReportListState.Visible = false;
            this.ItemPeopleUserListCtrl.ControlTitle = this.Lab_ItemPeopleUserList;
            this.ItemPeopleUserListCtrl.DefaulImg = ((System.Drawing.Bitmap)(resources.GetObject("ItemPeopleUserListCtrl.DefaulImg")));
            this.ItemPeopleUserListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemPeopleUserListCtrl.DoubleClickEdit = true;
            this.ItemPeopleUserListCtrl.GridBackColor = System.Drawing.Color.White;
            this.ItemPeopleUserListCtrl.GridOddRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ItemPeopleUserListCtrl.GridRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ItemPeopleUserListCtrl.GridSelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(250)))));
            this.ItemPeopleUserListCtrl.ItemId = -1;
            this.ItemPeopleUserListCtrl.Location = new System.Drawing.Point(0, 15);
            this.ItemPeopleUserListCtrl.Name = "ItemPeopleUserListCtrl";
            this.ItemPeopleUserListCtrl.PeopleType = People.Type.User;
            this.ItemPeopleUserListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemPeopleUserListCtrl.RowHeaderHeight = 35;
            this.ItemPeopleUserListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ItemPeopleUserListCtrl.RowsHeight = 45;
            this.ItemPeopleUserListCtrl.ShowContextMenuStrip = true;
            this.ItemPeopleUserListCtrl.Size = new System.Drawing.Size(325, 135);
            this.ItemPeopleUserListCtrl.TabIndex = 241;
            this.ItemPeopleUserListCtrl.Title = "Utilisateurs ({0})";
            this.ItemPeopleUserListCtrl.TitleBackColor = System.Drawing.Color.Transparent;
            this.ItemPeopleUserListCtrl.TitleColor = System.Drawing.Color.Black;
            this.ItemPeopleUserListCtrl.TitleFont = new System.Drawing.Font("Arial", 12F);
            this.ItemPeopleUserListCtrl.TitleVisible = false;
            this.ItemPeopleUserListCtrl.VisibleColumns = new string[] {
        "Data"};
            this.ItemPeopleUserListCtrl.AfterAdd += new ItemPeopleListCtrl.AfterAddHandler(this.UserListCtrl_OnChange);
            this.ItemPeopleUserListCtrl.AfterEdit += new ItemPeopleListCtrl.AfterEditHandler(this.UserListCtrl_OnChange);
            this.ItemPeopleUserListCtrl.AfterDelete += new ItemPeopleListCtrl.AfterDeleteHandler(this.UserListCtrl_OnChange);

            this.Lab_ItemPeopleUserList.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_ItemPeopleUserList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ItemPeopleUserList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_ItemPeopleUserList.Location = new System.Drawing.Point(0, 0);
            this.Lab_ItemPeopleUserList.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ItemPeopleUserList.Name = "Lab_ItemPeopleUserList";
            this.Lab_ItemPeopleUserList.Size = new System.Drawing.Size(325, 15);
            this.Lab_ItemPeopleUserList.TabIndex = 257;
            this.Lab_ItemPeopleUserList.Text = "Utilisateurs";
            this.Lab_ItemPeopleUserList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Lab_Status.AutoSize = true;
            this.Lab_Status.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Status.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Status.Location = new System.Drawing.Point(522, 0);
            this.Lab_Status.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Status.Name = "Lab_Status";
            this.Lab_Status.Size = new System.Drawing.Size(35, 14);
            this.Lab_Status.TabIndex = 261;
            this.Lab_Status.Text = "Statut";
            this.Lab_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Status.Visible = false;

            this.Thumbs_Image_.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image_.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image_.BackgroundImage")));
            this.Thumbs_Image_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Thumbs_Image_.BDImageSize = new System.Drawing.Size(150, 150);
            this.Thumbs_Image_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Thumbs_Image_.ButtonBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Thumbs_Image_.ButtonBarHeight = 25;
            this.Thumbs_Image_.ButtonBarVisible = true;
            this.Thumbs_Image_.ButtonSpace = 10;
            this.Thumbs_Image_.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image_.DefaultImage")));
            this.Thumbs_Image_.DefaultImagesDir = "";
            this.Thumbs_Image_.Image = null;
            this.Thumbs_Image_.ImageSize = new System.Drawing.Size(150, 150);
            this.Thumbs_Image_.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image_.ImgText = "Sans titre";
            this.Thumbs_Image_.Location = new System.Drawing.Point(260, 95);
            this.Thumbs_Image_.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image_.Name = "Thumbs_Image_";
            this.Thumbs_Image_.ShowContextMenuStrip = true;
            this.Thumbs_Image_.Size = new System.Drawing.Size(160, 190);
            this.Thumbs_Image_.TabIndex = 93;
            this.Thumbs_Image_.TabStop = false;
            this.Thumbs_Image_.Visible = false;
            this.Thumbs_Image_.ImageChanged += new MiscCtrl.ThumbImageCtrl.ImageChangedHandler(this.Thumbs_Image_ImageChanged);

            this.Lab_SerialNo.AutoSize = true;
            this.Lab_SerialNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SerialNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_SerialNo.Location = new System.Drawing.Point(360, 80);
            this.Lab_SerialNo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SerialNo.Name = "Lab_SerialNo";
            this.Lab_SerialNo.Size = new System.Drawing.Size(60, 14);
            this.Lab_SerialNo.TabIndex = 1;
            this.Lab_SerialNo.Text = "N° de série";
            this.Lab_SerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Lab_Title.AutoSlide = false;
            this.Lab_Title.AutoSlideLatentTime = 200;
            this.Lab_Title.AutoSlideSpeed = 10;
            this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Title.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomVisible = false;
            this.Lab_Title.Borders.BottomWidth = 1;
            this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.LeftVisible = false;
            this.Lab_Title.Borders.LeftWidth = 1;
            this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.RightVisible = false;
            this.Lab_Title.Borders.RightWidth = 1;
            this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.TopVisible = false;
            this.Lab_Title.Borders.TopWidth = 1;
            this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.BorderWidth = 1;
            this.Lab_Title.Checkable = false;
            this.Lab_Title.Checked = false;
            this.Lab_Title.CheckedText = "";
            this.Lab_Title.CheckedToolTip = "";
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F);
            this.Lab_Title.ForeColor = System.Drawing.Color.Black;
            this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Enabled = false;
            this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Title.Image = null;
            this.Lab_Title.Image2TextSpacing = 0;
            this.Lab_Title.ImageBlink = false;
            this.Lab_Title.ImageBlinkInterval = 700;
            this.Lab_Title.LinkActive = false;
            this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 6F);
            this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Title.Location = new System.Drawing.Point(594, 130);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.MiddleHorizontalLine = false;
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.ShowBottomBorder = false;
            this.Lab_Title.ShowLeftBorder = false;
            this.Lab_Title.ShowRightBorder = false;
            this.Lab_Title.ShowTopBorder = false;
            this.Lab_Title.Size = new System.Drawing.Size(284, 25);
            this.Lab_Title.TabIndex = 45;
            this.Lab_Title.Text = "EN SERVICE";
            this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Title.TextBlink = false;
            this.Lab_Title.TextBlinkInterval = 700;
            this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Title.TextShadowDepth = 1;
            this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Title.UnCheckedToolTip = "";
            this.Lab_Title.Visible = false;

            this.SelectStatusCtrl.BackColor = System.Drawing.Color.YellowGreen;
            this.SelectStatusCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectStatusCtrl.EnabledChangeEvent = true;
            this.SelectStatusCtrl.Id = -2;
            this.SelectStatusCtrl.Location = new System.Drawing.Point(512, 15);
            this.SelectStatusCtrl.Name = "SelectStatusCtrl";
            this.SelectStatusCtrl.ReadOnly = false;
            this.SelectStatusCtrl.ShowNone = false;
            this.SelectStatusCtrl.Size = new System.Drawing.Size(160, 20);
            this.SelectStatusCtrl.TabIndex = 61;
            this.SelectStatusCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);

            this.Lab_CodeWarning.AutoSize = true;
            this.Lab_CodeWarning.AutoSlide = false;
            this.Lab_CodeWarning.AutoSlideLatentTime = 200;
            this.Lab_CodeWarning.AutoSlideSpeed = 10;
            this.Lab_CodeWarning.BackColor = System.Drawing.Color.Transparent;
            this.Lab_CodeWarning.BorderColor = System.Drawing.Color.Gray;
            this.Lab_CodeWarning.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_CodeWarning.Borders.BottomVisible = false;
            this.Lab_CodeWarning.Borders.BottomWidth = 1;
            this.Lab_CodeWarning.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_CodeWarning.Borders.LeftVisible = false;
            this.Lab_CodeWarning.Borders.LeftWidth = 1;
            this.Lab_CodeWarning.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_CodeWarning.Borders.RightVisible = false;
            this.Lab_CodeWarning.Borders.RightWidth = 1;
            this.Lab_CodeWarning.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_CodeWarning.Borders.TopVisible = false;
            this.Lab_CodeWarning.Borders.TopWidth = 1;
            this.Lab_CodeWarning.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_CodeWarning.BorderWidth = 1;
            this.Lab_CodeWarning.Checkable = false;
            this.Lab_CodeWarning.Checked = false;
            this.Lab_CodeWarning.CheckedText = "";
            this.Lab_CodeWarning.CheckedToolTip = "";
            this.Lab_CodeWarning.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_CodeWarning.ForeColor = System.Drawing.Color.Red;
            this.Lab_CodeWarning.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_CodeWarning.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_CodeWarning.GradientBackground.Enabled = false;
            this.Lab_CodeWarning.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_CodeWarning.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_CodeWarning.Image = null;
            this.Lab_CodeWarning.Image2TextSpacing = 0;
            this.Lab_CodeWarning.ImageBlink = false;
            this.Lab_CodeWarning.ImageBlinkInterval = 700;
            this.Lab_CodeWarning.LinkActive = false;
            this.Lab_CodeWarning.LinkFont = new System.Drawing.Font("Arial", 6F);
            this.Lab_CodeWarning.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_CodeWarning.Location = new System.Drawing.Point(49, 0);
            this.Lab_CodeWarning.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_CodeWarning.MiddleHorizontalLine = false;
            this.Lab_CodeWarning.Name = "Lab_CodeWarning";
            this.Lab_CodeWarning.ShowBottomBorder = false;
            this.Lab_CodeWarning.ShowLeftBorder = false;
            this.Lab_CodeWarning.ShowRightBorder = false;
            this.Lab_CodeWarning.ShowTopBorder = false;
            this.Lab_CodeWarning.Size = new System.Drawing.Size(66, 14);
            this.Lab_CodeWarning.TabIndex = 46;
            this.Lab_CodeWarning.Text = "déjà utilisé";
            this.Lab_CodeWarning.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_CodeWarning.TextBlink = true;
            this.Lab_CodeWarning.TextBlinkInterval = 700;
            this.Lab_CodeWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_CodeWarning.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_CodeWarning.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_CodeWarning.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_CodeWarning.TextShadowDepth = 0;
            this.Lab_CodeWarning.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_CodeWarning.UnCheckedToolTip = "";

            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Code.Location = new System.Drawing.Point(10, 15);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(95, 20);
            this.Ed_Code.TabIndex = 0;
            this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Code_TextChanged);

            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(631, 155);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 14);
            this.label4.TabIndex = 238;
            this.label4.Text = "Code Barre (type 39)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;

            this.BarCodeCtrl.BackColor = System.Drawing.Color.Transparent;
            this.BarCodeCtrl.Location = new System.Drawing.Point(616, 120);
            this.BarCodeCtrl.Name = "BarCodeCtrl";
            this.BarCodeCtrl.Size = new System.Drawing.Size(160, 76);
            this.BarCodeCtrl.TabIndex = 236;
            this.BarCodeCtrl.Visible = false;
            this.BarCodeCtrl.TextChange += new MiscCtrl.TextBox_Barcode.TextChangedHandler(this.Ed_Title_TextChanged);

            this.MarketValueChartEvolutionCtrl.BackColor = System.Drawing.Color.Transparent;
            this.MarketValueChartEvolutionCtrl.ItemId = -1;
            this.MarketValueChartEvolutionCtrl.Location = new System.Drawing.Point(608, 21);
            this.MarketValueChartEvolutionCtrl.Name = "MarketValueChartEvolutionCtrl";
            this.MarketValueChartEvolutionCtrl.Size = new System.Drawing.Size(160, 96);
            this.MarketValueChartEvolutionCtrl.TabIndex = 235;
            this.MarketValueChartEvolutionCtrl.Title = "Evolution de la valeur";
            this.MarketValueChartEvolutionCtrl.Visible = false;

            this.SelectCategoryCtrl.BackColor = System.Drawing.Color.Transparent;
            this.SelectCategoryCtrl.FullPath = "";
            this.SelectCategoryCtrl.Id = -1;
            this.SelectCategoryCtrl.Location = new System.Drawing.Point(10, 120);
            this.SelectCategoryCtrl.Name = "SelectCategoryCtrl";
            this.SelectCategoryCtrl.Size = new System.Drawing.Size(490, 35);
            this.SelectCategoryCtrl.TabIndex = 8;
            this.SelectCategoryCtrl.Title = "Catégorie";
            this.SelectCategoryCtrl.TitleVisible = true;
            this.SelectCategoryCtrl.SelectionChanged += new MiscCtrl.SelectCategoryCtrl.SelectionChangedHandler(this.SelectCategoryCtrl_SelectionChanged);

            this.Lab_Detail.AutoSize = true;
            this.Lab_Detail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Detail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Detail.Location = new System.Drawing.Point(10, 291);
            this.Lab_Detail.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Detail.Name = "Lab_Detail";
            this.Lab_Detail.Size = new System.Drawing.Size(33, 14);
            this.Lab_Detail.TabIndex = 185;
            this.Lab_Detail.Text = "Détail";
            this.Lab_Detail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Ed_Detail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Detail.Location = new System.Drawing.Point(10, 305);
            this.Ed_Detail.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Detail.Multiline = true;
            this.Ed_Detail.Name = "Ed_Detail";
            this.Ed_Detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Detail.Size = new System.Drawing.Size(662, 76);
            this.Ed_Detail.TabIndex = 11;
            this.Ed_Detail.TextChanged += new System.EventHandler(this.Ed_TextChanged);

            this.Ed_Quantity.AcceptNegativeValue = false;
            this.Ed_Quantity.DigitsCount = 2;
            this.Ed_Quantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Quantity.ForceNegativeValue = false;
            this.Ed_Quantity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Quantity.Location = new System.Drawing.Point(440, 15);
            this.Ed_Quantity.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Quantity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Quantity.MinMaxEnabled = false;
            this.Ed_Quantity.Name = "Ed_Quantity";
            this.Ed_Quantity.Size = new System.Drawing.Size(70, 20);
            this.Ed_Quantity.Symbol = "";
            this.Ed_Quantity.TabIndex = 2;
            this.Ed_Quantity.Text = "0,00";
            this.Ed_Quantity.UpDownKeyIncrement = false;
            this.Ed_Quantity.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_Quantity.TextChanged += new System.EventHandler(this.Ed_TextChanged);

            this.Lab_Quantity.AutoSize = true;
            this.Lab_Quantity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Quantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Quantity.Location = new System.Drawing.Point(440, 0);
            this.Lab_Quantity.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Quantity.Name = "Lab_Quantity";
            this.Lab_Quantity.Size = new System.Drawing.Size(47, 14);
            this.Lab_Quantity.TabIndex = 182;
            this.Lab_Quantity.Text = "Quantité";
            this.Lab_Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Cb_ItemLevel.ActiveToolTip = true;
            this.Cb_ItemLevel.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_ItemLevel.CanEdit = true;
            this.Cb_ItemLevel.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_ItemLevel.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_ItemLevel.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_ItemLevel.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_ItemLevel.ComboBoxItemHeight = 14;
            this.Cb_ItemLevel.DataBaseBuildListField = "";
            this.Cb_ItemLevel.DataFieldName = "Item_Level";
            this.Cb_ItemLevel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_ItemLevel.ForeColor = System.Drawing.Color.Black;
            this.Cb_ItemLevel.HideLabel = false;
            this.Cb_ItemLevel.IsFlat = false;
            this.Cb_ItemLevel.Location = new System.Drawing.Point(180, 80);
            this.Cb_ItemLevel.Name = "Cb_ItemLevel";
            this.Cb_ItemLevel.NoSelectionText = "Sélectionnez ...";
            this.Cb_ItemLevel.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_ItemLevel.NoSelectionVisible = false;
            this.Cb_ItemLevel.ReadOnly = false;
            this.Cb_ItemLevel.Size = new System.Drawing.Size(160, 35);
            this.Cb_ItemLevel.Sorted = true;
            this.Cb_ItemLevel.TabIndex = 6;
            this.Cb_ItemLevel.Title = "Niveau";
            this.Cb_ItemLevel.UseFileId = true;
            this.Cb_ItemLevel.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);

            this.Cb_Condition.ActiveToolTip = true;
            this.Cb_Condition.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Condition.CanEdit = true;
            this.Cb_Condition.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Condition.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Condition.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Condition.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Condition.ComboBoxItemHeight = 14;
            this.Cb_Condition.DataBaseBuildListField = "";
            this.Cb_Condition.DataFieldName = "Item_Condition";
            this.Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Condition.ForeColor = System.Drawing.Color.Black;
            this.Cb_Condition.HideLabel = false;
            this.Cb_Condition.IsFlat = false;
            this.Cb_Condition.Location = new System.Drawing.Point(10, 80);
            this.Cb_Condition.Name = "Cb_Condition";
            this.Cb_Condition.NoSelectionText = "Sélectionnez ...";
            this.Cb_Condition.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Condition.NoSelectionVisible = false;
            this.Cb_Condition.ReadOnly = false;
            this.Cb_Condition.Size = new System.Drawing.Size(160, 35);
            this.Cb_Condition.Sorted = true;
            this.Cb_Condition.TabIndex = 5;
            this.Cb_Condition.Title = "Etat";
            this.Cb_Condition.UseFileId = true;
            this.Cb_Condition.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);

            this.Cb_Model.ActiveToolTip = true;
            this.Cb_Model.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Model.CanEdit = true;
            this.Cb_Model.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Model.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Model.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Model.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Model.ComboBoxItemHeight = 14;
            this.Cb_Model.DataBaseBuildListField = "";
            this.Cb_Model.DataFieldName = "Item_Model";
            this.Cb_Model.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Model.ForeColor = System.Drawing.Color.Black;
            this.Cb_Model.HideLabel = false;
            this.Cb_Model.IsFlat = false;
            this.Cb_Model.Location = new System.Drawing.Point(260, 40);
            this.Cb_Model.Name = "Cb_Model";
            this.Cb_Model.NoSelectionText = "Sélectionnez ...";
            this.Cb_Model.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Model.NoSelectionVisible = false;
            this.Cb_Model.ReadOnly = false;
            this.Cb_Model.Size = new System.Drawing.Size(240, 35);
            this.Cb_Model.Sorted = true;
            this.Cb_Model.TabIndex = 4;
            this.Cb_Model.Title = "Modèle";
            this.Cb_Model.UseFileId = true;
            this.Cb_Model.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);

            this.Cb_Brand.ActiveToolTip = true;
            this.Cb_Brand.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Brand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cb_Brand.CanEdit = true;
            this.Cb_Brand.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Brand.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Brand.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Brand.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Brand.ComboBoxItemHeight = 14;
            this.Cb_Brand.DataBaseBuildListField = "";
            this.Cb_Brand.DataFieldName = "Item_Brand";
            this.Cb_Brand.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Brand.ForeColor = System.Drawing.Color.Black;
            this.Cb_Brand.HideLabel = false;
            this.Cb_Brand.IsFlat = false;
            this.Cb_Brand.Location = new System.Drawing.Point(10, 40);
            this.Cb_Brand.Name = "Cb_Brand";
            this.Cb_Brand.NoSelectionText = "Sélectionnez ...";
            this.Cb_Brand.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Brand.NoSelectionVisible = false;
            this.Cb_Brand.ReadOnly = false;
            this.Cb_Brand.Size = new System.Drawing.Size(240, 35);
            this.Cb_Brand.Sorted = true;
            this.Cb_Brand.TabIndex = 3;
            this.Cb_Brand.Title = "Marque";
            this.Cb_Brand.UseFileId = true;
            this.Cb_Brand.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);

            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(10, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Lab_Description.AutoSize = true;
            this.Lab_Description.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Description.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Description.Location = new System.Drawing.Point(10, 200);
            this.Lab_Description.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Description.Name = "Lab_Description";
            this.Lab_Description.Size = new System.Drawing.Size(61, 14);
            this.Lab_Description.TabIndex = 43;
            this.Lab_Description.Text = "Description";
            this.Lab_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Ed_SerialNo.AcceptsReturn = true;
            this.Ed_SerialNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_SerialNo.Location = new System.Drawing.Point(350, 95);
            this.Ed_SerialNo.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SerialNo.Name = "Ed_SerialNo";
            this.Ed_SerialNo.Size = new System.Drawing.Size(150, 20);
            this.Ed_SerialNo.TabIndex = 7;
            this.Ed_SerialNo.TextChanged += new System.EventHandler(this.Ed_TextChanged);

            this.Ed_Description.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Description.Location = new System.Drawing.Point(10, 215);
            this.Ed_Description.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Description.Multiline = true;
            this.Ed_Description.Name = "Ed_Description";
            this.Ed_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Description.Size = new System.Drawing.Size(490, 70);
            this.Ed_Description.TabIndex = 10;
            this.Ed_Description.TextChanged += new System.EventHandler(this.Ed_TextChanged);

            this.Cb_Title.ActiveToolTip = false;
            this.Cb_Title.Appearance = DataComboBox.Appearances.OwnerDraw;
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ComboBoxItemHeight = 14;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "Item_Title";
            this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ForeColor = System.Drawing.Color.Black;
            this.Cb_Title.HideLabel = false;
            this.Cb_Title.IsFlat = false;
            this.Cb_Title.Location = new System.Drawing.Point(115, 0);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.NoSelectionText = "Sélectionnez ...";
            this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Title.NoSelectionVisible = false;
            this.Cb_Title.ReadOnly = false;
            this.Cb_Title.Size = new System.Drawing.Size(315, 35);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 1;
            this.Cb_Title.Title = "Désignation";
            this.Cb_Title.UseFileId = true;
            this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_Title_TextChanged);

            this.SelectLocationCtrl.BackColor = System.Drawing.Color.Transparent;
            this.SelectLocationCtrl.FullPath = "";
            this.SelectLocationCtrl.Id = -1;
            this.SelectLocationCtrl.Location = new System.Drawing.Point(10, 160);
            this.SelectLocationCtrl.Name = "SelectLocationCtrl";
            this.SelectLocationCtrl.Size = new System.Drawing.Size(490, 35);
            this.SelectLocationCtrl.TabIndex = 9;
            this.SelectLocationCtrl.Title = "Localisation";
            this.SelectLocationCtrl.TitleVisible = true;
            this.SelectLocationCtrl.SelectionChanged += new MiscCtrl.SelectLocationCtrl.SelectionChangedHandler(this.SelectLocationCtrl_SelectionChanged);
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.WebFlat;
            this.Thumbs_Image.BackColor = System.Drawing.Color.White;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
            this.Thumbs_Image.BorderVisible = true;
            this.Thumbs_Image.ButtonBottomMargin = 4;
            this.Thumbs_Image.ButtonSpace = 10;
            this.Thumbs_Image.CanImageRotation = true;
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new System.Drawing.Point(7, 5);
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(150, 150);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new System.Drawing.Point(512, 55);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new System.Drawing.Size(160, 190);
            this.Thumbs_Image.TabIndex = 265;
            this.Thumbs_Image.TabStop = false;
            this.Thumbs_Image.ImageChanged += new MiscCtrl.Thumbs.ImageChangedHandler(this.Thumbs_Image_ImageChanged);
            this.Thumbs_Image.BeforeRotation += new System.EventHandler(this.Thumbs_Image_BeforeRotation);
            this.Thumbs_Image.AfterRotation += new System.EventHandler(this.Thumbs_Image_AfterRotation);

            //
            // tab_office
            //
            this.tab_office.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.tab_office.Controls.Add(this.Ed_Comment);
            this.tab_office.Controls.Add(this.label12);
            this.tab_office.Controls.Add(this.panel6);
            this.tab_office.Controls.Add(this.groupBox5);
            this.tab_office.Controls.Add(this.panel5);
            this.tab_office.Controls.Add(this.groupBox4);
            this.tab_office.Controls.Add(this.panel4);
            this.tab_office.Controls.Add(this.groupBox2);
            this.tab_office.Controls.Add(this.panel3);
            this.tab_office.Controls.Add(this.groupBox1);
            this.tab_office.Controls.Add(this.panel1);
            this.tab_office.Controls.Add(this.Goup_Purchase);
            this.tab_office.Location = new System.Drawing.Point(0, 40);
            this.tab_office.Name = "tab_office";
            this.tab_office.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.tab_office.Size = new System.Drawing.Size(676, 573);
            this.tab_office.TabColor = System.Drawing.Color.White;
            this.tab_office.TabIndex = 0;
            this.tab_office.TabText = "Administratif";
            this.tab_office.TabText2 = "";
            this.tab_office.TabText2Color = System.Drawing.Color.Black;
            this.tab_office.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tab_office.TabTextColor = System.Drawing.Color.Black;
            this.tab_office.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tab_office.TabVisible = true;
            this.tab_office.Text = "Administratif";
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Comment.Location = new System.Drawing.Point(10, 385);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(656, 178);
            this.Ed_Comment.TabIndex = 5;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(10, 370);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(656, 15);
            this.label12.TabIndex = 225;
            this.label12.Text = "Commentaires";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(10, 365);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(656, 5);
            this.panel6.TabIndex = 250;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SelectRentContractCtrl);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(10, 296);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(10, 8, 10, 5);
            this.groupBox5.Size = new System.Drawing.Size(656, 69);
            this.groupBox5.TabIndex = 245;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Contrat de location";
            // 
            // SelectRentContractCtrl
            // 
            this.SelectRentContractCtrl.AddBtnVisible = true;
            this.SelectRentContractCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectRentContractCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectRentContractCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectRentContractCtrl.BorderVisible = true;
            this.SelectRentContractCtrl.ContractType = Contract.Type.Rent;
            this.SelectRentContractCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectRentContractCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectRentContractCtrl.DeleteBtnVisible = true;
            this.SelectRentContractCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectRentContractCtrl.EditBtnVisible = true;
            this.SelectRentContractCtrl.ForeColor = System.Drawing.Color.Black;
            this.SelectRentContractCtrl.Id = -1;
            this.SelectRentContractCtrl.Location = new System.Drawing.Point(10, 21);
            this.SelectRentContractCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectRentContractCtrl.Name = "SelectRentContractCtrl";
            this.SelectRentContractCtrl.ReadOnly = false;
            this.SelectRentContractCtrl.SelectBtnVisible = true;
            this.SelectRentContractCtrl.Size = new System.Drawing.Size(636, 35);
            this.SelectRentContractCtrl.TabIndex = 0;
            this.SelectRentContractCtrl.TabStop = false;
            this.SelectRentContractCtrl.Title = "N° du contrat - Société";
            this.SelectRentContractCtrl.TitleVisible = true;
            this.SelectRentContractCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(10, 291);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(656, 5);
            this.panel5.TabIndex = 249;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SelectInsuranceContractCtrl);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(10, 222);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10, 8, 10, 5);
            this.groupBox4.Size = new System.Drawing.Size(656, 69);
            this.groupBox4.TabIndex = 244;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Contrat d\'assurance ";
            // 
            // SelectInsuranceContractCtrl
            // 
            this.SelectInsuranceContractCtrl.AddBtnVisible = true;
            this.SelectInsuranceContractCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectInsuranceContractCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectInsuranceContractCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectInsuranceContractCtrl.BorderVisible = true;
            this.SelectInsuranceContractCtrl.ContractType = Contract.Type.Insurance;
            this.SelectInsuranceContractCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectInsuranceContractCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectInsuranceContractCtrl.DeleteBtnVisible = true;
            this.SelectInsuranceContractCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectInsuranceContractCtrl.EditBtnVisible = true;
            this.SelectInsuranceContractCtrl.ForeColor = System.Drawing.Color.Black;
            this.SelectInsuranceContractCtrl.Id = -1;
            this.SelectInsuranceContractCtrl.Location = new System.Drawing.Point(10, 21);
            this.SelectInsuranceContractCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectInsuranceContractCtrl.Name = "SelectInsuranceContractCtrl";
            this.SelectInsuranceContractCtrl.ReadOnly = false;
            this.SelectInsuranceContractCtrl.SelectBtnVisible = true;
            this.SelectInsuranceContractCtrl.Size = new System.Drawing.Size(636, 35);
            this.SelectInsuranceContractCtrl.TabIndex = 0;
            this.SelectInsuranceContractCtrl.TabStop = false;
            this.SelectInsuranceContractCtrl.Title = "N° du contrat - Société";
            this.SelectInsuranceContractCtrl.TitleVisible = true;
            this.SelectInsuranceContractCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(10, 217);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(656, 5);
            this.panel4.TabIndex = 248;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SelectMaintenanceContractCtrl);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 5);
            this.groupBox2.Size = new System.Drawing.Size(656, 69);
            this.groupBox2.TabIndex = 243;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contrat de maintenance ";
            // 
            // SelectMaintenanceContractCtrl
            // 
            this.SelectMaintenanceContractCtrl.AddBtnVisible = true;
            this.SelectMaintenanceContractCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectMaintenanceContractCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectMaintenanceContractCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectMaintenanceContractCtrl.BorderVisible = true;
            this.SelectMaintenanceContractCtrl.ContractType = Contract.Type.Maintenance;
            this.SelectMaintenanceContractCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectMaintenanceContractCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectMaintenanceContractCtrl.DeleteBtnVisible = true;
            this.SelectMaintenanceContractCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMaintenanceContractCtrl.EditBtnVisible = true;
            this.SelectMaintenanceContractCtrl.ForeColor = System.Drawing.Color.Black;
            this.SelectMaintenanceContractCtrl.Id = -1;
            this.SelectMaintenanceContractCtrl.Location = new System.Drawing.Point(10, 21);
            this.SelectMaintenanceContractCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectMaintenanceContractCtrl.Name = "SelectMaintenanceContractCtrl";
            this.SelectMaintenanceContractCtrl.ReadOnly = false;
            this.SelectMaintenanceContractCtrl.SelectBtnVisible = true;
            this.SelectMaintenanceContractCtrl.Size = new System.Drawing.Size(636, 35);
            this.SelectMaintenanceContractCtrl.TabIndex = 0;
            this.SelectMaintenanceContractCtrl.TabStop = false;
            this.SelectMaintenanceContractCtrl.Title = "N° du contrat - Société";
            this.SelectMaintenanceContractCtrl.TitleVisible = true;
            this.SelectMaintenanceContractCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 143);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(656, 5);
            this.panel3.TabIndex = 247;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SelectGuaranteeContractCtrl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 5);
            this.groupBox1.Size = new System.Drawing.Size(656, 69);
            this.groupBox1.TabIndex = 242;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contrat de garantie ";
            // 
            // SelectGuaranteeContractCtrl
            // 
            this.SelectGuaranteeContractCtrl.AddBtnVisible = true;
            this.SelectGuaranteeContractCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectGuaranteeContractCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectGuaranteeContractCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectGuaranteeContractCtrl.BorderVisible = true;
            this.SelectGuaranteeContractCtrl.ContractType = Contract.Type.Guarantee;
            this.SelectGuaranteeContractCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectGuaranteeContractCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SelectGuaranteeContractCtrl.DeleteBtnVisible = true;
            this.SelectGuaranteeContractCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectGuaranteeContractCtrl.EditBtnVisible = true;
            this.SelectGuaranteeContractCtrl.ForeColor = System.Drawing.Color.Black;
            this.SelectGuaranteeContractCtrl.Id = -1;
            this.SelectGuaranteeContractCtrl.Location = new System.Drawing.Point(10, 21);
            this.SelectGuaranteeContractCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.SelectGuaranteeContractCtrl.Name = "SelectGuaranteeContractCtrl";
            this.SelectGuaranteeContractCtrl.ReadOnly = false;
            this.SelectGuaranteeContractCtrl.SelectBtnVisible = true;
            this.SelectGuaranteeContractCtrl.Size = new System.Drawing.Size(636, 35);
            this.SelectGuaranteeContractCtrl.TabIndex = 0;
            this.SelectGuaranteeContractCtrl.TabStop = false;
            this.SelectGuaranteeContractCtrl.Title = "N° du contrat - Société";
            this.SelectGuaranteeContractCtrl.TitleVisible = true;
            this.SelectGuaranteeContractCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 5);
            this.panel1.TabIndex = 246;
            // 
            // Goup_Purchase
            // 
            this.Goup_Purchase.Controls.Add(this.SelectSupplierCtrl);
            this.Goup_Purchase.Controls.Add(this.Ed_PurchasePrice);
            this.Goup_Purchase.Controls.Add(this.DateTime_PurchaseDate);
            this.Goup_Purchase.Controls.Add(this.Ed_PurchaseNo);
            this.Goup_Purchase.Controls.Add(this.label10);
            this.Goup_Purchase.Controls.Add(this.lab_PurchasePrice);
            this.Goup_Purchase.Dock = System.Windows.Forms.DockStyle.Top;
            this.Goup_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Goup_Purchase.ForeColor = System.Drawing.Color.SteelBlue;
            this.Goup_Purchase.Location = new System.Drawing.Point(10, 0);
            this.Goup_Purchase.Name = "Goup_Purchase";
            this.Goup_Purchase.Padding = new System.Windows.Forms.Padding(10, 8, 10, 5);
            this.Goup_Purchase.Size = new System.Drawing.Size(656, 69);
            this.Goup_Purchase.TabIndex = 0;
            this.Goup_Purchase.TabStop = false;
            this.Goup_Purchase.Text = "Acquisition (achat) ";
            // 
            // SelectSupplierCtrl
            // 
            this.SelectSupplierCtrl.AddBtnVisible = true;
            this.SelectSupplierCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SelectSupplierCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SelectSupplierCtrl.BorderColor = System.Drawing.Color.Gray;
            this.SelectSupplierCtrl.BorderVisible = true;
            this.SelectSupplierCtrl.CompanyType = Company.Type.Supplier;
            this.SelectSupplierCtrl.DataColor = System.Drawing.Color.Black;
            this.SelectSupplierCtrl.DataFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        }
    }
}
