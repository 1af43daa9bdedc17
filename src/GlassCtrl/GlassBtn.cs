/*
 * Paints a clickable button on top of the drawing shared in GlassSurface, using the hover and
 * press state it inherits. OnPaint works out from Over, Pressed and Enabled whether the fill and
 * border are drawn. It then draws either the flat WebFlat shape or PaintGlass, and finally the
 * image and text through PaintContent. CurrentImage picks the picture to show and caches a grey
 * copy for the disabled state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>
    /// Owner-drawn button. At rest it draws what DefaultRendering says, under the mouse the whole
    /// glass (with a glow for DrawGlow), pressed the glass with its halves swapped. When unchecked
    /// it shows UnChekedImage; disabled, DisableImage or a grey image.
    /// WebFlat draws a flat surface in the same colours instead of the glass.
    /// </summary>
    public class GlassBtn : GlassSurface
    {
        public enum Appearances
        {
            Origin,
            WebFlat
        }

        /// <summary>
        /// Disabled-look cache: _Grey is the grey copy of _GreySource and is rebuilt only when the
        /// image to grey changes.
        /// </summary>
        private Image _GreySource, _Grey;

        public GlassBtn()
        {
            // Not selectable, so clicking the button does not move keyboard focus to it.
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
        public Color SubTextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int SubTextShadowDepth { get; set; }
        private Image _DisableImage, _UnChekedImage;
        public Image DisableImage { get { return _DisableImage; } set { Set(ref _DisableImage, value); } }
        public Image UnChekedImage { get { return _UnChekedImage; } set { Set(ref _UnChekedImage, value); } }

        /// <summary>
        /// Starts checked, so UnChekedImage only shows once Checked is set to false.
        /// </summary>
        private bool _Checked = true;
        public bool Checked { get { return _Checked; } set { Set(ref _Checked, value); } }
        public string CheckedToolTip { get; set; } = "";
        public string UnCheckedToolTip { get; set; } = "";

        private Image CurrentImage()
        {
            // When unchecked, UnChekedImage replaces the normal Image only if one is set.
            Image img = (!_Checked && _UnChekedImage != null) ? _UnChekedImage : Image;
            // Enabled buttons, and buttons with no image, skip the disabled handling.
            if (Enabled || img == null) return img;
            if (_DisableImage != null) return _DisableImage;
            // The grey copy is kept and only redone when the chosen image differs from the last
            // one greyed, for example after Checked flips; the old copy is disposed first.
            if (_GreySource != img) { _Grey?.Dispose(); _Grey = GreyImage(img); _GreySource = img; }
            return _Grey;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            PrepareGraphics(g);
            // Hover and press count only while enabled, so a disabled button always draws its
            // resting look.
            bool active = Enabled && (Over || Pressed);
            // At rest, ImageText and BorderImageText hide the fill and only ImageText hides the
            // border; under the mouse both are drawn whatever DefaultRendering says.
            bool back = active || _DefaultRendering == TDefaultRendering.DrawAll;
            bool border = active || _DefaultRendering != TDefaultRendering.ImageText;
            // WebFlat fills one rounded shape in a single colour instead of two gradient halves,
            // and draws no glow.
            if (_Appearance == Appearances.WebFlat)
            {
                using (var path = MiscCtrl.CtrlPaint.RoundRect(new Rectangle(0, 0, Width - 1, Height - 1), CornerAngle))
                {
                    // Fill colour is BottomColor1 when pressed, TopColor2 under the mouse and
                    // TopColor1 at rest.
                    if (back)
                        using (SolidBrush b = new SolidBrush(Pressed ? BottomColor1 : active ? TopColor2 : TopColor1))
                            g.FillPath(b, path);
                    // At rest the flat border uses BorderOuterColor2 at half its alpha, so alpha
                    // 255 becomes 127.
                    if (border && BorderOuterWidth > 0)
                        using (Pen p = new Pen(active ? BorderOuterColor2 : Color.FromArgb(BorderOuterColor2.A / 2, BorderOuterColor2), BorderOuterWidth))
                            g.DrawPath(p, path);
                }
            }
            else
                PaintGlass(g, back, border, Pressed, active && _OverRendering == TOverRendering.DrawGlow ? _GlowColor : Color.Empty);
            // Content comes last so it lies above the surface; disabled text uses the system grey,
            // and pressing shifts the content one pixel.
            PaintContent(g, CurrentImage(), Enabled ? ForeColor : SystemColors.GrayText, Pressed);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the cached grey copy is disposed here; Image, DisableImage and UnChekedImage
            // are left to whoever set them.
            if (disposing) _Grey?.Dispose();
            base.Dispose(disposing);
        }
    }
}
