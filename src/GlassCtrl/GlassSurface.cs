using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>
    /// Shared look of GlassBtn and GlassPanel: a rounded "Vista glass" surface split in two
    /// gradient halves, an outer and an inner border, and an image + text (+ sub text) block.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class GlassSurface : Control
    {
        private Timer _BlinkTimer;
        protected bool BlinkHidden = false;

        protected GlassSurface()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        private TAlignment _Alignment = TAlignment.MiddleCenter;
        public TAlignment Alignment { get { return _Alignment; } set { Set(ref _Alignment, value); } }
        private TOrientation _Orientation = TOrientation.Horizontal;
        public TOrientation Orientation { get { return _Orientation; } set { Set(ref _Orientation, value); } }
        private TStyle _Style = TStyle.Vista;
        public TStyle Style { get { return _Style; } set { Set(ref _Style, value); } }

        private Color _TopColor1 = Color.WhiteSmoke, _TopColor2 = Color.LightGray, _BottomColor1 = Color.Silver, _BottomColor2 = Color.Gainsboro;
        public Color TopColor1 { get { return _TopColor1; } set { Set(ref _TopColor1, value); } }
        public Color TopColor2 { get { return _TopColor2; } set { Set(ref _TopColor2, value); } }
        public Color BottomColor1 { get { return _BottomColor1; } set { Set(ref _BottomColor1, value); } }
        public Color BottomColor2 { get { return _BottomColor2; } set { Set(ref _BottomColor2, value); } }

        private Color _BorderOuterColor1 = Color.White, _BorderOuterColor2 = Color.Silver;
        private Color _BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255), _BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
        private int _BorderOuterWidth = 1, _BorderInnerWidth = 0, _BorderMargin = 5, _CornerAngle = 0;
        public Color BorderOuterColor1 { get { return _BorderOuterColor1; } set { Set(ref _BorderOuterColor1, value); } }
        public Color BorderOuterColor2 { get { return _BorderOuterColor2; } set { Set(ref _BorderOuterColor2, value); } }
        public Color BorderInnerColor1 { get { return _BorderInnerColor1; } set { Set(ref _BorderInnerColor1, value); } }
        public Color BorderInnerColor2 { get { return _BorderInnerColor2; } set { Set(ref _BorderInnerColor2, value); } }
        public int BorderOuterWidth { get { return _BorderOuterWidth; } set { Set(ref _BorderOuterWidth, value); } }
        public int BorderInnerWidth { get { return _BorderInnerWidth; } set { Set(ref _BorderInnerWidth, value); } }
        /// <summary>Space kept between the border and the image/text block, left and right.</summary>
        public int BorderMargin { get { return _BorderMargin; } set { Set(ref _BorderMargin, value); } }
        /// <summary>Radius of the rounded corners.</summary>
        public int CornerAngle { get { return _CornerAngle; } set { Set(ref _CornerAngle, value); } }
        private bool _TopRound = true, _BottomRound = true;
        public bool TopRound { get { return _TopRound; } set { Set(ref _TopRound, value); } }
        public bool BottomRound { get { return _BottomRound; } set { Set(ref _BottomRound, value); } }

        private Image _Image;
        public Image Image { get { return _Image; } set { Set(ref _Image, value); } }
        private int _Image2TextSpacing = 2;
        public int Image2TextSpacing { get { return _Image2TextSpacing; } set { Set(ref _Image2TextSpacing, value); } }
        private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        public TextImageRelation TextImageRelation { get { return _TextImageRelation; } set { Set(ref _TextImageRelation, value); } }

        private string _SubText = "";
        public string SubText { get { return _SubText; } set { Set(ref _SubText, value ?? ""); } }
        private Font _SubTextFont = new Font("Arial", 10F);
        public Font SubTextFont { get { return _SubTextFont; } set { Set(ref _SubTextFont, value); } }
        private Color _SubTextColor = Color.Black;
        public Color SubTextColor { get { return _SubTextColor; } set { Set(ref _SubTextColor, value); } }
        private int _Text2SubTextSpacing = 0;
        public int Text2SubTextSpacing { get { return _Text2SubTextSpacing; } set { Set(ref _Text2SubTextSpacing, value); } }
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color TextShadowColor { get { return _TextShadowColor; } set { Set(ref _TextShadowColor, value); } }
        private int _TextShadowDepth = 0;
        public int TextShadowDepth { get { return _TextShadowDepth; } set { Set(ref _TextShadowDepth, value); } }
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint TextRendering { get { return _TextRendering; } set { Set(ref _TextRendering, value); } }
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { Set(ref _CompositingQuality, value); } }
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { Set(ref _SmoothingMode, value); } }

        private bool _ImageBlink, _TextBlink;
        private int _ImageBlinkInterval = 700, _TextBlinkInterval = 700;
        public bool ImageBlink { get { return _ImageBlink; } set { _ImageBlink = value; UpdateBlink(); } }
        public bool TextBlink { get { return _TextBlink; } set { _TextBlink = value; UpdateBlink(); } }
        public int ImageBlinkInterval { get { return _ImageBlinkInterval; } set { _ImageBlinkInterval = value; UpdateBlink(); } }
        public int TextBlinkInterval { get { return _TextBlinkInterval; } set { _TextBlinkInterval = value; UpdateBlink(); } }

        /// <summary>One timer blinks image and/or text; it runs at the image interval when the image blinks.</summary>
        private void UpdateBlink()
        {
            bool on = _ImageBlink || _TextBlink;
            if (on && _BlinkTimer == null)
            {
                _BlinkTimer = new Timer();
                _BlinkTimer.Tick += (s, e) => { BlinkHidden = !BlinkHidden; Invalidate(); };
            }
            if (_BlinkTimer == null) return;
            _BlinkTimer.Interval = Math.Max(1, _ImageBlink ? _ImageBlinkInterval : _TextBlinkInterval);
            _BlinkTimer.Enabled = on;
            if (!on) { BlinkHidden = false; Invalidate(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _BlinkTimer != null) _BlinkTimer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected GraphicsPath ShapePath(RectangleF r)
        {
            GraphicsPath p = new GraphicsPath();
            float d = Math.Min(_CornerAngle * 2, Math.Min(r.Width, r.Height));
            if (d <= 1) { p.AddRectangle(r); return p; }
            if (_TopRound) p.AddArc(r.X, r.Y, d, d, 180, 90); else p.AddLine(r.X, r.Y, r.X, r.Y);
            if (_TopRound) p.AddArc(r.Right - d, r.Y, d, d, 270, 90); else p.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (_BottomRound) p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else p.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (_BottomRound) p.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else p.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            p.CloseFigure();
            return p;
        }

        /// <summary>Glass background (two gradient halves, pressed = halves swapped), glow and borders.</summary>
        protected void PaintGlass(Graphics g, bool back, bool border, bool pressed, Color glow)
        {
            RectangleF r = new RectangleF(0, 0, Width - 1, Height - 1);
            if (r.Width < 2 || r.Height < 2) return;
            using (GraphicsPath path = ShapePath(r))
            {
                if (back)
                {
                    bool h = _Orientation == TOrientation.Horizontal;
                    RectangleF first = h ? new RectangleF(0, 0, Width, Height / 2F) : new RectangleF(0, 0, Width / 2F, Height);
                    RectangleF second = h ? new RectangleF(0, Height / 2F, Width, Height - Height / 2F) : new RectangleF(Width / 2F, 0, Width - Width / 2F, Height);
                    LinearGradientMode mode = h ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
                    Region old = g.Clip;
                    g.SetClip(path, CombineMode.Intersect);
                    using (LinearGradientBrush b1 = new LinearGradientBrush(Grow(first), pressed ? _BottomColor2 : _TopColor1, pressed ? _BottomColor1 : _TopColor2, mode))
                        g.FillRectangle(b1, first);
                    using (LinearGradientBrush b2 = new LinearGradientBrush(Grow(second), pressed ? _TopColor2 : _BottomColor1, pressed ? _TopColor1 : _BottomColor2, mode))
                        g.FillRectangle(b2, second);
                    if (glow.A > 0)
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            RectangleF e = h ? new RectangleF(-Width * 0.25F, Height * 0.4F, Width * 1.5F, Height * 1.2F)
                                             : new RectangleF(Width * 0.4F, -Height * 0.25F, Width * 1.2F, Height * 1.5F);
                            gp.AddEllipse(e);
                            using (PathGradientBrush pb = new PathGradientBrush(gp))
                            {
                                pb.CenterColor = glow;
                                pb.SurroundColors = new[] { Color.FromArgb(0, glow) };
                                g.FillPath(pb, gp);
                            }
                        }
                    g.Clip = old;
                }
                if (border)
                {
                    if (_BorderOuterWidth > 0)
                        using (LinearGradientBrush b = new LinearGradientBrush(Grow(r), _BorderOuterColor1, _BorderOuterColor2, LinearGradientMode.Vertical))
                        using (Pen p = new Pen(b, _BorderOuterWidth))
                            g.DrawPath(p, path);
                    if (_BorderInnerWidth > 0)
                    {
                        float o = _BorderOuterWidth + _BorderInnerWidth / 2F;
                        RectangleF ri = RectangleF.Inflate(r, -o, -o);
                        if (ri.Width > 1 && ri.Height > 1)
                            using (GraphicsPath ip = ShapePath(ri))
                            using (LinearGradientBrush b = new LinearGradientBrush(Grow(ri), _BorderInnerColor1, _BorderInnerColor2, LinearGradientMode.Vertical))
                            using (Pen p = new Pen(b, _BorderInnerWidth))
                                g.DrawPath(p, ip);
                    }
                }
            }
        }

        private static RectangleF Grow(RectangleF r)
        {
            return new RectangleF(r.X - 1, r.Y - 1, Math.Max(2, r.Width + 2), Math.Max(2, r.Height + 2));
        }

        /// <summary>Image and text (with sub text below) laid out as TextImageRelation says, centred.</summary>
        protected void PaintContent(Graphics g, Image image, Color textColor, bool pressed, Color subShadowColor, int subShadowDepth)
        {
            Rectangle area = new Rectangle(Padding.Left + _BorderMargin, Padding.Top, Width - Padding.Horizontal - 2 * _BorderMargin, Height - Padding.Vertical);
            if (area.Width <= 0 || area.Height <= 0) { area = ClientRectangle; }
            if (pressed) area.Offset(1, 1);
            g.TextRenderingHint = _TextRendering;
            string text = Text ?? "";
            bool hideText = BlinkHidden && _TextBlink, hideImage = BlinkHidden && _ImageBlink;
            Size ts = text.Length > 0 ? Size.Ceiling(g.MeasureString(text, Font)) : Size.Empty;
            Size ss = _SubText.Length > 0 ? Size.Ceiling(g.MeasureString(_SubText, _SubTextFont)) : Size.Empty;
            Size block = new Size(Math.Max(ts.Width, ss.Width), ts.Height + (ss.Height > 0 ? ss.Height + _Text2SubTextSpacing : 0));
            Size isz = image != null ? image.Size : Size.Empty;
            int sp = (image != null && block.Width > 0) ? _Image2TextSpacing : 0;
            bool sideBySide = _TextImageRelation == TextImageRelation.ImageBeforeText || _TextImageRelation == TextImageRelation.TextBeforeImage;
            bool overlay = _TextImageRelation == TextImageRelation.Overlay;
            Size all = overlay ? new Size(Math.Max(isz.Width, block.Width), Math.Max(isz.Height, block.Height))
                     : sideBySide ? new Size(isz.Width + sp + block.Width, Math.Max(isz.Height, block.Height))
                     : new Size(Math.Max(isz.Width, block.Width), isz.Height + sp + block.Height);
            // MiddleCenter: the whole block is centred in the area.
            Point o = new Point(area.X + (area.Width - all.Width) / 2, area.Y + (area.Height - all.Height) / 2);
            Point ip, tp;
            switch (_TextImageRelation)
            {
                case TextImageRelation.TextBeforeImage:
                    tp = new Point(o.X, o.Y + (all.Height - block.Height) / 2);
                    ip = new Point(o.X + block.Width + sp, o.Y + (all.Height - isz.Height) / 2);
                    break;
                case TextImageRelation.ImageAboveText:
                    ip = new Point(o.X + (all.Width - isz.Width) / 2, o.Y);
                    tp = new Point(o.X + (all.Width - block.Width) / 2, o.Y + isz.Height + sp);
                    break;
                case TextImageRelation.TextAboveImage:
                    tp = new Point(o.X + (all.Width - block.Width) / 2, o.Y);
                    ip = new Point(o.X + (all.Width - isz.Width) / 2, o.Y + block.Height + sp);
                    break;
                case TextImageRelation.Overlay:
                    ip = new Point(o.X + (all.Width - isz.Width) / 2, o.Y + (all.Height - isz.Height) / 2);
                    tp = new Point(o.X + (all.Width - block.Width) / 2, o.Y + (all.Height - block.Height) / 2);
                    break;
                default:
                    ip = new Point(o.X, o.Y + (all.Height - isz.Height) / 2);
                    tp = new Point(o.X + isz.Width + sp, o.Y + (all.Height - block.Height) / 2);
                    break;
            }
            if (image != null && !hideImage) g.DrawImage(image, new Rectangle(ip, isz));
            if (hideText) return;
            if (ts.Width > 0)
                DrawText(g, text, Font, textColor, _TextShadowColor, _TextShadowDepth, new Point(tp.X + (block.Width - ts.Width) / 2, tp.Y));
            if (ss.Width > 0)
                DrawText(g, _SubText, _SubTextFont, _SubTextColor, subShadowColor, subShadowDepth,
                         new Point(tp.X + (block.Width - ss.Width) / 2, tp.Y + ts.Height + _Text2SubTextSpacing));
        }

        private static void DrawText(Graphics g, string s, Font f, Color c, Color shadow, int depth, Point p)
        {
            if (depth > 0 && shadow.A > 0)
                using (SolidBrush b = new SolidBrush(shadow))
                    g.DrawString(s, f, b, p.X + depth, p.Y + depth);
            using (SolidBrush b = new SolidBrush(c))
                g.DrawString(s, f, b, p.X, p.Y);
        }

        /// <summary>Grey copy of an image, used when the control is disabled and has no disabled image.</summary>
        protected static Image GreyImage(Image img)
        {
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (ImageAttributes ia = new ImageAttributes())
            {
                ia.SetColorMatrix(new ColorMatrix(new[]
                {
                    new[] { 0.3F, 0.3F, 0.3F, 0, 0 }, new[] { 0.59F, 0.59F, 0.59F, 0, 0 }, new[] { 0.11F, 0.11F, 0.11F, 0, 0 },
                    new[] { 0F, 0, 0, 0.5F, 0 }, new[] { 0F, 0, 0, 0, 1 }
                }));
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, ia);
            }
            return bmp;
        }

        protected void PrepareGraphics(Graphics g)
        {
            g.SmoothingMode = _SmoothingMode;
            g.CompositingQuality = _CompositingQuality;
        }
    }
}
