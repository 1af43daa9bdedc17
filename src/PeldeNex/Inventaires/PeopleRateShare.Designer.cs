using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlassCtrl;

namespace PeldeNex.Inventaires
{
	public partial class PeopleRateShare
	{
		private System.Windows.Forms.ToolTip ToolTip_Std;

		private PeldeNex.Inventaires.Components.PeopleRateShareCtrl PeopleRateShareCtrl4;
    private PeldeNex.Inventaires.Components.PeopleRateShareCtrl PeopleRateShareCtrl3;
    private PeldeNex.Inventaires.Components.PeopleRateShareCtrl PeopleRateShareCtrl2;
    private PeldeNex.Inventaires.Components.PeopleRateShareCtrl PeopleRateShareCtrl1;

    private MiscCtrl.LabelPlus Lab_ItemDesignation;
    private MiscCtrl.LabelPlus Lab_Info;
    private PeldeNex.Inventaires.Components.PeopleRateShareCtrl PeopleRateShareCtrl5;
    private PeldeNex.Inventaires.Components.PeopleRateShareGraphCtrl PeopleRateShareGraphCtrl;

    // ------------------------------------------------------------------------
    // Bouton du bas
    private MiscCtrl.ModPanel Pan_BottomDlg;

    private GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl Btn_Space;
    private GlassBtn Btn_Cancel;
    private GlassBtn Btn_Close;
    private Panel panel1;
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeopleRateShare));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.Lab_Info = new MiscCtrl.LabelPlus();
      this.PeopleRateShareGraphCtrl = new PeldeNex.Inventaires.Components.PeopleRateShareGraphCtrl();
      this.PeopleRateShareCtrl1 = new PeldeNex.Inventaires.Components.PeopleRateShareCtrl();
      this.PeopleRateShareCtrl2 = new PeldeNex.Inventaires.Components.PeopleRateShareCtrl();
      this.PeopleRateShareCtrl3 = new PeldeNex.Inventaires.Components.PeopleRateShareCtrl();
      this.PeopleRateShareCtrl4 = new PeldeNex.Inventaires.Components.PeopleRateShareCtrl();
      this.PeopleRateShareCtrl5 = new PeldeNex.Inventaires.Components.PeopleRateShareCtrl();
      this.Lab_ItemDesignation = new MiscCtrl.LabelPlus();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.Btn_Space = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // ToolTip_Std
      // 
      this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.ToolTip_Std.ToolTipTitle = "Conseil";
      // 
      // panel1
      // 
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 500);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(380, 10);
      this.panel1.TabIndex = 251;
      // 
      // Lab_Info
      // 
      this.Lab_Info.AutoSlide = false;
      this.Lab_Info.AutoSlideLatentTime = 200;
      this.Lab_Info.AutoSlideSpeed = 10;
      this.Lab_Info.BackColor = System.Drawing.Color.Red;
      this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.BottomVisible = false;
      this.Lab_Info.Borders.BottomWidth = 1;
      this.Lab_Info.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.LeftVisible = false;
      this.Lab_Info.Borders.LeftWidth = 1;
      this.Lab_Info.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.RightVisible = false;
      this.Lab_Info.Borders.RightWidth = 1;
      this.Lab_Info.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Info.Borders.TopVisible = false;
      this.Lab_Info.Borders.TopWidth = 1;
      this.Lab_Info.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.BorderWidth = 1;
      this.Lab_Info.Checkable = false;
      this.Lab_Info.Checked = false;
      this.Lab_Info.CheckedText = "";
      this.Lab_Info.CheckedToolTip = "";
      this.Lab_Info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.Lab_Info.ForeColor = System.Drawing.Color.White;
      this.Lab_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Info.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Info.GradientBackground.Enabled = false;
      this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Info.Image = null;
      this.Lab_Info.Image2TextSpacing = 0;
      this.Lab_Info.ImageBlink = false;
      this.Lab_Info.ImageBlinkInterval = 700;
      this.Lab_Info.LinkActive = false;
      this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Info.Location = new System.Drawing.Point(0, 179);
      this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.MiddleHorizontalLine = false;
      this.Lab_Info.Name = "Lab_Info";
      this.Lab_Info.ShowBottomBorder = false;
      this.Lab_Info.ShowLeftBorder = false;
      this.Lab_Info.ShowRightBorder = false;
      this.Lab_Info.ShowTopBorder = false;
      this.Lab_Info.Size = new System.Drawing.Size(380, 20);
      this.Lab_Info.TabIndex = 248;
      this.Lab_Info.Text = "REPARTITION INCOHERENTE A 85 %";
      this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lab_Info.TextBlink = true;
      this.Lab_Info.TextBlinkInterval = 700;
      this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
      this.Lab_Info.TextShadowDepth = 1;
      this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Info.UnCheckedToolTip = "";
      // 
      // PeopleRateShareGraphCtrl
      // 
      this.PeopleRateShareGraphCtrl.BackColor = System.Drawing.Color.Transparent;
      this.PeopleRateShareGraphCtrl.ForeColor = System.Drawing.Color.Black;
      this.PeopleRateShareGraphCtrl.ItemId = -1;
      this.PeopleRateShareGraphCtrl.Location = new System.Drawing.Point(49, 41);
      this.PeopleRateShareGraphCtrl.Name = "PeopleRateShareGraphCtrl";
      this.PeopleRateShareGraphCtrl.PeopleType = People.Type.Owner;
      this.PeopleRateShareGraphCtrl.ReadOnly = false;
      this.PeopleRateShareGraphCtrl.ShowLegend = false;
      this.PeopleRateShareGraphCtrl.Size = new System.Drawing.Size(282, 135);
      this.PeopleRateShareGraphCtrl.TabIndex = 249;
      // 
      // PeopleRateShareCtrl1
      // 
      this.PeopleRateShareCtrl1.BackColor = System.Drawing.Color.White;
      this.PeopleRateShareCtrl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PeopleRateShareCtrl1.Enabled = false;
      this.PeopleRateShareCtrl1.Id = -1;
      this.PeopleRateShareCtrl1.Location = new System.Drawing.Point(0, 200);
      this.PeopleRateShareCtrl1.MaxValue = 100;
      this.PeopleRateShareCtrl1.MinValue = 0;
      this.PeopleRateShareCtrl1.Name = "PeopleRateShareCtrl1";
      this.PeopleRateShareCtrl1.People = "";
      this.PeopleRateShareCtrl1.PercentFont = new System.Drawing.Font("Arial", 8F);
      this.PeopleRateShareCtrl1.PercentFontColor = System.Drawing.Color.SteelBlue;
      this.PeopleRateShareCtrl1.ReadOnly = false;
      this.PeopleRateShareCtrl1.Size = new System.Drawing.Size(380, 60);
      this.PeopleRateShareCtrl1.TabIndex = 205;
      this.PeopleRateShareCtrl1.TabStop = false;
      this.PeopleRateShareCtrl1.TrackBarColor = System.Drawing.Color.LightSteelBlue;
      this.PeopleRateShareCtrl1.Value = 1;
      this.PeopleRateShareCtrl1.ValueChanged += new PeldeNex.Inventaires.Components.PeopleRateShareCtrl.ValueChangedHandler(this.PeopleRateShareCtrl_ValueChanged);
      this.PeopleRateShareCtrl1.Enter += new System.EventHandler(this.PeopleRateShareCtrl_Enter);
      // 
      // PeopleRateShareCtrl2
      // 
      this.PeopleRateShareCtrl2.BackColor = System.Drawing.Color.White;
      this.PeopleRateShareCtrl2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PeopleRateShareCtrl2.Enabled = false;
      this.PeopleRateShareCtrl2.Id = -1;
      this.PeopleRateShareCtrl2.Location = new System.Drawing.Point(0, 260);
      this.PeopleRateShareCtrl2.MaxValue = 100;
      this.PeopleRateShareCtrl2.MinValue = 0;
      this.PeopleRateShareCtrl2.Name = "PeopleRateShareCtrl2";
      this.PeopleRateShareCtrl2.People = "";
      this.PeopleRateShareCtrl2.PercentFont = new System.Drawing.Font("Arial", 8F);
      this.PeopleRateShareCtrl2.PercentFontColor = System.Drawing.Color.SteelBlue;
      this.PeopleRateShareCtrl2.ReadOnly = false;
      this.PeopleRateShareCtrl2.Size = new System.Drawing.Size(380, 60);
      this.PeopleRateShareCtrl2.TabIndex = 204;
      this.PeopleRateShareCtrl2.TabStop = false;
      this.PeopleRateShareCtrl2.TrackBarColor = System.Drawing.Color.LightSteelBlue;
      this.PeopleRateShareCtrl2.Value = 0;
      this.PeopleRateShareCtrl2.ValueChanged += new PeldeNex.Inventaires.Components.PeopleRateShareCtrl.ValueChangedHandler(this.PeopleRateShareCtrl_ValueChanged);
      this.PeopleRateShareCtrl2.Enter += new System.EventHandler(this.PeopleRateShareCtrl_Enter);
      // 
      // PeopleRateShareCtrl3
      // 
      this.PeopleRateShareCtrl3.BackColor = System.Drawing.Color.White;
      this.PeopleRateShareCtrl3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PeopleRateShareCtrl3.Enabled = false;
      this.PeopleRateShareCtrl3.Id = -1;
      this.PeopleRateShareCtrl3.Location = new System.Drawing.Point(0, 320);
      this.PeopleRateShareCtrl3.MaxValue = 100;
      this.PeopleRateShareCtrl3.MinValue = 0;
      this.PeopleRateShareCtrl3.Name = "PeopleRateShareCtrl3";
      this.PeopleRateShareCtrl3.People = "";
      this.PeopleRateShareCtrl3.PercentFont = new System.Drawing.Font("Arial", 8F);
      this.PeopleRateShareCtrl3.PercentFontColor = System.Drawing.Color.SteelBlue;
      this.PeopleRateShareCtrl3.ReadOnly = false;
      this.PeopleRateShareCtrl3.Size = new System.Drawing.Size(380, 60);
      this.PeopleRateShareCtrl3.TabIndex = 203;
      this.PeopleRateShareCtrl3.TabStop = false;
      this.PeopleRateShareCtrl3.TrackBarColor = System.Drawing.Color.LightSteelBlue;
      this.PeopleRateShareCtrl3.Value = 0;
      this.PeopleRateShareCtrl3.ValueChanged += new PeldeNex.Inventaires.Components.PeopleRateShareCtrl.ValueChangedHandler(this.PeopleRateShareCtrl_ValueChanged);
      this.PeopleRateShareCtrl3.Enter += new System.EventHandler(this.PeopleRateShareCtrl_Enter);
      // 
      // PeopleRateShareCtrl4
      // 
      this.PeopleRateShareCtrl4.BackColor = System.Drawing.Color.White;
      this.PeopleRateShareCtrl4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PeopleRateShareCtrl4.Enabled = false;
      this.PeopleRateShareCtrl4.Id = -1;
      this.PeopleRateShareCtrl4.Location = new System.Drawing.Point(0, 380);
      this.PeopleRateShareCtrl4.MaxValue = 100;
      this.PeopleRateShareCtrl4.MinValue = 0;
      this.PeopleRateShareCtrl4.Name = "PeopleRateShareCtrl4";
      this.PeopleRateShareCtrl4.People = "";
      this.PeopleRateShareCtrl4.PercentFont = new System.Drawing.Font("Arial", 8F);
      this.PeopleRateShareCtrl4.PercentFontColor = System.Drawing.Color.SteelBlue;
      this.PeopleRateShareCtrl4.ReadOnly = false;
      this.PeopleRateShareCtrl4.Size = new System.Drawing.Size(380, 60);
      this.PeopleRateShareCtrl4.TabIndex = 202;
      this.PeopleRateShareCtrl4.TabStop = false;
      this.PeopleRateShareCtrl4.TrackBarColor = System.Drawing.Color.LightSteelBlue;
      this.PeopleRateShareCtrl4.Value = 0;
      this.PeopleRateShareCtrl4.ValueChanged += new PeldeNex.Inventaires.Components.PeopleRateShareCtrl.ValueChangedHandler(this.PeopleRateShareCtrl_ValueChanged);
      this.PeopleRateShareCtrl4.Enter += new System.EventHandler(this.PeopleRateShareCtrl_Enter);
      // 
      // PeopleRateShareCtrl5
      // 
      this.PeopleRateShareCtrl5.BackColor = System.Drawing.Color.White;
      this.PeopleRateShareCtrl5.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PeopleRateShareCtrl5.Enabled = false;
      this.PeopleRateShareCtrl5.Id = -1;
      this.PeopleRateShareCtrl5.Location = new System.Drawing.Point(0, 440);
      this.PeopleRateShareCtrl5.MaxValue = 100;
      this.PeopleRateShareCtrl5.MinValue = 0;
      this.PeopleRateShareCtrl5.Name = "PeopleRateShareCtrl5";
      this.PeopleRateShareCtrl5.People = "";
      this.PeopleRateShareCtrl5.PercentFont = new System.Drawing.Font("Arial", 8F);
      this.PeopleRateShareCtrl5.PercentFontColor = System.Drawing.Color.SteelBlue;
      this.PeopleRateShareCtrl5.ReadOnly = false;
      this.PeopleRateShareCtrl5.Size = new System.Drawing.Size(380, 60);
      this.PeopleRateShareCtrl5.TabIndex = 206;
      this.PeopleRateShareCtrl5.TabStop = false;
      this.PeopleRateShareCtrl5.TrackBarColor = System.Drawing.Color.LightSteelBlue;
      this.PeopleRateShareCtrl5.Value = 0;
      this.PeopleRateShareCtrl5.ValueChanged += new PeldeNex.Inventaires.Components.PeopleRateShareCtrl.ValueChangedHandler(this.PeopleRateShareCtrl_ValueChanged);
      this.PeopleRateShareCtrl5.Enter += new System.EventHandler(this.PeopleRateShareCtrl_Enter);
      // 
      // Lab_ItemDesignation
      // 
      this.Lab_ItemDesignation.AutoSlide = false;
      this.Lab_ItemDesignation.AutoSlideLatentTime = 200;
      this.Lab_ItemDesignation.AutoSlideSpeed = 10;
      this.Lab_ItemDesignation.BackColor = System.Drawing.Color.White;
      this.Lab_ItemDesignation.BorderColor = System.Drawing.Color.Gray;
      this.Lab_ItemDesignation.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_ItemDesignation.Borders.BottomVisible = false;
      this.Lab_ItemDesignation.Borders.BottomWidth = 1;
      this.Lab_ItemDesignation.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_ItemDesignation.Borders.LeftVisible = false;
      this.Lab_ItemDesignation.Borders.LeftWidth = 1;
      this.Lab_ItemDesignation.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_ItemDesignation.Borders.RightVisible = false;
      this.Lab_ItemDesignation.Borders.RightWidth = 1;
      this.Lab_ItemDesignation.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_ItemDesignation.Borders.TopVisible = false;
      this.Lab_ItemDesignation.Borders.TopWidth = 1;
      this.Lab_ItemDesignation.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_ItemDesignation.BorderWidth = 1;
      this.Lab_ItemDesignation.Checkable = false;
      this.Lab_ItemDesignation.Checked = false;
      this.Lab_ItemDesignation.CheckedText = "";
      this.Lab_ItemDesignation.CheckedToolTip = "";
      this.Lab_ItemDesignation.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_ItemDesignation.Font = new System.Drawing.Font("Arial", 14F);
      this.Lab_ItemDesignation.ForeColor = System.Drawing.Color.Black;
      this.Lab_ItemDesignation.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_ItemDesignation.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_ItemDesignation.GradientBackground.Enabled = false;
      this.Lab_ItemDesignation.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_ItemDesignation.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_ItemDesignation.Image = null;
      this.Lab_ItemDesignation.Image2TextSpacing = 0;
      this.Lab_ItemDesignation.ImageBlink = false;
      this.Lab_ItemDesignation.ImageBlinkInterval = 700;
      this.Lab_ItemDesignation.LinkActive = false;
      this.Lab_ItemDesignation.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_ItemDesignation.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_ItemDesignation.Location = new System.Drawing.Point(0, 0);
      this.Lab_ItemDesignation.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_ItemDesignation.MiddleHorizontalLine = false;
      this.Lab_ItemDesignation.Name = "Lab_ItemDesignation";
      this.Lab_ItemDesignation.ShowBottomBorder = false;
      this.Lab_ItemDesignation.ShowLeftBorder = false;
      this.Lab_ItemDesignation.ShowRightBorder = false;
      this.Lab_ItemDesignation.ShowTopBorder = false;
      this.Lab_ItemDesignation.Size = new System.Drawing.Size(380, 38);
      this.Lab_ItemDesignation.TabIndex = 247;
      this.Lab_ItemDesignation.Text = "M101a02 - Four à micro-ondes";
      this.Lab_ItemDesignation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lab_ItemDesignation.TextBlink = false;
      this.Lab_ItemDesignation.TextBlinkInterval = 700;
      this.Lab_ItemDesignation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_ItemDesignation.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_ItemDesignation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_ItemDesignation.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Lab_ItemDesignation.TextShadowDepth = 1;
      this.Lab_ItemDesignation.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_ItemDesignation.UnCheckedToolTip = "";
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.AutoHide = false;
      this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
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
      this.Pan_BottomDlg.Controls.Add(this.Btn_Space);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 510);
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
      this.Pan_BottomDlg.Size = new System.Drawing.Size(380, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 250;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
      this.Btn_Ok.Location = new System.Drawing.Point(102, 5);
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
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Space
      // 
      this.Btn_Space.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Space.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Space.Location = new System.Drawing.Point(188, 5);
      this.Btn_Space.Name = "Btn_Space";
      this.Btn_Space.Size = new System.Drawing.Size(10, 20);
      this.Btn_Space.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
      this.Btn_Cancel.Location = new System.Drawing.Point(198, 5);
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
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
      this.Btn_Close.Location = new System.Drawing.Point(284, 5);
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
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Visible = false;
      // 
      // PeopleRateShare
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(380, 540);
      this.Controls.Add(this.Lab_Info);
      this.Controls.Add(this.PeopleRateShareGraphCtrl);
      this.Controls.Add(this.PeopleRateShareCtrl1);
      this.Controls.Add(this.PeopleRateShareCtrl2);
      this.Controls.Add(this.PeopleRateShareCtrl3);
      this.Controls.Add(this.PeopleRateShareCtrl4);
      this.Controls.Add(this.PeopleRateShareCtrl5);
      this.Controls.Add(this.Lab_ItemDesignation);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PeopleRateShare";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Répartition de la propriété d'un bien";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
    }

  }
}
