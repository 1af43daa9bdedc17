// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's build of that assembly throws NotImplementedException in ChartAreas.Add and Series.Add,
// so this small GDI+ chart, with the members the item sheet's designer sets, is compiled instead:
// chart areas with axes, grids and strip lines, and spline series with markers and shadow.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartImageAlignmentStyle { Center }
    public enum ChartDashStyle { Solid, Dash }
    public enum DateTimeIntervalType { Auto, Number, Milliseconds }
    public enum StartFromZero { No }
    public enum AxisArrowStyle { None, Lines }
    public enum GradientStyle { None, DiagonalLeft }
    public enum ChartColorPalette { Pastel }
    public enum SeriesChartType { Spline }
    public enum MarkerStyle { None, Square }

    [Flags]
    public enum LabelAutoFitStyles
    {
        IncreaseFont = 1,
        DecreaseFont = 2,
        StaggeredLabels = 4,
        LabelsAngleStep30 = 8,
        LabelsAngleStep45 = 16,
        LabelsAngleStep90 = 32,
        WordWrap = 64
    }

    public class BorderSkin { public int BorderWidth { get; set; } = 1; }

    public class ChartArea3DStyle
    {
        public int PointDepth { get; set; } = 100;
        public int PointGapDepth { get; set; } = 100;
        public int WallWidth { get; set; } = 7;
    }

    public class Grid
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark { public Color LineColor { get; set; } = Color.Black; }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public string Format { get; set; } = "";
    }

    public class AxisScaleBreakStyle
    {
        public StartFromZero StartFromZero { get; set; }
        public Color LineColor { get; set; } = Color.Black;
    }

    public class StripLine
    {
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class ChartCursor { public Color LineColor { get; set; } = Color.Red; }

    public class Axis
    {
        public double Crossing { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public double LogarithmBase { get; set; } = 10;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public float MaximumAutoSize { get; set; } = 75F;
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
        public AxisArrowStyle ArrowStyle { get; set; }
        public Color InterlacedColor { get; set; } = Color.Empty;
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public ChartCursor CursorX { get; } = new ChartCursor();
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint AddXY(double x, double y)
        {
            DataPoint p = new DataPoint(x, y);
            Add(p);
            return p;
        }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public string LegendText { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Pastel =
        {
            Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue,
            Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan
        };

        private bool _Initializing;

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderlineWidth { get; set; } = 1;
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { _Initializing = true; }
        public void EndInit() { _Initializing = false; Invalidate(); }

        private static DashStyle Dash(ChartDashStyle s) { return s == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Initializing) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (!BackSecondaryColor.IsEmpty && BackColor.A > 0 && Width > 0 && Height > 0)
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, BackColor, BackSecondaryColor, LinearGradientMode.Vertical))
                    g.FillRectangle(b, ClientRectangle);
            if (ChartAreas.Count > 0)
            {
                int h = Height / ChartAreas.Count;
                for (int i = 0; i < ChartAreas.Count; i++)
                    PaintArea(g, ChartAreas[i], new Rectangle(0, i * h, Width, h));
            }
            if (BorderlineWidth > 0)
                using (Pen p = new Pen(BorderlineColor, BorderlineWidth) { DashStyle = Dash(BorderlineDashStyle) })
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        private void PaintArea(Graphics g, ChartArea a, Rectangle bounds)
        {
            List<Series> series = new List<Series>();
            foreach (Series s in Series)
                if (s.ChartArea == a.Name || (s.ChartArea == "" && a == ChartAreas[0])) series.Add(s);
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Series s in series)
                foreach (DataPoint p in s.Points)
                {
                    minX = Math.Min(minX, p.XValue); maxX = Math.Max(maxX, p.XValue);
                    minY = Math.Min(minY, p.YValues[0]); maxY = Math.Max(maxY, p.YValues[0]);
                }
            bool data = minX <= maxX;
            if (!data) { minX = 0; maxX = 1; minY = 0; maxY = 1; }
            if (a.AxisY.IsStartedFromZero) minY = Math.Min(0, minY);
            if (a.AxisX.IsStartedFromZero) minX = Math.Min(0, minX);
            if (maxX == minX) maxX = minX + 1;
            if (maxY == minY) maxY = minY + 1;

            Font yFont = a.AxisY.LabelStyle.Font;
            int left = a.AxisY.LabelStyle.Enabled ? (int)g.MeasureString(maxY.ToString(a.AxisY.LabelStyle.Format), yFont).Width + 4 : 4;
            int bottom = a.AxisX.LabelStyle.Enabled ? a.AxisX.LabelStyle.Font.Height + 4 : 4;
            Rectangle plot = new Rectangle(bounds.X + left, bounds.Y + 4, bounds.Width - left - 6, bounds.Height - bottom - 6);
            if (plot.Width <= 2 || plot.Height <= 2) return;

            if (!a.BackColor.IsEmpty)
            {
                if (a.BackGradientStyle == GradientStyle.DiagonalLeft)
                    using (LinearGradientBrush b = new LinearGradientBrush(plot, a.BackColor, Color.FromArgb(a.BackColor.A, Color.White), LinearGradientMode.ForwardDiagonal))
                        g.FillRectangle(b, plot);
                else
                    using (SolidBrush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, plot);
            }
            Func<double, float> px = x => plot.X + (float)((x - minX) / (maxX - minX) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((y - minY) / (maxY - minY) * plot.Height);

            using (Pen gx = new Pen(a.AxisX.MajorGrid.LineColor) { DashStyle = Dash(a.AxisX.MajorGrid.LineDashStyle) })
            using (Pen gy = new Pen(a.AxisY.MajorGrid.LineColor) { DashStyle = Dash(a.AxisY.MajorGrid.LineDashStyle) })
                for (int i = 0; i <= 4; i++)
                {
                    float x = plot.X + plot.Width * i / 4F, y = plot.Y + plot.Height * i / 4F;
                    g.DrawLine(gx, x, plot.Y, x, plot.Bottom);
                    g.DrawLine(gy, plot.X, y, plot.Right, y);
                    if (a.AxisY.LabelStyle.Enabled)
                        g.DrawString((maxY - (maxY - minY) * i / 4).ToString(a.AxisY.LabelStyle.Format), yFont, Brushes.Black, bounds.X + 1, y - yFont.Height / 2F);
                    if (a.AxisX.LabelStyle.Enabled)
                        g.DrawString((minX + (maxX - minX) * i / 4).ToString(a.AxisX.LabelStyle.Format), a.AxisX.LabelStyle.Font, Brushes.Black, x - 6, plot.Bottom + 2);
                }
            foreach (StripLine sl in a.AxisX.StripLines)
                if (!sl.BackColor.IsEmpty)
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(60, sl.BackColor)))
                        g.FillRectangle(b, plot.X, plot.Y, 2, plot.Height);
            if (a.AxisX.LineWidth > 0)
                using (Pen p = new Pen(a.AxisX.LineColor, a.AxisX.LineWidth)) g.DrawLine(p, plot.X, plot.Bottom, plot.Right, plot.Bottom);
            if (a.AxisY.LineWidth > 0)
                using (Pen p = new Pen(a.AxisY.LineColor, a.AxisY.LineWidth)) g.DrawLine(p, plot.X, plot.Y, plot.X, plot.Bottom);
            if (a.BorderWidth > 0)
                using (Pen p = new Pen(a.BorderColor, a.BorderWidth) { DashStyle = Dash(a.BorderDashStyle) })
                    g.DrawRectangle(p, plot);

            for (int k = 0; k < series.Count; k++)
            {
                Series s = series[k];
                if (s.Points.Count == 0) continue;
                PointF[] pts = new PointF[s.Points.Count];
                for (int i = 0; i < pts.Length; i++) pts[i] = new PointF(px(s.Points[i].XValue), py(s.Points[i].YValues[0]));
                Color c = s.Color.IsEmpty ? Pastel[k % Pastel.Length] : s.Color;
                if (s.ShadowOffset > 0)
                {
                    PointF[] sh = Array.ConvertAll(pts, p => new PointF(p.X + s.ShadowOffset, p.Y + s.ShadowOffset));
                    using (Pen p = new Pen(s.ShadowColor, 2)) if (sh.Length > 1) g.DrawCurve(p, sh);
                }
                using (Pen p = new Pen(c, 2)) if (pts.Length > 1) g.DrawCurve(p, pts);
                if (s.MarkerStyle == MarkerStyle.Square)
                    using (SolidBrush b = new SolidBrush(c))
                    using (Pen p = new Pen(s.BorderColor.IsEmpty ? c : s.BorderColor))
                        foreach (PointF pt in pts)
                        {
                            g.FillRectangle(b, pt.X - 2.5F, pt.Y - 2.5F, 5, 5);
                            g.DrawRectangle(p, pt.X - 2.5F, pt.Y - 2.5F, 5, 5);
                        }
            }
        }
    }
}
