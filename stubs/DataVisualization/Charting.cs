// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's build of that assembly throws NotImplementedException in ChartAreas.Add and Series.Add,
// so this small GDI+ chart, with the members the item sheet's designer sets, is compiled instead.
// The program gives its series no points: it draws the empty chart areas, their grids and borders.
using System;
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
    public enum AxisArrowStyle { Lines }
    public enum GradientStyle { DiagonalLeft }
    public enum ChartColorPalette { Pastel }
    public enum SeriesChartType { Spline }
    public enum MarkerStyle { Square }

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
    }

    public class Chart : Control, ISupportInitialize
    {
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

        /// <summary>
        /// Only the chart areas, their grids and the borders are painted. The Series collection is
        /// never read, so this stub draws no points, legend or axis labels, unlike the .NET chart,
        /// which draws all of them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Initializing || Width <= 0 || Height <= 0) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (!BackSecondaryColor.IsEmpty && BackColor.A > 0)
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, BackColor, BackSecondaryColor, LinearGradientMode.Vertical))
                    g.FillRectangle(b, ClientRectangle);
            // Areas are stacked one above another in equal shares of the control's height. Two
            // areas in a 300-pixel control get 150 pixels each, inset to 140. The .NET chart
            // instead places areas automatically or by each area's Position property, which this
            // stub lacks.
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                int h = Height / ChartAreas.Count;
                PaintArea(g, ChartAreas[i], new Rectangle(4, i * h + 4, Width - 10, h - 10));
            }
            if (BorderlineWidth > 0)
                using (Pen p = new Pen(BorderlineColor, BorderlineWidth) { DashStyle = Dash(BorderlineDashStyle) })
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        private static void PaintArea(Graphics g, ChartArea a, Rectangle plot)
        {
            if (plot.Width <= 2 || plot.Height <= 2) return;
            // The area background always fades to white along the forward diagonal, whatever
            // BackGradientStyle holds. The .NET chart takes the gradient's direction from
            // BackGradientStyle and its second colour from the area's BackSecondaryColor.
            if (!a.BackColor.IsEmpty)
                using (LinearGradientBrush b = new LinearGradientBrush(plot, a.BackColor, Color.FromArgb(a.BackColor.A, Color.White), LinearGradientMode.ForwardDiagonal))
                    g.FillRectangle(b, plot);
            // The grid always has four equal divisions on each axis. Interval, IntervalOffset and
            // their types are stored but never used here, whereas the .NET chart spaces its grid
            // lines by them.
            using (Pen gx = new Pen(a.AxisX.MajorGrid.LineColor) { DashStyle = Dash(a.AxisX.MajorGrid.LineDashStyle) })
            using (Pen gy = new Pen(a.AxisY.MajorGrid.LineColor) { DashStyle = Dash(a.AxisY.MajorGrid.LineDashStyle) })
                for (int i = 0; i <= 4; i++)
                {
                    g.DrawLine(gx, plot.X + plot.Width * i / 4F, plot.Y, plot.X + plot.Width * i / 4F, plot.Bottom);
                    g.DrawLine(gy, plot.X, plot.Y + plot.Height * i / 4F, plot.Right, plot.Y + plot.Height * i / 4F);
                }
            if (a.AxisX.LineWidth > 0)
                using (Pen p = new Pen(a.AxisX.LineColor, a.AxisX.LineWidth)) g.DrawLine(p, plot.X, plot.Bottom, plot.Right, plot.Bottom);
            if (a.AxisY.LineWidth > 0)
                using (Pen p = new Pen(a.AxisY.LineColor, a.AxisY.LineWidth)) g.DrawLine(p, plot.X, plot.Y, plot.X, plot.Bottom);
            if (a.BorderWidth > 0)
                using (Pen p = new Pen(a.BorderColor, a.BorderWidth) { DashStyle = Dash(a.BorderDashStyle) })
                    g.DrawRectangle(p, plot);
        }
    }
}
