namespace PeldeNex.Inventaires.Components
{
    partial class PeopleRateShareCtrl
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeldeNex.Inventaires.Components.PeopleRateShareCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Thumbs_Image = new global::MiscCtrl.ThumbImageCtrl();
            this.Lab_People = new global::MiscCtrl.LabelPlus();
            this.RateShareTrackBarCtrl = new global::MiscCtrl.TrackBar();
            this.SuspendLayout();
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.ButtonBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Thumbs_Image.ButtonBarHeight = 30;
            this.Thumbs_Image.ButtonBarVisible = false;
            this.Thumbs_Image.ButtonSpace = 10;
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(98, 98);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new System.Drawing.Point(10, 10);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = false;
            this.Thumbs_Image.Size = new System.Drawing.Size(40, 40);
            this.Thumbs_Image.TabIndex = 245;
            this.Thumbs_Image.TabStop = false;
            // 
            // Lab_People
            // 
            this.Lab_People.AutoSlide = false;
            this.Lab_People.AutoSlideLatentTime = 200;
            this.Lab_People.AutoSlideSpeed = 10;
            this.Lab_People.BackColor = System.Drawing.Color.White;
            this.Lab_People.BorderColor = System.Drawing.Color.Gray;
            this.Lab_People.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_People.Borders.BottomVisible = false;
            this.Lab_People.Borders.BottomWidth = 1;
            this.Lab_People.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_People.Borders.LeftVisible = false;
            this.Lab_People.Borders.LeftWidth = 1;
            this.Lab_People.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_People.Borders.RightVisible = false;
            this.Lab_People.Borders.RightWidth = 1;
            this.Lab_People.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_People.Borders.TopVisible = false;
            this.Lab_People.Borders.TopWidth = 1;
            this.Lab_People.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_People.BorderWidth = 1;
            this.Lab_People.Checkable = false;
            this.Lab_People.Checked = false;
            this.Lab_People.CheckedText = "";
            this.Lab_People.CheckedToolTip = "";
            this.Lab_People.Font = new System.Drawing.Font("Arial", 14F);
            this.Lab_People.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_People.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_People.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_People.GradientBackground.Enabled = false;
            this.Lab_People.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_People.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_People.Image = null;
            this.Lab_People.Image2TextSpacing = 0;
            this.Lab_People.ImageBlink = false;
            this.Lab_People.ImageBlinkInterval = 700;
            this.Lab_People.LinkActive = false;
            this.Lab_People.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_People.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_People.Location = new System.Drawing.Point(68, -1);
            this.Lab_People.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_People.MiddleHorizontalLine = false;
            this.Lab_People.Name = "Lab_People";
            this.Lab_People.ShowBottomBorder = false;
            this.Lab_People.ShowLeftBorder = false;
            this.Lab_People.ShowRightBorder = false;
            this.Lab_People.ShowTopBorder = false;
            this.Lab_People.Size = new System.Drawing.Size(246, 30);
            this.Lab_People.TabIndex = 246;
            this.Lab_People.Text = "Mlle DURAND Sophie";
            this.Lab_People.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_People.TextBlink = false;
            this.Lab_People.TextBlinkInterval = 700;
            this.Lab_People.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_People.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_People.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_People.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_People.TextShadowDepth = 1;
            this.Lab_People.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_People.UnCheckedToolTip = "";
            // 
            // RateShareTrackBarCtrl
            // 
            this.RateShareTrackBarCtrl.BackColor = System.Drawing.Color.White;
            this.RateShareTrackBarCtrl.BarAfterCursorColor = System.Drawing.Color.Gainsboro;
            this.RateShareTrackBarCtrl.BarBeforeCursorColor = System.Drawing.Color.SteelBlue;
            this.RateShareTrackBarCtrl.BarColor = System.Drawing.Color.Magenta;
            this.RateShareTrackBarCtrl.BarWidth = 3;
            this.RateShareTrackBarCtrl.CursorColor = System.Drawing.Color.DarkGray;
            this.RateShareTrackBarCtrl.CursorMouseDownColor = System.Drawing.Color.Gray;
            this.RateShareTrackBarCtrl.CursorMouseOverColor = System.Drawing.Color.Gray;
            this.RateShareTrackBarCtrl.CursorShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RateShareTrackBarCtrl.CursorShadowRelativeLocation = new System.Drawing.Point(0, 2);
            this.RateShareTrackBarCtrl.CursorShadowSize = new System.Drawing.Size(12, 30);
            this.RateShareTrackBarCtrl.CursorShadowVisible = true;
            this.RateShareTrackBarCtrl.CursorSize = new System.Drawing.Size(10, 30);
            this.RateShareTrackBarCtrl.CursorStyle = global::MiscCtrl.TrackBar.CursorStyles.RoundRect;
            this.RateShareTrackBarCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RateShareTrackBarCtrl.LargeChange = 5;
            this.RateShareTrackBarCtrl.Location = new System.Drawing.Point(64, 22);
            this.RateShareTrackBarCtrl.MaxValue = 100;
            this.RateShareTrackBarCtrl.MaxValueTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.RateShareTrackBarCtrl.MaxValueTextFont = new System.Drawing.Font("Arial", 8F);
            this.RateShareTrackBarCtrl.MaxValueTextFontColor = System.Drawing.Color.Black;
            this.RateShareTrackBarCtrl.MaxValueTextFormat = "0\\%";
            this.RateShareTrackBarCtrl.MaxValueTextRelativeLocation = new System.Drawing.Point(0, 0);
            this.RateShareTrackBarCtrl.MaxValueTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RateShareTrackBarCtrl.MaxValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.MaxValueVisible = false;
            this.RateShareTrackBarCtrl.MinValue = 0;
            this.RateShareTrackBarCtrl.MinValueTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.RateShareTrackBarCtrl.MinValueTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.RateShareTrackBarCtrl.MinValueTextFontColor = System.Drawing.Color.Black;
            this.RateShareTrackBarCtrl.MinValueTextFormat = "\\%";
            this.RateShareTrackBarCtrl.MinValueTextRelativeLocation = new System.Drawing.Point(-15, 3);
            this.RateShareTrackBarCtrl.MinValueTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RateShareTrackBarCtrl.MinValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.MinValueVisible = true;
            this.RateShareTrackBarCtrl.Name = "RateShareTrackBarCtrl";
            this.RateShareTrackBarCtrl.Size = new System.Drawing.Size(300, 35);
            this.RateShareTrackBarCtrl.SmallChange = 1;
            this.RateShareTrackBarCtrl.TabIndex = 290;
            this.RateShareTrackBarCtrl.TabStop = false;
            this.RateShareTrackBarCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.RateShareTrackBarCtrl.TrackBarMargin = new System.Windows.Forms.Padding(25, 0, 40, 0);
            this.RateShareTrackBarCtrl.Value = 100;
            this.RateShareTrackBarCtrl.ValueTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.RateShareTrackBarCtrl.ValueTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.RateShareTrackBarCtrl.ValueTextFontColor = System.Drawing.Color.Black;
            this.RateShareTrackBarCtrl.ValueTextFormat = "0";
            this.RateShareTrackBarCtrl.ValueTextLocation = global::MiscCtrl.TrackBar.ValueTextLocations.BarRight;
            this.RateShareTrackBarCtrl.ValueTextOnCursorLocation = true;
            this.RateShareTrackBarCtrl.ValueTextRelativeLocation = new System.Drawing.Point(5, 3);
            this.RateShareTrackBarCtrl.ValueTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RateShareTrackBarCtrl.ValueTextShadowDepth = 1;
            this.RateShareTrackBarCtrl.ValueVisible = true;
            this.RateShareTrackBarCtrl.ValueChanged += new System.EventHandler(this.RateShareTrackBarCtrl_ValueChanged);
            // 
            // PeopleRateShareCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Thumbs_Image);
            this.Controls.Add(this.Lab_People);
            this.Controls.Add(this.RateShareTrackBarCtrl);
            this.Name = "PeopleRateShareCtrl";
            this.Size = new System.Drawing.Size(372, 60);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private global::MiscCtrl.ThumbImageCtrl Thumbs_Image;
        private global::MiscCtrl.LabelPlus Lab_People;
        private MiscCtrl.TrackBar RateShareTrackBarCtrl;
    }
}
