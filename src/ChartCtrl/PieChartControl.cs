/*
 * Draws a tilted 3-D pie chart with its legend in a WinForms control. OnPaint takes the client
 * area minus ContentMargin, lays the legend out as a grid along the bottom and removes its height.
 * DrawPie then fits the ellipse into what remains, stacks one-pixel side layers and paints the top
 * faces and labels over them. Only positive values take part in Total and in the slices. DrawPie
 * stores the top ellipse in _PieRect, and OnMouseMove hit-tests against it through SliceAt, so
 * tool tips follow the last paint. Callers fill PieData and then call RefreshPie.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ChartCtrl
{
    public enum EdgeColorType { SurfaceColor }
    public enum ShadowStyle { GradualShadow }
    public enum TPosition { Bottom }

    namespace Data
    {
        /// <summary>One slice: its value, colour, offset (pixels pulled out of the pie), label and tool tip.</summary>
        public class PieValue
        {
            /// <summary>
            /// Only a positive value gets a slice; a zero or negative value still gets a legend
            /// entry and keeps its colour box.
            /// </summary>
            public decimal Value;
            public Color Color;
            /// <summary>
            /// SliceRect shifts the slice this many pixels along its middle angle; 0 leaves it in
            /// the ellipse.
            /// </summary>
            public int Offset;
            public string Text;
            /// <summary>
            /// On hover this is shown followed by " : " and the value formatted with
            /// ValueFormatString.
            /// </summary>
            public string ToolTip;

            public PieValue(decimal value, Color color, int offset, string text, string toolTip)
            {
                Value = value; Color = color; Offset = offset; Text = text; ToolTip = toolTip;
            }
        }
    }

    /// <summary>3-D pie chart drawn with GDI+, with its legend below.</summary>
    public class PieChartControl : Control
    {
        public class BackgroundProperties
        {
            public Color Color1 { get; set; } = Color.White;
            public Color Color2 { get; set; } = Color.White;
            public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Vertical;
            public bool Transparent { get; set; } = true;
        }

        public class LegendProperties
        {
            public bool Visible { get; set; } = true;
            public TPosition Position { get; set; } = TPosition.Bottom;
            public Font Font { get; set; } = new Font("Arial", 7F);
            public Color TextColor { get; set; } = Color.Black;
            public Color TextShadowColor { get; set; } = Color.Transparent;
            public int TextShadowDepth { get; set; }
            public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
            public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
            public string TextFormatString { get; set; } = "<Text>";
            public Color BackgroundColor1 { get; set; } = Color.Transparent;
            public Color BackgroundColor2 { get; set; } = Color.Transparent;
            public LinearGradientMode BackgroundGradientMode { get; set; } = LinearGradientMode.Vertical;
            public Color BackgroundBorderColor { get; set; } = Color.Gray;
            public int BackgroundBorderWidth { get; set; } = 1;
            public Padding Margin { get; set; }
            public int GraphMargin { get; set; }
            public int ItemWidth { get; set; } = 150;
        }

        public class TitleProperties
        {
            public bool Visible { get; set; } = true;
            public string Text { get; set; } = "";
            public Font Font { get; set; } = new Font("Arial", 9F, FontStyle.Bold);
            public Color TextColor { get; set; } = Color.Black;
            public Color ShadowColor { get; set; } = Color.Transparent;
            public int ShadowDepth { get; set; }
            public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
            public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
            public GfxLib.TTextAligment Aligment { get; set; } = GfxLib.TTextAligment.Center;
            public Padding Margin { get; set; }
            public int GraphMargin { get; set; }
        }

        public BackgroundProperties Background { get; } = new BackgroundProperties();
        public LegendProperties Legend { get; } = new LegendProperties();
        public TitleProperties Title { get; } = new TitleProperties();
        /// <summary>
        /// The list order sets both the legend order and the order of the slices from InitialAngle.
        /// Changes show only on the next paint, for example after RefreshPie.
        /// </summary>
        public List<Data.PieValue> PieData { get; } = new List<Data.PieValue>();

        /// <summary>
        /// Draws a translucent full stack of ellipses under the slices; the same stack is drawn
        /// when the total is zero or less.
        /// </summary>
        public bool DrawGhostGraph { get; set; }
        public Color GhostGraphColor { get; set; } = Color.FromArgb(200, 250, 250, 250);
        /// <summary>
        /// When true, the pie fills the whole area and drops the 0.6 height ratio, so it may be
        /// stretched.
        /// </summary>
        public bool FitChart { get; set; }
        public bool HideText { get; set; }
        public float EdgeLineWidth { get; set; } = 1F;
        public EdgeColorType EdgeColorType { get; set; } = EdgeColorType.SurfaceColor;
        public ShadowStyle ShadowStyle { get; set; } = ShadowStyle.GradualShadow;
        /// <summary>
        /// The start angle of the first slice, in degrees, measured as GDI+ pie angles are. SliceAt
        /// subtracts it so that hits match the drawing.
        /// </summary>
        public float InitialAngle { get; set; }
        /// <summary>
        /// The height of the side as a fraction of the width; DrawPie treats a negative value as 0.
        /// </summary>
        public float SliceRelativeHeight { get; set; } = 0.1F;
        public Padding ContentMargin { get; set; }
        public Padding GraphMargin { get; set; }
        /// <summary>
        /// "&lt;Value&gt;" and "&lt;Text&gt;" are replaced by FormatText.
        /// </summary>
        public string TextFormatString { get; set; } = "<Value>";
        public string ValueFormatString { get; set; } = "0.00";
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;

        private readonly ToolTip _ToolTip = new ToolTip();
        private Data.PieValue _ToolTipSlice;
        /// <summary>
        /// The top ellipse of the last DrawPie, before any slice offset, so a pulled-out slice is
        /// hit-tested at its unmoved place.
        /// </summary>
        private RectangleF _PieRect;

        public bool OnlyOneRotation { get; set; }
        public int RotationInterval { get; set; } = 100;
        public bool Rotation { get; set; }

        public PieChartControl()
        {
            // Double buffering and ResizeRedraw make each resize repaint the whole chart without
            // flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public void RefreshPie()
        {
            Invalidate();
        }

        private decimal Total
        {
            // Negative and zero values are left out, so the sweeps of the drawn slices add up to
            // 360 degrees.
            get { decimal t = 0; foreach (Data.PieValue v in PieData) if (v.Value > 0) t += v.Value; return t; }
        }

        private string FormatText(string format, Data.PieValue v)
        {
            // A null format gives ""; the value uses ValueFormatString with the current culture.
            return (format ?? "").Replace("<Value>", v.Value.ToString(ValueFormatString)).Replace("<Text>", v.Text ?? "");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode;
            g.CompositingQuality = CompositingQuality;
            g.InterpolationMode = InterpolationMode;
            Rectangle area = Deflate(ClientRectangle, ContentMargin);
            // A ContentMargin larger than the control gives a negative size, and nothing is drawn.
            if (area.Width <= 0 || area.Height <= 0) return;
            if (Legend.Visible && PieData.Count > 0)
            {
                // The item width is clamped between 20 and the inner width. Example: width 400, no
                // margin, ItemWidth 150 gives itemW 150 and perRow 2; 5 items then need 3 rows.
                int itemW = Math.Max(20, Math.Min(Legend.ItemWidth, area.Width - Legend.Margin.Horizontal));
                int perRow = Math.Max(1, (area.Width - Legend.Margin.Horizontal) / itemW);
                int rows = (PieData.Count + perRow - 1) / perRow;
                int lineH = Legend.Font.Height + 4;
                int h = rows * lineH + Legend.Margin.Vertical;
                // Only as many columns as there are items are used, so 1 item gives a legend one
                // item wide, centred by lr.
                int w = Math.Min(PieData.Count, perRow) * itemW + Legend.Margin.Horizontal;
                Rectangle lr = new Rectangle(area.X + (area.Width - w) / 2, area.Bottom - h, w, h);
                if (lr.Width > 0 && lr.Height > 0)
                    using (LinearGradientBrush b = new LinearGradientBrush(lr, Legend.BackgroundColor1, Legend.BackgroundColor2, Legend.BackgroundGradientMode))
                        g.FillRectangle(b, lr);
                if (Legend.BackgroundBorderWidth > 0)
                    using (Pen p = new Pen(Legend.BackgroundBorderColor, Legend.BackgroundBorderWidth))
                        g.DrawRectangle(p, lr.X, lr.Y, lr.Width - 1, lr.Height - 1);
                g.TextRenderingHint = Legend.TextRendering;
                using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = Legend.TextTrimming, FormatFlags = StringFormatFlags.NoWrap })
                    for (int i = 0; i < PieData.Count; i++)
                    {
                        // Items fill rows left to right: item i sits in column i % perRow and row
                        // i / perRow.
                        Rectangle ir = new Rectangle(lr.X + Legend.Margin.Left + (i % perRow) * itemW, lr.Y + Legend.Margin.Top + (i / perRow) * lineH, itemW, lineH);
                        // The colour box is a square 6 pixels shorter than the line, with a
                        // 3-pixel gap above.
                        int box = lineH - 6;
                        using (SolidBrush b = new SolidBrush(PieData[i].Color))
                            g.FillRectangle(b, ir.X + 2, ir.Y + 3, box, box);
                        g.DrawRectangle(Pens.Gray, ir.X + 2, ir.Y + 3, box, box);
                        Rectangle txt = new Rectangle(ir.X + box + 6, ir.Y, ir.Width - box - 8, ir.Height);
                        MiscCtrl.CtrlPaint.Text(g, FormatText(Legend.TextFormatString, PieData[i]), Legend.Font, Legend.TextColor, txt, sf, Legend.TextShadowColor, Legend.TextShadowDepth);
                    }
                // The legend height plus Legend.GraphMargin is taken off the bottom, so the pie is
                // drawn above the legend.
                area.Height -= h + Legend.GraphMargin;
            }

            area = Deflate(area, GraphMargin);
            if (area.Width <= 4 || area.Height <= 4) return;
            DrawPie(g, area);
        }

        private void DrawPie(Graphics g, Rectangle area)
        {
            // The pie is seen tilted: an ellipse of height ratio 0.6, standing on a side
            // SliceRelativeHeight of its width tall.
            float w = area.Width, h = area.Height;
            float depthRatio = Math.Max(0F, SliceRelativeHeight);
            if (!FitChart)
            {
                // Example: area 200×150 with a ratio of 0.1 gives w = min(200, 150/0.7) = 200 and
                // h = 140.
                w = Math.Min(w, h / (0.6F + depthRatio));
                h = w * (0.6F + depthRatio);
            }
            // Continuing the example: depth = 140 × 0.1 / 0.7 = 20, and the top ellipse is 120
            // high, 0.6 of the width.
            float depth = h * depthRatio / (0.6F + depthRatio);
            // The top face is centred in the area and is depth shorter than h; the side layers
            // fill the gap below it.
            RectangleF top = new RectangleF(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h - depth);
            _PieRect = top;
            decimal total = Total;
            if (DrawGhostGraph || total <= 0)
                using (SolidBrush b = new SolidBrush(GhostGraphColor))
                    for (float d = depth; d >= 0; d -= 1F)
                        g.FillEllipse(b, top.X, top.Y + d, top.Width, top.Height);
            if (total <= 0) return;

            List<float[]> slices = new List<float[]>();
            RectangleF[] rects = new RectangleF[PieData.Count];
            float start = InitialAngle;
            for (int i = 0; i < PieData.Count; i++)
            {
                Data.PieValue v = PieData[i];
                // A null entry keeps slices indexed like PieData and rects.
                if (v.Value <= 0) { slices.Add(null); continue; }
                // Example: values 1 and 3 give a total of 4 and sweeps of 90 and 270 degrees.
                float sweep = (float)(v.Value / total * 360M);
                slices.Add(new[] { start, sweep });
                rects[i] = SliceRect(top, slices[i], v.Offset);
                start += sweep;
            }
            // Sides first, from the back, each layer a little lighter toward the top (gradual shadow).
            for (float d = depth; d >= 1F; d -= 1F)
            {
                // Example: with a depth of 20, the bottom layer (d = 20) gets a factor of 0.55 and
                // the top one (d = 1) gets 0.7875. Each higher layer is painted over the lower
                // ones.
                float shade = 0.55F + 0.25F * (1F - d / Math.Max(1F, depth));
                for (int i = 0; i < PieData.Count; i++)
                {
                    if (slices[i] == null) continue;
                    RectangleF r = rects[i];
                    using (SolidBrush b = new SolidBrush(Shade(PieData[i].Color, shade)))
                        g.FillPie(b, r.X, r.Y + d, r.Width, r.Height, slices[i][0], Math.Max(0.5F, slices[i][1]));
                }
            }
            g.TextRenderingHint = TextRendering;
            // The top faces go on last, so they cover the side layers under them.
            for (int i = 0; i < PieData.Count; i++)
            {
                if (slices[i] == null) continue;
                RectangleF r = rects[i];
                using (SolidBrush b = new SolidBrush(PieData[i].Color))
                    g.FillPie(b, r.X, r.Y, r.Width, r.Height, slices[i][0], Math.Max(0.5F, slices[i][1]));
                if (EdgeLineWidth > 0)
                    using (Pen p = new Pen(Shade(PieData[i].Color, 0.7F), EdgeLineWidth))
                        g.DrawPie(p, r.X, r.Y, r.Width, r.Height, slices[i][0], Math.Max(0.5F, slices[i][1]));
            }
            if (HideText) return;
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                for (int i = 0; i < PieData.Count; i++)
                {
                    if (slices[i] == null) continue;
                    RectangleF r = rects[i];
                    // Each label is centred on the slice's middle angle, at 32% of the radius.
                    double mid = (slices[i][0] + slices[i][1] / 2) * Math.PI / 180;
                    float cx = r.X + r.Width / 2 + (float)Math.Cos(mid) * r.Width * 0.32F;
                    float cy = r.Y + r.Height / 2 + (float)Math.Sin(mid) * r.Height * 0.32F;
                    // Labels use the control's Font in black, not the legend settings.
                    g.DrawString(FormatText(TextFormatString, PieData[i]), Font, Brushes.Black, cx, cy, sf);
                }
        }

        private static RectangleF SliceRect(RectangleF top, float[] slice, int offset)
        {
            if (offset == 0) return top;
            double mid = (slice[0] + slice[1] / 2) * Math.PI / 180;
            // RectangleF is a struct, so the caller's top rectangle is left unmoved; only this
            // copy is offset.
            top.Offset((float)Math.Cos(mid) * offset, (float)Math.Sin(mid) * offset);
            return top;
        }

        private static Color Shade(Color c, float f)
        {
            // Alpha is kept and each channel is multiplied. A factor of 1 or less stays in range;
            // for example, 200 × 0.7 gives 140.
            return Color.FromArgb(c.A, (int)(c.R * f), (int)(c.G * f), (int)(c.B * f));
        }

        private static Rectangle Deflate(Rectangle r, Padding p)
        {
            // A padding larger than r gives a negative width or height, which the callers check.
            return new Rectangle(r.X + p.Left, r.Y + p.Top, r.Width - p.Horizontal, r.Height - p.Vertical);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Data.PieValue hit = SliceAt(e.Location);
            // The tool tip is reset only when the pointer moves onto another slice or off the pie.
            if (hit != _ToolTipSlice)
            {
                _ToolTipSlice = hit;
                _ToolTip.SetToolTip(this, hit == null ? "" : hit.ToolTip + " : " + hit.Value.ToString(ValueFormatString));
            }
        }

        private Data.PieValue SliceAt(Point p)
        {
            decimal total = Total;
            if (total <= 0 || _PieRect.Width <= 0 || _PieRect.Height <= 0) return null;
            // The pointer position is scaled so that the ellipse becomes the unit circle; any
            // point with dx² + dy² > 1 lies outside it.
            double dx = (p.X - (_PieRect.X + _PieRect.Width / 2)) / (_PieRect.Width / 2);
            double dy = (p.Y - (_PieRect.Y + _PieRect.Height / 2)) / (_PieRect.Height / 2);
            if (dx * dx + dy * dy > 1) return null;
            // Angle measured on the ellipse's parameter, as FillPie sweeps it.
            double a = Math.Atan2(dy * _PieRect.Height, dx * _PieRect.Width) * 180 / Math.PI;
            // The angle is normalised to [0, 360) from InitialAngle. Example: −30 with
            // InitialAngle 0 gives 330.
            a = ((a - InitialAngle) % 360 + 360) % 360;
            double start = 0;
            // This walk uses the same order, the same skip of values that are not positive and the
            // same sweeps as DrawPie, so the angles line up.
            foreach (Data.PieValue v in PieData)
            {
                if (v.Value <= 0) continue;
                double sweep = (double)(v.Value / total) * 360;
                if (a >= start && a < start + sweep) return v;
                start += sweep;
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // The ToolTip is created by the control and belongs to it, so it is disposed here.
            if (disposing) _ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
