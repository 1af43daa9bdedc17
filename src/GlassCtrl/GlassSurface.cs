/*
 * Abstract base that stores the look of a glass control and paints it in layers for its
 * subclasses. Most look setters go through Set, which stores the value and invalidates so the next
 * paint uses it. A subclass's OnPaint calls PrepareGraphics, then PaintGlass for the background,
 * glow and borders, then PaintContent for the centred image and text. GreyImage supplies a
 * disabled picture. A timer, created the first time image blinking is turned on and disposed with
 * the control, toggles BlinkHidden to flash the image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>
    /// Shared look of GlassBtn and GlassPanel: a rounded "Vista glass" surface split in two
    /// gradient halves, an outer and an inner border, and an image + text block.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class GlassSurface : MiscCtrl.HotControl
    {
        /// <summary>
        /// Stays null until ImageBlink is first turned on.
        /// </summary>
        private Timer _BlinkTimer;
        /// <summary>
        /// True during the hidden phase of a blink; PaintContent then skips the image.
        /// </summary>
        protected bool BlinkHidden = false;

        /// <summary>
        /// Auto-properties such as Alignment, TopRound or SubText bypass this, so changing them
        /// does not repaint until something else invalidates the control.
        /// </summary>
        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        public TAlignment Alignment { get; set; } = TAlignment.MiddleCenter;
        public TOrientation Orientation { get; set; } = TOrientation.Horizontal;
        public TStyle Style { get; set; } = TStyle.Vista;

        /// <summary>
        /// Gradient stops: the top half fades from TopColor1 to TopColor2 and the bottom half from
        /// BottomColor1 to BottomColor2.
        /// </summary>
        private Color _TopColor1 = Color.WhiteSmoke, _TopColor2 = Color.LightGray, _BottomColor1 = Color.Silver, _BottomColor2 = Color.Gainsboro;
        public Color TopColor1 { get { return _TopColor1; } set { Set(ref _TopColor1, value); } }
        public Color TopColor2 { get { return _TopColor2; } set { Set(ref _TopColor2, value); } }
        public Color BottomColor1 { get { return _BottomColor1; } set { Set(ref _BottomColor1, value); } }
        public Color BottomColor2 { get { return _BottomColor2; } set { Set(ref _BottomColor2, value); } }

        /// <summary>
        /// Each border fades from its Color1 at the top to its Color2 at the bottom; the inner
        /// border is off by default because its width is 0.
        /// </summary>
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
        public bool TopRound { get; set; } = true;
        public bool BottomRound { get; set; } = true;

        private Image _Image;
        public Image Image { get { return _Image; } set { Set(ref _Image, value); } }
        private int _Image2TextSpacing = 2;
        public int Image2TextSpacing { get { return _Image2TextSpacing; } set { Set(ref _Image2TextSpacing, value); } }
        private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        public TextImageRelation TextImageRelation { get { return _TextImageRelation; } set { Set(ref _TextImageRelation, value); } }

        public string SubText { get; set; } = "";
        public Font SubTextFont { get; set; }
        public Color SubTextColor { get; set; } = Color.Black;
        public int Text2SubTextSpacing { get; set; }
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

        private bool _ImageBlink;
        private int _ImageBlinkInterval = 700;
        /// <summary>
        /// Setting either blink property reconfigures the timer at once.
        /// </summary>
        public bool ImageBlink { get { return _ImageBlink; } set { _ImageBlink = value; UpdateBlink(); } }
        public bool TextBlink { get; set; }
        public int ImageBlinkInterval { get { return _ImageBlinkInterval; } set { _ImageBlinkInterval = value; UpdateBlink(); } }
        public int TextBlinkInterval { get; set; } = 700;

        private void UpdateBlink()
        {
            // The timer is built on the first enable and reused afterwards; turning blinking off
            // only stops it.
            if (_ImageBlink && _BlinkTimer == null)
            {
                _BlinkTimer = new Timer();
                _BlinkTimer.Tick += (s, e) => { BlinkHidden = !BlinkHidden; Invalidate(); };
            }
            if (_BlinkTimer == null) return;
            // A WinForms Timer needs an interval of at least 1, so 0 or negative values are raised
            // to 1 ms.
            _BlinkTimer.Interval = Math.Max(1, _ImageBlinkInterval);
            _BlinkTimer.Enabled = _ImageBlink;
            // Stopping during the hidden phase clears BlinkHidden and repaints, so the image is
            // not left invisible.
            if (!_ImageBlink) { BlinkHidden = false; Invalidate(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _BlinkTimer != null) _BlinkTimer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // PaintContent draws the text, so new text needs a repaint.
            Invalidate();
        }

        /// <summary>Glass background (two gradient halves, pressed = halves swapped), glow and borders.</summary>
        protected void PaintGlass(Graphics g, bool back, bool border, bool pressed, Color glow)
        {
            // The shape is one pixel smaller than the client area, so the pen on the right and
            // bottom edges stays inside it.
            RectangleF r = new RectangleF(0, 0, Width - 1, Height - 1);
            // Controls less than 3 pixels wide or high draw nothing.
            if (r.Width < 2 || r.Height < 2) return;
            using (GraphicsPath path = MiscCtrl.CtrlPaint.RoundRect(r, _CornerAngle))
            {
                if (back)
                {
                    // The halves split at Height / 2 in floats: height 25 gives 0-12.5 and
                    // 12.5-25, so an odd height leaves no gap.
                    RectangleF first = new RectangleF(0, 0, Width, Height / 2F), second = new RectangleF(0, Height / 2F, Width, Height - Height / 2F);
                    // The clip is saved and restored so the rectangular fills and glow are cut to
                    // the rounded shape without clipping later drawing.
                    Region old = g.Clip;
                    g.SetClip(path, CombineMode.Intersect);
                    // Pressing swaps the halves and reverses each gradient: the top shows
                    // BottomColor2 to BottomColor1 and the bottom TopColor2 to TopColor1.
                    using (LinearGradientBrush b1 = new LinearGradientBrush(Grow(first), pressed ? _BottomColor2 : _TopColor1, pressed ? _BottomColor1 : _TopColor2, LinearGradientMode.Vertical))
                        g.FillRectangle(b1, first);
                    using (LinearGradientBrush b2 = new LinearGradientBrush(Grow(second), pressed ? _TopColor2 : _BottomColor1, pressed ? _TopColor1 : _BottomColor2, LinearGradientMode.Vertical))
                        g.FillRectangle(b2, second);
                    if (glow.A > 0)
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            // The glow ellipse is 1.5 times the width and 1.2 times the height and
                            // starts 40% down. With width 100 and height 30 it spans x -25..125
                            // and y 12..48, so only its upper part shows in the lower area.
                            gp.AddEllipse(-Width * 0.25F, Height * 0.4F, Width * 1.5F, Height * 1.2F);
                            using (PathGradientBrush pb = new PathGradientBrush(gp))
                            {
                                pb.CenterColor = glow;
                                // The surround is the glow colour at alpha 0, so the glow fades
                                // from its centre out to the ellipse edge.
                                pb.SurroundColors = new[] { Color.FromArgb(0, glow) };
                                g.FillPath(pb, gp);
                            }
                        }
                    g.Clip = old;
                }
                if (border)
                {
                    // Borders are drawn after the background so they sit on top of it.
                    if (_BorderOuterWidth > 0)
                        using (LinearGradientBrush b = new LinearGradientBrush(Grow(r), _BorderOuterColor1, _BorderOuterColor2, LinearGradientMode.Vertical))
                        using (Pen p = new Pen(b, _BorderOuterWidth))
                            g.DrawPath(p, path);
                    if (_BorderInnerWidth > 0)
                    {
                        // A pen is centred on its path, so the inner border is inset by the outer
                        // width plus half the inner width: outer 1 and inner 2 give an inset of 2.
                        float o = _BorderOuterWidth + _BorderInnerWidth / 2F;
                        RectangleF ri = RectangleF.Inflate(r, -o, -o);
                        // Skipped when the inset leaves too little room for a shape.
                        if (ri.Width > 1 && ri.Height > 1)
                            using (GraphicsPath ip = MiscCtrl.CtrlPaint.RoundRect(ri, _CornerAngle))
                            using (LinearGradientBrush b = new LinearGradientBrush(Grow(ri), _BorderInnerColor1, _BorderInnerColor2, LinearGradientMode.Vertical))
                            using (Pen p = new Pen(b, _BorderInnerWidth))
                                g.DrawPath(p, ip);
                    }
                }
            }
        }

        private static RectangleF Grow(RectangleF r)
        {
            // LinearGradientBrush throws on an empty rectangle. Growing by one pixel on each side,
            // to at least 2, avoids that and keeps the edge rows inside the gradient.
            return new RectangleF(r.X - 1, r.Y - 1, Math.Max(2, r.Width + 2), Math.Max(2, r.Height + 2));
        }

        /// <summary>Image and text laid out as TextImageRelation says, centred.</summary>
        protected void PaintContent(Graphics g, Image image, Color textColor, bool pressed)
        {
            // Content area is the client area minus the padding, and minus BorderMargin on the
            // left and right only.
            Rectangle area = new Rectangle(Padding.Left + _BorderMargin, Padding.Top, Width - Padding.Horizontal - 2 * _BorderMargin, Height - Padding.Vertical);
            // When padding and margins leave no room, the whole client area is used instead.
            if (area.Width <= 0 || area.Height <= 0) { area = ClientRectangle; }
            // Pressed content moves one pixel right and down.
            if (pressed) area.Offset(1, 1);
            g.TextRenderingHint = _TextRendering;
            string text = Text ?? "";
            // Empty text measures as zero size, so no spacing is added for it.
            Size ts = text.Length > 0 ? Size.Ceiling(g.MeasureString(text, Font)) : Size.Empty;
            Size isz = image != null ? image.Size : Size.Empty;
            // Image2TextSpacing applies only when both an image and text are present.
            int sp = (image != null && ts.Width > 0) ? _Image2TextSpacing : 0;
            bool above = _TextImageRelation == TextImageRelation.ImageAboveText;
            // ImageAboveText stacks the parts: width is the wider one and height the sum.
            // Otherwise they sit side by side: a 16x16 image, 40x13 text and spacing 2 give 58x16.
            Size all = above ? new Size(Math.Max(isz.Width, ts.Width), isz.Height + sp + ts.Height) : new Size(isz.Width + sp + ts.Width, Math.Max(isz.Height, ts.Height));
            // MiddleCenter: the whole block is centred in the area.
            Point o = new Point(area.X + (area.Width - all.Width) / 2, area.Y + (area.Height - all.Height) / 2);
            // Each part is then centred across the block's other axis; in the 58x16 example the
            // text is offset by (16 - 13) / 2 = 1 pixel in integer division.
            Point ip, tp;
            if (above)
            {
                ip = new Point(o.X + (all.Width - isz.Width) / 2, o.Y);
                tp = new Point(o.X + (all.Width - ts.Width) / 2, o.Y + isz.Height + sp);
            }
            else if (_TextImageRelation == TextImageRelation.TextBeforeImage)
            {
                tp = new Point(o.X, o.Y + (all.Height - ts.Height) / 2);
                ip = new Point(o.X + ts.Width + sp, o.Y + (all.Height - isz.Height) / 2);
            }
            else
            {
                // Every other relation, including ImageBeforeText and TextAboveImage, puts the
                // image first and the text after it.
                ip = new Point(o.X, o.Y + (all.Height - isz.Height) / 2);
                tp = new Point(o.X + isz.Width + sp, o.Y + (all.Height - ts.Height) / 2);
            }
            // During the hidden blink phase the image is skipped but its space is kept, so the
            // text does not move.
            if (image != null && !(BlinkHidden && _ImageBlink)) g.DrawImage(image, new Rectangle(ip, isz));
            // NoWrap and NoClip keep the text on its single measured line and stop it being cut at
            // the edges of its exact measured box.
            if (ts.Width > 0)
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                    MiscCtrl.CtrlPaint.Text(g, text, Font, textColor, new Rectangle(tp, ts), sf, _TextShadowColor, _TextShadowDepth);
        }

        /// <summary>Grey half-transparent copy of an image, used when the control is disabled.</summary>
        protected static Image GreyImage(Image img)
        {
            // Returns a new bitmap that the caller owns and must dispose, as GlassBtn does with
            // its cached copy.
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                MiscCtrl.CtrlPaint.Image(g, img, new Rectangle(0, 0, img.Width, img.Height), -128, true);
            return bmp;
        }

        protected void PrepareGraphics(Graphics g)
        {
            // Subclasses call this before painting so shapes use the chosen smoothing and
            // compositing; PaintContent sets the text hint later.
            g.SmoothingMode = _SmoothingMode;
            g.CompositingQuality = _CompositingQuality;
        }
    }
}
