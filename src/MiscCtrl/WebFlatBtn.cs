using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Flat "web" button of the main tool bars: a back colour, borders, an image and a text per state
    /// (normal, mouse over, click, disabled), and blinking.
    /// </summary>
    public class WebFlatBtn : HotControl
    {
        private bool _BlinkOn;
        private readonly Timer BlinkTimer = new Timer { Interval = 700 };

        public WebFlatBtn()
        {
            BlinkTimer.Tick += (s, e) => { _BlinkOn = !_BlinkOn; Invalidate(); };
        }

        public Ctrls.Properties.Border Borders { get; set; } = new Ctrls.Properties.Border();
        public Ctrls.Properties.Border OverBorders { get; set; } = new Ctrls.Properties.Border();
        public Ctrls.Properties.Border ClickBorders { get; set; } = new Ctrls.Properties.Border();

        public Color OverBackColor { get; set; } = Color.Gainsboro;
        public Color ClickBackColor { get; set; } = Color.Silver;
        public Color DisabledBackColor { get; set; } = Color.Transparent;
        public Color OverTextColor { get; set; } = Color.Black;
        public Color ClickTextColor { get; set; } = Color.Black;
        public Font OverTextFont { get; set; }
        public Font ClickTextFont { get; set; }
        public int DisabledTextOpacity { get; set; } = 50;

        public Image Image { get; set; }
        public Image OverImage { get; set; }
        public Image ClickImage { get; set; }
        public Size ImageSize { get; set; } = new Size(-1, -1);
        public Size OverImageSize { get; set; } = new Size(-1, -1);
        public Size ClickImageSize { get; set; } = new Size(-1, -1);
        public Point ImageLocation { get; set; }
        public Point OverImageLocation { get; set; }
        public Point ClickImageLocation { get; set; }
        public Point TextLocation { get; set; }
        public Point OverTextLocation { get; set; }
        public Point ClickTextLocation { get; set; }
        /// <summary>Opacity of the image in percent, per state.</summary>
        public int ImageOpacity { get; set; } = 100;
        public int OverImageOpacity { get; set; } = 100;
        public int ClickImageOpacity { get; set; } = 100;
        /// <summary>Opacity in percent of the grey image drawn while the button is disabled.</summary>
        public int DisabledImageGrayScale { get; set; } = 30;

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
        public int Image2TextSpacing { get; set; }
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int TextShadowDepth { get; set; }

        public string Text2 { get; set; } = "";
        public Font Text2Font { get; set; }
        public Color Text2Color { get; set; } = Color.SteelBlue;
        public ContentAlignment Text2Alignment { get; set; } = ContentAlignment.MiddleLeft;
        public Rectangle Text2Bound { get; set; }
        public TextRenderingHint Text2Rendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color Text2ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int Text2ShadowDepth { get; set; }

        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;

        private bool _BlinkImage, _BlinkText;
        public bool BlinkImage { get { return _BlinkImage; } set { _BlinkImage = value; UpdateBlink(); } }
        public bool BlinkText { get { return _BlinkText; } set { _BlinkText = value; UpdateBlink(); } }
        /// <summary>When blinking, the image disappears instead of turning grey.</summary>
        public bool BlinkHideImage { get; set; }
        public int BlinkInterval { get { return BlinkTimer.Interval; } set { BlinkTimer.Interval = Math.Max(50, value); } }

        private void UpdateBlink()
        {
            if ((_BlinkImage || _BlinkText) && !DesignMode) BlinkTimer.Start(); else { BlinkTimer.Stop(); _BlinkOn = false; }
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode; g.CompositingQuality = CompositingQuality; g.InterpolationMode = InterpolationMode;

            Color back = Color.Transparent, fore = ForeColor;
            Ctrls.Properties.Border border = Borders;
            Image img = Image; Size isz = ImageSize; Point iloc = ImageLocation, tloc = TextLocation;
            int opacity = ImageOpacity; Font font = Font;
            if (!Enabled)
            {
                back = DisabledBackColor;
                fore = Color.FromArgb(Math.Max(0, Math.Min(255, DisabledTextOpacity * 255 / 100)), ForeColor);
                opacity = Math.Max(20, Math.Min(100, Math.Abs(DisabledImageGrayScale)));
            }
            else if (Pressed)
            {
                back = ClickBackColor; fore = ClickTextColor; border = ClickBorders; font = ClickTextFont ?? Font;
                img = ClickImage ?? OverImage ?? Image; isz = ClickImageSize; iloc = ClickImageLocation; tloc = ClickTextLocation; opacity = ClickImageOpacity;
            }
            else if (Over)
            {
                back = OverBackColor; fore = OverTextColor; border = OverBorders; font = OverTextFont ?? Font;
                img = OverImage ?? Image; isz = OverImageSize; iloc = OverImageLocation; tloc = OverTextLocation; opacity = OverImageOpacity;
            }
            CtrlPaint.Fill(g, back, ClientRectangle);

            bool hideImg = _BlinkOn && _BlinkImage && BlinkHideImage, greyImg = !Enabled || (_BlinkOn && _BlinkImage && !BlinkHideImage);
            Size imgSize = img == null || hideImg ? Size.Empty : (isz.Width > 0 && isz.Height > 0 ? isz : img.Size);
            Size txtSize = string.IsNullOrEmpty(Text) ? Size.Empty : Size.Ceiling(g.MeasureString(Text, font));
            Size block;
            bool vertical = TextImageRelation == TextImageRelation.ImageAboveText || TextImageRelation == TextImageRelation.TextAboveImage;
            if (imgSize.IsEmpty) block = txtSize;
            else if (txtSize.IsEmpty || TextImageRelation == TextImageRelation.Overlay) block = new Size(Math.Max(imgSize.Width, txtSize.Width), Math.Max(imgSize.Height, txtSize.Height));
            else if (vertical) block = new Size(Math.Max(imgSize.Width, txtSize.Width), imgSize.Height + Image2TextSpacing + txtSize.Height);
            else block = new Size(imgSize.Width + Image2TextSpacing + txtSize.Width, Math.Max(imgSize.Height, txtSize.Height));
            block.Width = Math.Min(block.Width, Width); block.Height = Math.Min(block.Height, Height);

            int a = (int)Alignment;
            int x = (a & 0x111) != 0 ? 0 : (a & 0x222) != 0 ? (Width - block.Width) / 2 : Width - block.Width;
            int y = a <= 0x4 ? 0 : a <= 0x40 ? (Height - block.Height) / 2 : Height - block.Height;
            Rectangle ir, tr;
            CtrlPaint.Layout(new Rectangle(x, y, block.Width, block.Height), imgSize, txtSize, TextImageRelation, Image2TextSpacing, out ir, out tr);
            if (!imgSize.IsEmpty)
            {
                ir.Offset(iloc);
                CtrlPaint.Image(g, img, ir, (opacity - 100) * 255 / 100, greyImg);
            }
            g.TextRenderingHint = TextRendering;
            if (!(_BlinkOn && _BlinkText))
            {
                tr.Offset(tloc);
                using (StringFormat f = CtrlPaint.Format(imgSize.IsEmpty ? Alignment : ContentAlignment.MiddleCenter, StringTrimming.EllipsisCharacter))
                {
                    f.FormatFlags |= StringFormatFlags.NoWrap;
                    CtrlPaint.Text(g, Text, font, fore, tr, f, TextShadowColor, TextShadowDepth);
                }
            }
            CtrlPaint.Borders(g, ClientRectangle, border);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BlinkTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
