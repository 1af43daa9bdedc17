namespace PeldeNex.Inventaires.Components
{
    partial class PeopleRateShareGraphCtrl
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
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.PieChartControl = new ChartCtrl.PieChartControl();
            this.SuspendLayout();
            // 
            // PieChartControl
            // 
            this.PieChartControl.BackColor = System.Drawing.Color.Transparent;
            this.PieChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.PieChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.PieChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PieChartControl.Background.Transparent = true;
            this.PieChartControl.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.PieChartControl.ContentMargin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.PieChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PieChartControl.DrawGhostGraph = true;
            this.PieChartControl.EdgeColorType = ChartCtrl.EdgeColorType.SurfaceColor;
            this.PieChartControl.EdgeLineWidth = 1F;
            this.PieChartControl.FitChart = false;
            this.PieChartControl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.GhostGraphColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PieChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.HideText = false;
            this.PieChartControl.InitialAngle = 0F;
            this.PieChartControl.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.PieChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PieChartControl.Legend.BackgroundBorderWidth = 1;
            this.PieChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.PieChartControl.Legend.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.Legend.GraphMargin = 5;
            this.PieChartControl.Legend.ItemWidth = 150;
            this.PieChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.Legend.Position = ChartCtrl.TPosition.Bottom;
            this.PieChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.TextFormatString = "<Text>";
            this.PieChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.PieChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PieChartControl.Legend.TextShadowDepth = 1;
            this.PieChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.PieChartControl.Legend.Visible = true;
            this.PieChartControl.Location = new System.Drawing.Point(0, 0);
            this.PieChartControl.Margin = new System.Windows.Forms.Padding(2);
            this.PieChartControl.Name = "PieChartControl";
            this.PieChartControl.OnlyOneRotation = false;
            this.PieChartControl.Padding = new System.Windows.Forms.Padding(10);
            this.PieChartControl.Rotation = false;
            this.PieChartControl.RotationInterval = 100;
            this.PieChartControl.ShadowStyle = ChartCtrl.ShadowStyle.GradualShadow;
            this.PieChartControl.Size = new System.Drawing.Size(411, 404);
            this.PieChartControl.SliceRelativeHeight = 0.1F;
            this.PieChartControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.PieChartControl.TabIndex = 201;
            this.PieChartControl.TextFormatString = "<Value>";
            this.PieChartControl.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.PieChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
            this.PieChartControl.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PieChartControl.Title.GraphMargin = 0;
            this.PieChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
            this.PieChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.PieChartControl.Title.ShadowDepth = 1;
            this.PieChartControl.Title.Text = "";
            this.PieChartControl.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.PieChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.PieChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.PieChartControl.Title.Visible = true;
            this.PieChartControl.ValueFormatString = "0.00 €";
            // 
            // PeopleRateShareGraphCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PieChartControl);
            this.Name = "PeopleRateShareGraphCtrl";
            this.Size = new System.Drawing.Size(411, 404);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private ChartCtrl.PieChartControl PieChartControl;
    }
}
