using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires {
    public partial class EnterMarketValueList {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterMarketValueList));
            Pan_BottomDlg = new Panel();
            Pan_Space = new GlassCtrl.GlassPanel();
            Btn_Print = new GlassCtrl.GlassBtn();
            Pan_Sep_Print = new GlassCtrl.GlassPanel();
            Btn_Delete = new GlassCtrl.GlassBtn();
            Btn_Edit = new GlassCtrl.GlassBtn();
            Btn_Add = new GlassCtrl.GlassBtn();
            Btn_Close = new GlassCtrl.GlassBtn();
            Menu_Report = new ContextMenuStrip(components);
            Menu_Report_Fich = new ToolStripMenuItem();
            Menu_Report_List = new ToolStripMenuItem();
            ToolTip_Std = new ToolTip(components);
            Menu_BookDocument_Report = new ContextMenuStrip(components);
            Menu_BookDocument_Report_List = new ToolStripMenuItem();
            Menu_BookDocument_Report_Fich = new ToolStripMenuItem();
            MarketValueListCtrl = new Components.MarketValueListCtrl();
            MarketValueChartEvolutionCtrl = new Components.ItemMarketValueChartEvolutionCtrl();
            Split_MoveIn = new NJFLib.Controls.CollapsibleSplitter();
            Pan_BottomDlg.SuspendLayout();
            Menu_Report.SuspendLayout();
            Menu_BookDocument_Report.SuspendLayout();
            SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            Pan_BottomDlg.Controls.Add(Pan_Space);
            Pan_BottomDlg.Controls.Add(Btn_Print);
            Pan_BottomDlg.Controls.Add(Pan_Sep_Print);
            Pan_BottomDlg.Controls.Add(Btn_Delete);
            Pan_BottomDlg.Controls.Add(Btn_Edit);
            Pan_BottomDlg.Controls.Add(Btn_Add);
            Pan_BottomDlg.Controls.Add(Btn_Close);
            Pan_BottomDlg.Dock = DockStyle.Bottom;
            Pan_BottomDlg.Location = new Point(0, 372);
            Pan_BottomDlg.Name = "Pan_BottomDlg";
            Pan_BottomDlg.Size = new Size(531, 20);
            Pan_BottomDlg.TabIndex = 18;
            // 
            // Pan_Space
            // 
            Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            Pan_Space.BackColor = Color.Transparent;
            Pan_Space.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Pan_Space.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Pan_Space.BorderInnerWidth = 0;
            Pan_Space.BorderMargin = 5;
            Pan_Space.BorderOuterColor1 = Color.White;
            Pan_Space.BorderOuterColor2 = Color.Silver;
            Pan_Space.BorderOuterWidth = 1;
            Pan_Space.BottomColor1 = Color.Silver;
            Pan_Space.BottomColor2 = Color.Gainsboro;
            Pan_Space.BottomRound = true;
            Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Pan_Space.CornerAngle = 0;
            Pan_Space.Dock = DockStyle.Fill;
            Pan_Space.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Pan_Space.Image = null;
            Pan_Space.Image2TextSpacing = 0;
            Pan_Space.ImageBlink = false;
            Pan_Space.ImageBlinkInterval = 700;
            Pan_Space.Location = new Point(125, 0);
            Pan_Space.Margin = new Padding(0);
            Pan_Space.Name = "Pan_Space";
            Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            Pan_Space.Size = new Size(320, 20);
            Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pan_Space.Style = GlassCtrl.TStyle.Vista;
            Pan_Space.SubText = "";
            Pan_Space.SubTextColor = Color.Black;
            Pan_Space.SubTextFont = new Font("Arial", 10F);
            Pan_Space.TabIndex = 34;
            Pan_Space.Tag = "BottomForm";
            Pan_Space.Text2SubTextSpacing = 0;
            Pan_Space.TextBlink = false;
            Pan_Space.TextBlinkInterval = 700;
            Pan_Space.TextImageRelation = TextImageRelation.ImageBeforeText;
            Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Pan_Space.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Pan_Space.TextShadowDepth = 0;
            Pan_Space.TopColor1 = Color.WhiteSmoke;
            Pan_Space.TopColor2 = Color.LightGray;
            Pan_Space.TopRound = true;
            // 
            // Btn_Print
            // 
            Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Print.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Print.BackColor = Color.Transparent;
            Btn_Print.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Print.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Print.BorderInnerWidth = 0;
            Btn_Print.BorderMargin = 5;
            Btn_Print.BorderOuterColor1 = Color.White;
            Btn_Print.BorderOuterColor2 = Color.Silver;
            Btn_Print.BorderOuterWidth = 1;
            Btn_Print.BottomColor1 = Color.Silver;
            Btn_Print.BottomColor2 = Color.Gainsboro;
            Btn_Print.BottomRound = true;
            Btn_Print.Checked = true;
            Btn_Print.CheckedToolTip = "";
            Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Print.CornerAngle = 0;
            Btn_Print.Cursor = Cursors.Hand;
            Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Print.DisableImage = null;
            Btn_Print.Dock = DockStyle.Left;
            Btn_Print.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Btn_Print.GlowColor = Color.AliceBlue;
            Btn_Print.Image = (Bitmap)resources.GetObject("Btn_Print.Image");
            Btn_Print.Image2TextSpacing = 0;
            Btn_Print.ImageBlink = false;
            Btn_Print.ImageBlinkInterval = 700;
            Btn_Print.Location = new Point(95, 0);
            Btn_Print.Margin = new Padding(0);
            Btn_Print.Name = "Btn_Print";
            Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Print.Size = new Size(30, 20);
            Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Print.Style = GlassCtrl.TStyle.Vista;
            Btn_Print.SubText = "";
            Btn_Print.SubTextColor = Color.Black;
            Btn_Print.SubTextFont = new Font("Arial", 10F);
            Btn_Print.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Print.SubTextShadowDepth = 0;
            Btn_Print.TabIndex = 39;
            Btn_Print.TabStop = false;
            Btn_Print.Tag = "BottomForm";
            Btn_Print.Text2SubTextSpacing = 0;
            Btn_Print.TextBlink = false;
            Btn_Print.TextBlinkInterval = 700;
            Btn_Print.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Print.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Print.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Print, "Impression");
            Btn_Print.TopColor1 = Color.WhiteSmoke;
            Btn_Print.TopColor2 = Color.LightGray;
            Btn_Print.TopRound = true;
            Btn_Print.UnCheckedToolTip = "";
            Btn_Print.UnChekedImage = null;
            Btn_Print.Visible = false;
            Btn_Print.MouseClick += Btn_Print_MouseClick;
            // 
            // Pan_Sep_Print
            // 
            Pan_Sep_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Pan_Sep_Print.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            Pan_Sep_Print.BackColor = Color.Transparent;
            Pan_Sep_Print.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Pan_Sep_Print.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Pan_Sep_Print.BorderInnerWidth = 0;
            Pan_Sep_Print.BorderMargin = 5;
            Pan_Sep_Print.BorderOuterColor1 = Color.White;
            Pan_Sep_Print.BorderOuterColor2 = Color.Silver;
            Pan_Sep_Print.BorderOuterWidth = 1;
            Pan_Sep_Print.BottomColor1 = Color.Silver;
            Pan_Sep_Print.BottomColor2 = Color.Gainsboro;
            Pan_Sep_Print.BottomRound = true;
            Pan_Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Pan_Sep_Print.CornerAngle = 0;
            Pan_Sep_Print.Dock = DockStyle.Left;
            Pan_Sep_Print.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Pan_Sep_Print.Image = null;
            Pan_Sep_Print.Image2TextSpacing = 0;
            Pan_Sep_Print.ImageBlink = false;
            Pan_Sep_Print.ImageBlinkInterval = 700;
            Pan_Sep_Print.Location = new Point(90, 0);
            Pan_Sep_Print.Margin = new Padding(0);
            Pan_Sep_Print.Name = "Pan_Sep_Print";
            Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            Pan_Sep_Print.Size = new Size(5, 20);
            Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
            Pan_Sep_Print.SubText = "";
            Pan_Sep_Print.SubTextColor = Color.Black;
            Pan_Sep_Print.SubTextFont = new Font("Arial", 10F);
            Pan_Sep_Print.TabIndex = 40;
            Pan_Sep_Print.Tag = "BottomForm";
            Pan_Sep_Print.Text2SubTextSpacing = 0;
            Pan_Sep_Print.TextBlink = false;
            Pan_Sep_Print.TextBlinkInterval = 700;
            Pan_Sep_Print.TextImageRelation = TextImageRelation.ImageBeforeText;
            Pan_Sep_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Pan_Sep_Print.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Pan_Sep_Print.TextShadowDepth = 0;
            Pan_Sep_Print.TopColor1 = Color.WhiteSmoke;
            Pan_Sep_Print.TopColor2 = Color.LightGray;
            Pan_Sep_Print.TopRound = true;
            Pan_Sep_Print.Visible = false;
            // 
            // Btn_Delete
            // 
            Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Delete.BackColor = Color.Transparent;
            Btn_Delete.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Delete.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Delete.BorderInnerWidth = 0;
            Btn_Delete.BorderMargin = 5;
            Btn_Delete.BorderOuterColor1 = Color.White;
            Btn_Delete.BorderOuterColor2 = Color.Silver;
            Btn_Delete.BorderOuterWidth = 1;
            Btn_Delete.BottomColor1 = Color.Silver;
            Btn_Delete.BottomColor2 = Color.Gainsboro;
            Btn_Delete.BottomRound = true;
            Btn_Delete.Checked = true;
            Btn_Delete.CheckedToolTip = "";
            Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Delete.CornerAngle = 0;
            Btn_Delete.Cursor = Cursors.Hand;
            Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Delete.DisableImage = null;
            Btn_Delete.Dock = DockStyle.Left;
            Btn_Delete.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Btn_Delete.GlowColor = Color.AliceBlue;
            Btn_Delete.Image = (Bitmap)resources.GetObject("Btn_Delete.Image");
            Btn_Delete.Image2TextSpacing = 0;
            Btn_Delete.ImageBlink = false;
            Btn_Delete.ImageBlinkInterval = 700;
            Btn_Delete.Location = new Point(60, 0);
            Btn_Delete.Margin = new Padding(0);
            Btn_Delete.Name = "Btn_Delete";
            Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Delete.Size = new Size(30, 20);
            Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            Btn_Delete.SubText = "";
            Btn_Delete.SubTextColor = Color.Black;
            Btn_Delete.SubTextFont = new Font("Arial", 10F);
            Btn_Delete.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Delete.SubTextShadowDepth = 0;
            Btn_Delete.TabIndex = 38;
            Btn_Delete.TabStop = false;
            Btn_Delete.Tag = "BottomForm";
            Btn_Delete.Text2SubTextSpacing = 0;
            Btn_Delete.TextBlink = false;
            Btn_Delete.TextBlinkInterval = 700;
            Btn_Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Delete.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Delete.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Delete, "Supprimer");
            Btn_Delete.TopColor1 = Color.WhiteSmoke;
            Btn_Delete.TopColor2 = Color.LightGray;
            Btn_Delete.TopRound = true;
            Btn_Delete.UnCheckedToolTip = "";
            Btn_Delete.UnChekedImage = null;
            // 
            // Btn_Edit
            // 
            Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Edit.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Edit.BackColor = Color.Transparent;
            Btn_Edit.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Edit.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Edit.BorderInnerWidth = 0;
            Btn_Edit.BorderMargin = 5;
            Btn_Edit.BorderOuterColor1 = Color.White;
            Btn_Edit.BorderOuterColor2 = Color.Silver;
            Btn_Edit.BorderOuterWidth = 1;
            Btn_Edit.BottomColor1 = Color.Silver;
            Btn_Edit.BottomColor2 = Color.Gainsboro;
            Btn_Edit.BottomRound = true;
            Btn_Edit.Checked = true;
            Btn_Edit.CheckedToolTip = "";
            Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Edit.CornerAngle = 0;
            Btn_Edit.Cursor = Cursors.Hand;
            Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Edit.DisableImage = null;
            Btn_Edit.Dock = DockStyle.Left;
            Btn_Edit.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Btn_Edit.GlowColor = Color.AliceBlue;
            Btn_Edit.Image = (Bitmap)resources.GetObject("Btn_Edit.Image");
            Btn_Edit.Image2TextSpacing = 0;
            Btn_Edit.ImageBlink = false;
            Btn_Edit.ImageBlinkInterval = 700;
            Btn_Edit.Location = new Point(30, 0);
            Btn_Edit.Margin = new Padding(0);
            Btn_Edit.Name = "Btn_Edit";
            Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Edit.Size = new Size(30, 20);
            Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            Btn_Edit.SubText = "";
            Btn_Edit.SubTextColor = Color.Black;
            Btn_Edit.SubTextFont = new Font("Arial", 10F);
            Btn_Edit.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Edit.SubTextShadowDepth = 0;
            Btn_Edit.TabIndex = 37;
            Btn_Edit.TabStop = false;
            Btn_Edit.Tag = "BottomForm";
            Btn_Edit.Text2SubTextSpacing = 0;
            Btn_Edit.TextBlink = false;
            Btn_Edit.TextBlinkInterval = 700;
            Btn_Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Edit.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Edit.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Edit, "Modifier");
            Btn_Edit.TopColor1 = Color.WhiteSmoke;
            Btn_Edit.TopColor2 = Color.LightGray;
            Btn_Edit.TopRound = true;
            Btn_Edit.UnCheckedToolTip = "";
            Btn_Edit.UnChekedImage = null;
            // 
            // Btn_Add
            // 
            Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Add.BackColor = Color.Transparent;
            Btn_Add.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Add.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Add.BorderInnerWidth = 0;
            Btn_Add.BorderMargin = 5;
            Btn_Add.BorderOuterColor1 = Color.White;
            Btn_Add.BorderOuterColor2 = Color.Silver;
            Btn_Add.BorderOuterWidth = 1;
            Btn_Add.BottomColor1 = Color.Silver;
            Btn_Add.BottomColor2 = Color.Gainsboro;
            Btn_Add.BottomRound = true;
            Btn_Add.Checked = true;
            Btn_Add.CheckedToolTip = "";
            Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Add.CornerAngle = 0;
            Btn_Add.Cursor = Cursors.Hand;
            Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Add.DisableImage = null;
            Btn_Add.Dock = DockStyle.Left;
            Btn_Add.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Btn_Add.GlowColor = Color.AliceBlue;
            Btn_Add.Image = (Bitmap)resources.GetObject("Btn_Add.Image");
            Btn_Add.Image2TextSpacing = 0;
            Btn_Add.ImageBlink = false;
            Btn_Add.ImageBlinkInterval = 700;
            Btn_Add.Location = new Point(0, 0);
            Btn_Add.Margin = new Padding(0);
            Btn_Add.Name = "Btn_Add";
            Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Add.Size = new Size(30, 20);
            Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Add.Style = GlassCtrl.TStyle.Vista;
            Btn_Add.SubText = "";
            Btn_Add.SubTextColor = Color.Black;
            Btn_Add.SubTextFont = new Font("Arial", 10F);
            Btn_Add.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Add.SubTextShadowDepth = 0;
            Btn_Add.TabIndex = 36;
            Btn_Add.TabStop = false;
            Btn_Add.Tag = "BottomForm";
            Btn_Add.Text2SubTextSpacing = 0;
            Btn_Add.TextBlink = false;
            Btn_Add.TextBlinkInterval = 700;
            Btn_Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Add.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Add.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Add, "Ajouter");
            Btn_Add.TopColor1 = Color.WhiteSmoke;
            Btn_Add.TopColor2 = Color.LightGray;
            Btn_Add.TopRound = true;
            Btn_Add.UnCheckedToolTip = "";
            Btn_Add.UnChekedImage = null;
            // 
            // Btn_Close
            // 
            Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            Btn_Close.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            Btn_Close.BorderInnerWidth = 0;
            Btn_Close.BorderMargin = 5;
            Btn_Close.BorderOuterColor1 = Color.White;
            Btn_Close.BorderOuterColor2 = Color.Silver;
            Btn_Close.BorderOuterWidth = 1;
            Btn_Close.BottomColor1 = Color.Silver;
            Btn_Close.BottomColor2 = Color.Gainsboro;
            Btn_Close.BottomRound = true;
            Btn_Close.Checked = true;
            Btn_Close.CheckedToolTip = "";
            Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Close.CornerAngle = 0;
            Btn_Close.Cursor = Cursors.Hand;
            Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Close.DisableImage = null;
            Btn_Close.Dock = DockStyle.Right;
            Btn_Close.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Btn_Close.GlowColor = Color.AliceBlue;
            Btn_Close.Image = (Bitmap)resources.GetObject("Btn_Close.Image");
            Btn_Close.Image2TextSpacing = 2;
            Btn_Close.ImageBlink = false;
            Btn_Close.ImageBlinkInterval = 700;
            Btn_Close.Location = new Point(445, 0);
            Btn_Close.Margin = new Padding(0);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Close.Size = new Size(86, 20);
            Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Close.Style = GlassCtrl.TStyle.Vista;
            Btn_Close.SubText = "";
            Btn_Close.SubTextColor = Color.Black;
            Btn_Close.SubTextFont = new Font("Arial", 10F);
            Btn_Close.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Close.SubTextShadowDepth = 0;
            Btn_Close.TabIndex = 35;
            Btn_Close.TabStop = false;
            Btn_Close.Tag = "BottomForm";
            Btn_Close.Text = "Fermer";
            Btn_Close.Text2SubTextSpacing = 0;
            Btn_Close.TextBlink = false;
            Btn_Close.TextBlinkInterval = 700;
            Btn_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Close.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            Btn_Close.TextShadowDepth = 0;
            Btn_Close.TopColor1 = Color.WhiteSmoke;
            Btn_Close.TopColor2 = Color.LightGray;
            Btn_Close.TopRound = true;
            Btn_Close.UnCheckedToolTip = "";
            Btn_Close.UnChekedImage = null;
            Btn_Close.Click += Btn_Close_Click;
            // 
            // Menu_Report
            // 
            Menu_Report.Items.AddRange(new ToolStripItem[] { Menu_Report_Fich, Menu_Report_List });
            Menu_Report.Name = "ContextMenu_Img";
            Menu_Report.Size = new Size(103, 48);
            // 
            // Menu_Report_Fich
            // 
            Menu_Report_Fich.Image = (Image)resources.GetObject("Menu_Report_Fich.Image");
            Menu_Report_Fich.ImageTransparentColor = Color.Fuchsia;
            Menu_Report_Fich.Name = "Menu_Report_Fich";
            Menu_Report_Fich.Size = new Size(102, 22);
            Menu_Report_Fich.Text = "Fiche";
            // 
            // Menu_Report_List
            // 
            Menu_Report_List.Image = (Image)resources.GetObject("Menu_Report_List.Image");
            Menu_Report_List.ImageTransparentColor = Color.Fuchsia;
            Menu_Report_List.Name = "Menu_Report_List";
            Menu_Report_List.Size = new Size(102, 22);
            Menu_Report_List.Text = "Liste";
            // 
            // Menu_BookDocument_Report
            // 
            Menu_BookDocument_Report.Items.AddRange(new ToolStripItem[] { Menu_BookDocument_Report_List, Menu_BookDocument_Report_Fich });
            Menu_BookDocument_Report.Name = "ContextMenu_Img";
            Menu_BookDocument_Report.Size = new Size(189, 48);
            // 
            // Menu_BookDocument_Report_List
            // 
            Menu_BookDocument_Report_List.Image = (Image)resources.GetObject("Menu_BookDocument_Report_List.Image");
            Menu_BookDocument_Report_List.ImageTransparentColor = Color.Transparent;
            Menu_BookDocument_Report_List.Name = "Menu_BookDocument_Report_List";
            Menu_BookDocument_Report_List.Size = new Size(188, 22);
            Menu_BookDocument_Report_List.Text = "&Liste des commandes";
            // 
            // Menu_BookDocument_Report_Fich
            // 
            Menu_BookDocument_Report_Fich.Image = (Image)resources.GetObject("Menu_BookDocument_Report_Fich.Image");
            Menu_BookDocument_Report_Fich.ImageTransparentColor = Color.Transparent;
            Menu_BookDocument_Report_Fich.Name = "Menu_BookDocument_Report_Fich";
            Menu_BookDocument_Report_Fich.Size = new Size(188, 22);
            Menu_BookDocument_Report_Fich.Text = "&Bon de commande";
            // 
            // MarketValueListCtrl
            // 
            MarketValueListCtrl.AdjustedColumnSize = "";
            MarketValueListCtrl.AlphaCharFilter = "";
            MarketValueListCtrl.ControlAdd = Btn_Add;
            MarketValueListCtrl.ControlDelete = Btn_Delete;
            MarketValueListCtrl.ControlEdit = Btn_Edit;
            MarketValueListCtrl.ControlPrintFich = Menu_Report_Fich;
            MarketValueListCtrl.ControlPrintList = Menu_Report_List;
            MarketValueListCtrl.Dock = DockStyle.Fill;
            MarketValueListCtrl.DoubleClickEdit = true;
            MarketValueListCtrl.EnableSortColumns = false;
            MarketValueListCtrl.RowsFont = new Font("Arial", 8F);
            MarketValueListCtrl.RowHeaderFont = new Font("Arial", 9F, FontStyle.Bold);
            MarketValueListCtrl.RowHeaderHeight = 24;
            MarketValueListCtrl.Id = -1;
            MarketValueListCtrl.ItemId = -1;
            MarketValueListCtrl.Location = new Point(0, 0);
            MarketValueListCtrl.Name = "MarketValueListCtrl";
            MarketValueListCtrl.QueryList = null;
            MarketValueListCtrl.RowHeight = 20;
            MarketValueListCtrl.SearchKeyWord = null;
            MarketValueListCtrl.SearchKeyWordFieldsList = null;
            MarketValueListCtrl.SelectMode = false;
            MarketValueListCtrl.ShowContextMenuStrip = true;
            MarketValueListCtrl.Size = new Size(531, 223);
            MarketValueListCtrl.SortFieldsList = null;
            MarketValueListCtrl.TabIndex = 38;
            MarketValueListCtrl.VisibleColumns = new string[]{"ValueDate","Amount","Comment"};
            MarketValueListCtrl.SelectionChanged += MarketValueListCtrl_SelectionChanged;
            MarketValueListCtrl.RefreshGrid += MarketValueListCtrl_RefreshGrid;
            // 
            // MarketValueChartEvolutionCtrl
            // 
            MarketValueChartEvolutionCtrl.BackColor = Color.Transparent;
            MarketValueChartEvolutionCtrl.Dock = DockStyle.Bottom;
            MarketValueChartEvolutionCtrl.ItemId = -1;
            MarketValueChartEvolutionCtrl.Location = new Point(0, 231);
            MarketValueChartEvolutionCtrl.Name = "MarketValueChartEvolutionCtrl";
            MarketValueChartEvolutionCtrl.Size = new Size(531, 141);
            MarketValueChartEvolutionCtrl.TabIndex = 236;
            MarketValueChartEvolutionCtrl.Title = "Evolution de la valeur";
            // 
            // Split_MoveIn
            // 
            Split_MoveIn.AnimationDelay = 20;
            Split_MoveIn.AnimationStep = 20;
            Split_MoveIn.BackColor = SystemColors.Control;
            Split_MoveIn.BorderStyle3D = Border3DStyle.Flat;
            Split_MoveIn.ControlToHide = MarketValueChartEvolutionCtrl;
            Split_MoveIn.Dock = DockStyle.Bottom;
            Split_MoveIn.ExpandParentForm = false;
            Split_MoveIn.Location = new Point(0, 223);
            Split_MoveIn.MinExtra = 20;
            Split_MoveIn.MinSize = 20;
            Split_MoveIn.Name = "collapsibleSplitter1";
            Split_MoveIn.TabIndex = 237;
            Split_MoveIn.TabStop = false;
            Split_MoveIn.UseAnimations = true;
            Split_MoveIn.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // EnterMarketValueList
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(531, 392);
            Controls.Add(MarketValueListCtrl);
            Controls.Add(Split_MoveIn);
            Controls.Add(MarketValueChartEvolutionCtrl);
            Controls.Add(Pan_BottomDlg);
            MinimizeBox = false;
            Name = "EnterMarketValueList";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Historique des valeurs marchandes";
            Load += List_Load;
            Pan_BottomDlg.ResumeLayout(false);
            Menu_Report.ResumeLayout(false);
            Menu_BookDocument_Report.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Panel Pan_BottomDlg;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Print;
        private ContextMenuStrip Menu_Report;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private GlassCtrl.GlassPanel Pan_Sep_Print;
        private ToolTip ToolTip_Std;
        private ContextMenuStrip Menu_BookDocument_Report;
        private ToolStripMenuItem Menu_BookDocument_Report_List;
        private ToolStripMenuItem Menu_BookDocument_Report_Fich;
        private GlassCtrl.GlassBtn Btn_Add;
        private Components.MarketValueListCtrl MarketValueListCtrl;
        private Components.ItemMarketValueChartEvolutionCtrl MarketValueChartEvolutionCtrl;
        private NJFLib.Controls.CollapsibleSplitter Split_MoveIn;
    }
}
