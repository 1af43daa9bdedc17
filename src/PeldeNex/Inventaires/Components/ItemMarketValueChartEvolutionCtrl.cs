/*
 * Draws a line chart of one item's market values over time for the open file. Setting ItemId
 * reloads the values at once. Setting Title only repaints. RefreshChart fills Values in date
 * order, and OnPaint turns them into points. The x axis is scaled by date ticks and the y axis by
 * the minimum and maximum amounts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AppLib;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>Line chart of an item's market values over time (MARKETVALUE rows by ValueDate).</summary>
    public class ItemMarketValueChartEvolutionCtrl : UserControl
    {
        /// <summary>
        /// Date and amount pairs in ascending ValueDate order, then by Id; OnPaint relies on this
        /// order for its first and last dates.
        /// </summary>
        private readonly List<KeyValuePair<DateTime, decimal>> Values = new List<KeyValuePair<DateTime, decimal>>();
        private int _ItemId = -1;
        private string _Title = "";

        public ItemMarketValueChartEvolutionCtrl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Font = new Font("Arial", 7.5F);
        }

        public int ItemId { get { return _ItemId; } set { _ItemId = value; RefreshChart(); } }
        public string Title { get { return _Title; } set { _Title = value ?? ""; Invalidate(); } }

        /// <summary>Reloads the item's values and redraws.</summary>
        public void RefreshChart()
        {
            Values.Clear();
            // The list stays empty in the designer, when no database is open, or when ItemId is
            // -1, and the chart then shows "Aucune valeur". Rows with a null Amount are plotted at
            // 0.
            if (_ItemId != -1 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                MiscCtrl.SqlParam.Read("SELECT [ValueDate],[Amount] FROM [MARKETVALUE] WHERE [Id_File]=@p0 AND [Id_Item]=@p1 AND [ValueDate] IS NOT NULL ORDER BY [ValueDate], [Id]",
                    dr => Values.Add(new KeyValuePair<DateTime, decimal>(Convert.ToDateTime(dr["ValueDate"]), dr["Amount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Amount"]))),
                    AppData.Id_File, _ItemId);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(_Title, bold, Brushes.Black, 2, 2);
                // top sits below the title line. bottom leaves one line of the font plus a margin
                // for the date labels under the axis.
                int top = (int)g.MeasureString("Ag", bold).Height + 6, bottom = Height - (int)Font.GetHeight() - 6;
                if (Values.Count == 0)
                {
                    g.DrawString("Aucune valeur", Font, Brushes.Gray, 4, top);
                    return;
                }
                decimal min = decimal.MaxValue, max = decimal.MinValue;
                foreach (var v in Values) { min = Math.Min(min, v.Value); max = Math.Max(max, v.Value); }
                string sMax = max.ToString("N0"), sMin = min.ToString("N0");
                // The left margin fits the wider of the min and max labels, so the y labels never
                // overlap the axis.
                int left = (int)Math.Max(g.MeasureString(sMax, Font).Width, g.MeasureString(sMin, Font).Width) + 6, right = Width - 8;
                // If the plot area is under 10 pixels either way, only the title is drawn.
                if (bottom - top < 10 || right - left < 10) return;
                g.DrawLine(Pens.Gray, left, top, left, bottom);
                g.DrawLine(Pens.Gray, left, bottom, right, bottom);
                g.DrawString(sMax, Font, Brushes.DimGray, 2, top - 4);
                g.DrawString(sMin, Font, Brushes.DimGray, 2, bottom - Font.GetHeight());
                g.DrawString(Values[0].Key.ToShortDateString(), Font, Brushes.DimGray, left, bottom + 2);
                if (Values.Count > 1)
                {
                    string last = Values[Values.Count - 1].Key.ToShortDateString();
                    g.DrawString(last, Font, Brushes.DimGray, right - g.MeasureString(last, Font).Width, bottom + 2);
                }
                long t0 = Values[0].Key.Ticks, dt = Values[Values.Count - 1].Key.Ticks - t0;
                PointF[] pts = new PointF[Values.Count];
                for (int i = 0; i < pts.Length; i++)
                {
                    // X follows the date. Example: left 40, right 200, dates spanning 10 days, a
                    // point on day 5 gives x = 40 + 0.5 × 160 = 120. If all dates are equal, a
                    // single point is centred and several points are spread evenly by index.
                    float x = dt == 0 ? (Values.Count == 1 ? (left + right) / 2f : left + (right - left) * i / (float)(Values.Count - 1)) : left + (float)((Values[i].Key.Ticks - t0) / (double)dt * (right - left));
                    // Y follows the amount. Example: min 100, max 300, top 20, bottom 120, a value
                    // of 200 gives y = 120 − 0.5 × 100 = 70. Equal amounts sit on the middle line.
                    float y = max == min ? (top + bottom) / 2f : bottom - (float)((Values[i].Value - min) / (max - min)) * (bottom - top);
                    pts[i] = new PointF(x, y);
                }
                using (Pen p = new Pen(Color.SteelBlue, 2))
                    if (pts.Length > 1) g.DrawLines(p, pts);
                foreach (PointF pt in pts) g.FillEllipse(Brushes.SteelBlue, pt.X - 3, pt.Y - 3, 6, 6);
            }
        }
    }
}
