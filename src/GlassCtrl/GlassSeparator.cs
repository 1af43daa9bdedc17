/*
 * Paints an engraved line two pixels wide: a dark pen at column x and a light pen at x + 1, from
 * TopMargin down to BottomMargin above the bottom edge. Setters routed through Set store the value
 * and repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>Engraved vertical separator: a dark line beside a light one, between the top and bottom margins.</summary>
    public class GlassSeparator : Control
    {
        public enum Alignments
        {
            Center,
            Left
        }

        public GlassSeparator()
        {
            // Double-buffered, fully user-painted and redrawn on resize, so a centred line follows
            // the width. Transparent back colours are allowed, so the parent shows around the
            // line.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// Stores the value and invalidates, so a changed colour or margin appears on the next
        /// paint.
        /// </summary>
        private void Set<T>(ref T field, T value) { field = value; Invalidate(); }

        private Alignments _Alignment = Alignments.Center;
        public Alignments Alignment { get { return _Alignment; } set { Set(ref _Alignment, value); } }
        public TOrientation Orientation { get; set; } = TOrientation.Vertical;
        /// <summary>
        /// Defaults are black and white at alpha 50, so the engraving blends into whatever lies
        /// behind it.
        /// </summary>
        private Color _ColorLeftTop = Color.FromArgb(50, 0, 0, 0), _ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
        public Color ColorLeftTop { get { return _ColorLeftTop; } set { Set(ref _ColorLeftTop, value); } }
        public Color ColorRightBottom { get { return _ColorRightBottom; } set { Set(ref _ColorRightBottom, value); } }
        private int _LeftMargin = 1, _TopMargin = 1, _BottomMargin = 1;
        public int LeftMargin { get { return _LeftMargin; } set { Set(ref _LeftMargin, value); } }
        public int TopMargin { get { return _TopMargin; } set { Set(ref _TopMargin, value); } }
        public int RightMargin { get; set; } = 1;
        public int BottomMargin { get { return _BottomMargin; } set { Set(ref _BottomMargin, value); } }
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { Set(ref _CompositingQuality, value); } }
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { Set(ref _SmoothingMode, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = _SmoothingMode;
            g.CompositingQuality = _CompositingQuality;
            using (Pen dark = new Pen(_ColorLeftTop))
            using (Pen light = new Pen(_ColorRightBottom))
            {
                // Left places the dark line at LeftMargin. Center uses (Width - 2) / 2: width 10
                // gives x = 4, so the pair covers columns 4 and 5, the middle two of 0..9.
                int x = _Alignment == Alignments.Left ? _LeftMargin : (Width - 2) / 2;
                // y2 is inclusive: with height 30 and both margins 1, the line runs from row 1 to
                // row 28.
                int y1 = _TopMargin, y2 = Height - 1 - _BottomMargin;
                g.DrawLine(dark, x, y1, x, y2);
                g.DrawLine(light, x + 1, y1, x + 1, y2);
            }
        }
    }
}
