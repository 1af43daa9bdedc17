using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomGrid
{
    /// <summary>How the list grids paint their background: a light gradient or a plain colour.</summary>
    public static class Draw
    {
        public enum Brush
        {
            Gradient,
            Solid
        }

        public static Brush BrushMode = Brush.Gradient;

        /// <summary>Fills a grid's (or a row's) background with the colour, as BrushMode says.</summary>
        public static void Background(Graphics g, Rectangle bounds, Color color)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            if (BrushMode == Brush.Gradient)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(bounds, color, Color.FromArgb(color.A, color.R * 9 / 10, color.G * 9 / 10, color.B * 9 / 10), LinearGradientMode.Vertical))
                    g.FillRectangle(b, bounds);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(color))
                    g.FillRectangle(b, bounds);
            }
        }
    }
}
