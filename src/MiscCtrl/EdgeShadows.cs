/*
 * Paints a shadow along each edge of a rectangle from image sets. The instance version uses its
 * own fields, and the static version reads a Ctrls.Properties.Shadow and skips the edges it marks
 * as hidden. Both wrap the drawing in Prepare and Restore, so the interpolation settings do not
 * leak to the caller's Graphics. Edge draws each end image at its own length and stretches the
 * edge image over the gap between them. The shadow's thickness comes from the first non-null image
 * of the edge, capped at the rectangle's size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
    /// <summary>
    /// The shadow images of the four edges and their corners, as ModPanel exposes them (and the tab
    /// controls as a Ctrls.Properties.Shadow). Each edge image is stretched along its edge between its
    /// two corner images; the intensity is an alpha offset (0 = the image as it is, -255 = invisible).
    /// </summary>
    internal class EdgeShadows
    {
        /// <summary>
        /// For each edge, the stretched image and its two end images, named by the neighbouring
        /// edge.
        /// </summary>
        public Image Left, LeftTop, LeftBottom, Top, TopLeft, TopRight, Right, RightTop, RightBottom, Bottom, BottomLeft, BottomRight;
        /// <summary>
        /// Alpha offset passed to CtrlPaint.Image for each edge.
        /// </summary>
        public int LeftIntensity, TopIntensity, RightIntensity, BottomIntensity;

        public void Paint(Graphics g, Rectangle r)
        {
            GraphicsState st = Prepare(g);
            // The edges are drawn top, bottom, left, right, so the side shadows are painted over
            // the ends of the top and bottom ones.
            Edge(g, Top, TopLeft, TopRight, TopIntensity, r, true, false);
            Edge(g, Bottom, BottomLeft, BottomRight, BottomIntensity, r, true, true);
            Edge(g, Left, LeftTop, LeftBottom, LeftIntensity, r, false, false);
            Edge(g, Right, RightTop, RightBottom, RightIntensity, r, false, true);
            g.Restore(st);
        }

        /// <summary>Paints the visible edges of a Ctrls.Properties.Shadow.</summary>
        public static void Paint(Graphics g, Rectangle r, Ctrls.Properties.Shadow s)
        {
            GraphicsState st = Prepare(g);
            if (s.TopVisible) Edge(g, s.TopImage, s.TopLeftImage, s.TopRightImage, s.TopIntensity, r, true, false);
            if (s.BottomVisible) Edge(g, s.BottomImage, s.BottomLeftImage, s.BottomRightImage, s.BottomIntensity, r, true, true);
            if (s.LeftVisible) Edge(g, s.LeftImage, s.LeftTopImage, s.LeftBottomImage, s.LeftIntensity, r, false, false);
            if (s.RightVisible) Edge(g, s.RightImage, s.RightTopImage, s.RightBottomImage, s.RightIntensity, r, false, true);
            g.Restore(st);
        }

        private static GraphicsState Prepare(Graphics g)
        {
            GraphicsState st = g.Save();
            // Nearest-neighbour sampling with a half-pixel offset makes stretched images repeat
            // edge pixels instead of blending them with what lies outside.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            return st;
        }

        private static void Edge(Graphics g, Image img, Image c1, Image c2, int alpha, Rectangle r, bool horizontal, bool far)
        {
            // An edge with no image at all draws nothing. Otherwise at least one image exists for
            // the thickness below.
            if (img == null && c1 == null && c2 == null) return;
            if (horizontal)
            {
                // Example: for a 100-high rectangle and an 8-high top image, h is 8. The bottom
                // edge uses y = r.Bottom - 8.
                int h = Math.Min(r.Height, (img ?? c1 ?? c2).Height), y = far ? r.Bottom - h : r.Top;
                int w1 = c1 == null ? 0 : c1.Width, w2 = c2 == null ? 0 : c2.Width;
                if (c1 != null) CtrlPaint.Image(g, c1, new Rectangle(r.Left, y, w1, h), alpha, false);
                if (c2 != null) CtrlPaint.Image(g, c2, new Rectangle(r.Right - w2, y, w2, h), alpha, false);
                // Example: for a width of 200 and end images 10 and 12 wide, the middle is drawn
                // from Left+10 with a width of 178.
                if (img != null) CtrlPaint.Image(g, img, new Rectangle(r.Left + w1, y, r.Width - w1 - w2, h), alpha, false);
            }
            else
            {
                // Same as the horizontal case turned on its side: the thickness is the image
                // width, and the far edge sits at r.Right - w.
                int w = Math.Min(r.Width, (img ?? c1 ?? c2).Width), x = far ? r.Right - w : r.Left;
                int h1 = c1 == null ? 0 : c1.Height, h2 = c2 == null ? 0 : c2.Height;
                if (c1 != null) CtrlPaint.Image(g, c1, new Rectangle(x, r.Top, w, h1), alpha, false);
                if (c2 != null) CtrlPaint.Image(g, c2, new Rectangle(x, r.Bottom - h2, w, h2), alpha, false);
                // The edge image fills the height left between the two end images.
                if (img != null) CtrlPaint.Image(g, img, new Rectangle(x, r.Top + h1, w, r.Height - h1 - h2), alpha, false);
            }
        }
    }
}
