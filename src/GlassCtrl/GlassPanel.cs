/*
 * Paints a full glass bar behind its docked buttons and separators: the background and both
 * borders, never pressed and with no glow.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>Glass bar that hosts buttons and separators (docked children) over its gradient.</summary>
    public class GlassPanel : GlassSurface
    {
        public enum Appearances
        {
            Origin
        }

        public GlassPanel()
        {
            // The panel can host child controls, and it never takes focus itself.
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.Selectable, false);
        }

        private Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance { get { return _Appearance; } set { Set(ref _Appearance, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PrepareGraphics(e.Graphics);
            PaintGlass(e.Graphics, true, true, false, Color.Empty);
        }
    }
}
