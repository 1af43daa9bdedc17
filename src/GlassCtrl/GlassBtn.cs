using System;
using System.Drawing;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>
    /// Owner-drawn button. At rest it draws what DefaultRendering says, under the mouse the whole
    /// glass (with a glow for DrawGlow), pressed the glass with its halves swapped. When unchecked
    /// it shows UnChekedImage and UnCheckedToolTip; disabled, DisableImage or a grey image.
    /// WebFlat draws a flat surface in the same colours instead of the glass.
    /// </summary>
    public class GlassBtn : GlassSurface
    {
        public enum Appearances
        {
            Origin,
            WebFlat
        }

        private bool _Over, _Pressed;
        private ToolTip _ToolTip;
        private Image _GreySource, _Grey;

        public GlassBtn()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        private Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance { get { return _Appearance; } set { Set(ref _Appearance, value); } }
        private TDefaultRendering _DefaultRendering = TDefaultRendering.DrawAll;
        public TDefaultRendering DefaultRendering { get { return _DefaultRendering; } set { Set(ref _DefaultRendering, value); } }
        private TOverRendering _OverRendering = TOverRendering.DrawGlow;
        public TOverRendering OverRendering { get { return _OverRendering; } set { Set(ref _OverRendering, value); } }
        private Color _GlowColor = Color.AliceBlue;
        public Color GlowColor { get { return _GlowColor; } set { Set(ref _GlowColor, value); } }
        private Color _SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color SubTextShadowColor { get { return _SubTextShadowColor; } set { Set(ref _SubTextShadowColor, value); } }
        private int _SubTextShadowDepth = 0;
        public int SubTextShadowDepth { get { return _SubTextShadowDepth; } set { Set(ref _SubTextShadowDepth, value); } }
        private Image _DisableImage, _UnChekedImage;
        public Image DisableImage { get { return _DisableImage; } set { Set(ref _DisableImage, value); } }
        public Image UnChekedImage { get { return _UnChekedImage; } set { Set(ref _UnChekedImage, value); } }

        private bool _Checked = true;
        public bool Checked { get { return _Checked; } set { _Checked = value; UpdateToolTip(); Invalidate(); } }
        private string _CheckedToolTip = "", _UnCheckedToolTip = "";
        public string CheckedToolTip { get { return _CheckedToolTip; } set { _CheckedToolTip = value ?? ""; UpdateToolTip(); } }
        public string UnCheckedToolTip { get { return _UnCheckedToolTip; } set { _UnCheckedToolTip = value ?? ""; UpdateToolTip(); } }

        private void UpdateToolTip()
        {
            string tip = _Checked ? _CheckedToolTip : _UnCheckedToolTip;
            if (tip.Length == 0 && _ToolTip == null) return;
            if (_ToolTip == null) _ToolTip = new ToolTip();
            _ToolTip.SetToolTip(this, tip);
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _Over = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _Over = false; _Pressed = false; Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) { _Pressed = true; Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _Pressed = false;
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _Over = _Pressed = false;
            Invalidate();
        }

        private Image CurrentImage()
        {
            Image img = (!_Checked && _UnChekedImage != null) ? _UnChekedImage : Image;
            if (Enabled || img == null) return img;
            if (_DisableImage != null) return _DisableImage;
            if (_GreySource != img) { _Grey?.Dispose(); _Grey = GreyImage(img); _GreySource = img; }
            return _Grey;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            PrepareGraphics(g);
            bool active = Enabled && (_Over || _Pressed);
            bool back = active || _DefaultRendering == TDefaultRendering.DrawAll;
            bool border = active || _DefaultRendering != TDefaultRendering.ImageText;
            if (_Appearance == Appearances.WebFlat)
            {
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                if (back)
                    using (SolidBrush b = new SolidBrush(_Pressed ? BottomColor1 : active ? TopColor2 : TopColor1))
                    using (var p = ShapePath(r))
                        g.FillPath(b, p);
                if (border && BorderOuterWidth > 0)
                    using (Pen p = new Pen(active ? BorderOuterColor2 : Color.FromArgb(BorderOuterColor2.A / 2, BorderOuterColor2), BorderOuterWidth))
                    using (var path = ShapePath(r))
                        g.DrawPath(p, path);
            }
            else
                PaintGlass(g, back, border, _Pressed, active && _OverRendering == TOverRendering.DrawGlow ? _GlowColor : Color.Empty);
            PaintContent(g, CurrentImage(), Enabled ? ForeColor : SystemColors.GrayText, _Pressed, _SubTextShadowColor, _SubTextShadowDepth);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _ToolTip?.Dispose(); _Grey?.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
