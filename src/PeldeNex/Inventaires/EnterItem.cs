/*
 * Dialog form for editing one item record through the embedded EnterItemCtrl. On Load, an Id_Item
 * of -1 makes the control create a new record and keeps its id; any other value loads that record.
 * Ok saves and closes with an OK result. Any other close deletes a record created by this dialog.
 * The Ok button stays enabled only while the control's validity check passes, and it is rechecked
 * after each reported change.
 */
using System;
using System.Windows.Forms;
using PeldeNex.Inventaires.Components;
using static Ctrls.Properties;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Fiche d'un bien
    /// </summary>
	public class EnterItem : Form
	{
        #region DECLARATIONS

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip ToolTip_Std;

        private EnterItemCtrl EnterItemCtrl;
        private MiscCtrl.ModPanel modPanel1;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;

        /// <summary>
        /// Set by the caller before showing the form, with -1 meaning create. After Load it holds
        /// the id of the new record.
        /// </summary>
        public int Id_Item = -1;

        /// <summary>
        /// True only when this dialog created the record, so closing without OK must delete it.
        /// </summary>
        private bool Add = false;

        #endregion // DECLARATIONS

        #region EVENEMENTS FORM

        public EnterItem()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

        private void Enter_Load(object sender, EventArgs e)
        {
            // Initialise les données
            EnterItemCtrl.DataInitialization();

            if (Id_Item == -1)
            {
                Add = true;

                EnterItemCtrl.Add();

                // The new id is read back so FormClosing can delete this record if the user
                // abandons it.
                Id_Item = EnterItemCtrl.Id;
            }
            else
            {
                // modif
                EnterItemCtrl.Set(Id_Item);
            }

            ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
		{
        }
        
        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancel and the title-bar close both land here. In edit mode nothing is undone, and
            // only a record added in this session is removed.
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (Add)
                {
                    Item.Delete(Id_Item);
                }
            }
        }

        #endregion // EVENEMENTS FORM

        #region EVENEMENTS FORM BUTTON

        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the modal form, and FormClosing then removes a record
            // added in this session.
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            (sender as Control).Focus();

            // Focusing the button just before this takes focus off the field being edited, so that
            // field's leave handlers run before the save.
            EnterItemCtrl.SaveData();

            // An OK result makes FormClosing keep the saved record.
            DialogResult = DialogResult.OK;
        }

        #endregion // EVENEMENTS FORM BUTTON

        #region METHODES

        /// <summary>
        /// Gestion de l'état (enabled/disabled, visible/invisible) des contrôles graphiques
        /// </summary>
        private void ControlsState()
        {
            // Ok cannot be pressed while the control reports invalid data.
            if (EnterItemCtrl.ValidityCheck())
            {
                Btn_Ok.Enabled = true;
            }
            else
            {
                Btn_Ok.Enabled = false;
            }
        }

        #endregion // METHODES

        #region EVENEMENTS CONTROLES

        private void Ed_Name_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        #endregion // EVENEMENTS CONTROLES

        #region GESTION DES CONTROLES DEDIéS

        private void EnterItemCtrl_AfterChange(object sender, EnterItemCtrl.CtrlEventArgs e)
        {
            // Every change reported by the control re-evaluates whether Ok is allowed.
            ControlsState();
        }

        #endregion // GESTION DES CONTROLES DEDIéS

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterItem));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.EnterItemCtrl = new PeldeNex.Inventaires.Components.EnterItemCtrl();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip_Std
            // 
            this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Std.ToolTipTitle = "Conseil";
            // 
            // EnterItemCtrl
            // 
            this.EnterItemCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.EnterItemCtrl.ButtonBarVisible = false;
            this.EnterItemCtrl.ControlAdd = null;
            this.EnterItemCtrl.ControlAddState.Enabled = false;
            this.EnterItemCtrl.ControlAddState.Visible = true;
            this.EnterItemCtrl.ControlDelete = null;
            this.EnterItemCtrl.ControlDeleteState.Enabled = false;
            this.EnterItemCtrl.ControlDeleteState.Visible = true;
            this.EnterItemCtrl.ControlEditState.Enabled = true;
            this.EnterItemCtrl.ControlEditState.Visible = true;
            this.EnterItemCtrl.ControlFirst = null;
            this.EnterItemCtrl.ControlFirstState.Enabled = true;
            this.EnterItemCtrl.ControlFirstState.Visible = true;
            this.EnterItemCtrl.ControlLast = null;
            this.EnterItemCtrl.ControlLastState.Enabled = true;
            this.EnterItemCtrl.ControlLastState.Visible = true;
            this.EnterItemCtrl.ControlNext = null;
            this.EnterItemCtrl.ControlNextState.Enabled = true;
            this.EnterItemCtrl.ControlNextState.Visible = true;
            this.EnterItemCtrl.ControlPost = null;
            this.EnterItemCtrl.ControlPostState.Enabled = false;
            this.EnterItemCtrl.ControlPostState.Visible = true;
            this.EnterItemCtrl.ControlPrintFich = this.Btn_Print;
            this.EnterItemCtrl.ControlPrintFichState.Enabled = false;
            this.EnterItemCtrl.ControlPrintFichState.Visible = true;
            this.EnterItemCtrl.ControlPrior = null;
            this.EnterItemCtrl.ControlPriorState.Enabled = true;
            this.EnterItemCtrl.ControlPriorState.Visible = true;
            this.EnterItemCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnterItemCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.EnterItemCtrl.Id = -1;
            this.EnterItemCtrl.Location = new System.Drawing.Point(0, 0);
            this.EnterItemCtrl.Name = "EnterItemCtrl";
            this.EnterItemCtrl.OrderBy = "";
            this.EnterItemCtrl.ReadOnly = false;
            this.EnterItemCtrl.Size = new System.Drawing.Size(685, 571);
            this.EnterItemCtrl.TabIndex = 16;
            this.EnterItemCtrl.Tag = 1;
            this.EnterItemCtrl.AfterChange += new PeldeNex.Inventaires.Components.EnterItemCtrl.AfterChangeEventHandler(this.EnterItemCtrl_AfterChange);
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
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = ((short)(-20));
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = ((short)(-80));
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = ((short)(-150));
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(10, 5);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = ((short)(0));
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = ((short)(-80));
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = ((short)(-150));
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = ((short)(0));
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = ((short)(-80));
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = ((short)(-150));
            this.Btn_Print.PressImageShadowWidth = ((byte)(0));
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
            // 
            // modPanel1
            // 
            this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.modPanel1.AutoHide = false;
            this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.BottomVisible = false;
            this.modPanel1.Borders.BottomWidth = 1;
            this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.LeftVisible = false;
            this.modPanel1.Borders.LeftWidth = 1;
            this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.RightVisible = false;
            this.modPanel1.Borders.RightWidth = 1;
            this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.TopVisible = false;
            this.modPanel1.Borders.TopWidth = 1;
            this.modPanel1.BottomColor = System.Drawing.Color.Silver;
            this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Controls.Add(this.Btn_Close);
            this.modPanel1.Controls.Add(this.Btn_Print);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 571);
            this.modPanel1.Name = "modPanel1";
            this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.modPanel1.ShadowBottomImage = null;
            this.modPanel1.ShadowBottomIntensity = 0;
            this.modPanel1.ShadowBottomLeftImage = null;
            this.modPanel1.ShadowBottomRightImage = null;
            this.modPanel1.ShadowLeftBottomImage = null;
            this.modPanel1.ShadowLeftImage = null;
            this.modPanel1.ShadowLeftIntensity = 0;
            this.modPanel1.ShadowLeftTopImage = null;
            this.modPanel1.ShadowRightBottomImage = null;
            this.modPanel1.ShadowRightImage = null;
            this.modPanel1.ShadowRightIntensity = 0;
            this.modPanel1.ShadowRightTopImage = null;
            this.modPanel1.ShadowTopImage = null;
            this.modPanel1.ShadowTopIntensity = 0;
            this.modPanel1.ShadowTopLeftImage = null;
            this.modPanel1.ShadowTopRightImage = null;
            this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorder = false;
            this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorderWidth = 1;
            this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel1.Size = new System.Drawing.Size(685, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 198;
            this.modPanel1.TopColor = System.Drawing.Color.White;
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
            this.Btn_Ok.Location = new System.Drawing.Point(407, 5);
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
            this.Btn_Ok.TabIndex = 206;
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
            this.emptyCtrl1.Location = new System.Drawing.Point(493, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 208;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(503, 5);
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
            this.Btn_Cancel.TabIndex = 205;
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
            this.Btn_Close.Location = new System.Drawing.Point(589, 5);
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
            this.Btn_Close.TabIndex = 207;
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
            // EnterItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(685, 601);
            this.Controls.Add(this.EnterItemCtrl);
            this.Controls.Add(this.modPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche d\'un bien";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion
    }
}
