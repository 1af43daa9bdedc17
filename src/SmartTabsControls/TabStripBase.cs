/*
 * Lays out and draws owner-drawn tabs along a band that each subclass supplies, together with the
 * tabs (through ITab), the look, and what a click does. ComputeTabs fills TabRects and TabIndexes.
 * HitTab, hover tracking and click selection then read those lists until the next call, so
 * subclasses run ComputeTabs in OnPaint before drawing the tabs. OwnedCollection reports each
 * inserted item to its owner so the owner can adopt it. Setters that change sizes call Changed,
 * which lays out and repaints; setters that only change the look call Invalidate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls
{
    /// <summary>Items of a control (tabs, pages) whose owner is told of each item added.</summary>
    public class OwnedCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        /// <summary>
        /// Called with each item after it has been inserted.
        /// </summary>
        private readonly Action<T> _Added;
        internal OwnedCollection(Action<T> added) { _Added = added; }
        /// <summary>
        /// Collection&lt;T&gt;.Add and Insert both go through InsertItem. The callback runs after
        /// the base insert, so the item is already in the list when the owner is told.
        /// </summary>
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _Added(item); }
    }

    /// <summary>
    /// Tab strip mechanics shared by TabsPanels and TabsCtrl: tab rectangles along a band, hover
    /// tracking, click selection, scrolling when the tabs overflow, and the two tab looks
    /// (Origin: rounded coloured tabs; WebFlat: flat tabs with a coloured line).
    /// </summary>
    [ToolboxItem(false)]
    public abstract class TabStripBase : Control
    {
        /// <summary>
        /// TabRects and TabIndexes run in parallel: entry k is the rectangle of tab TabIndexes[k].
        /// They hold only the tabs placed by the last ComputeTabs.
        /// </summary>
        protected readonly List<Rectangle> TabRects = new List<Rectangle>();
        protected readonly List<int> TabIndexes = new List<int>();
        /// <summary>
        /// Tab index (not position in TabRects) under the mouse, or -1 when there is none.
        /// </summary>
        protected int Hover = -1;
        /// <summary>
        /// Index of the first tab ComputeTabs may place. Subclasses move it to scroll, and
        /// ComputeTabs resets it to 0 whenever all tabs fit.
        /// </summary>
        protected int FirstVisible = 0;
        protected bool Overflow = false;

        protected TabStripBase()
        {
            // ResizeRedraw repaints on every resize, which is when ComputeTabs recomputes the tab
            // rectangles.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Ctrls.Properties.Border Border { get; } = new Ctrls.Properties.Border();
        public Ctrls.Properties.Shadow Shadow { get; } = new Ctrls.Properties.Shadow();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebFlatProperties WebFlatAppearance { get; } = new WebFlatProperties();

        /// <summary>
        /// Only EmptySpaceWidth and TabsWidth change the geometry, so only their setters call
        /// Changed; the others just repaint.
        /// </summary>
        private int _EmptySpaceWidth, _ShadowDepth = 1, _TabsShadowWidth = 2, _TabsWidth = 20;
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        /// <summary>Free space before the first tab.</summary>
        public int EmptySpaceWidth { get { return _EmptySpaceWidth; } set { _EmptySpaceWidth = value; Changed(); } }
        /// <summary>Depth of the tab texts' shadow.</summary>
        public int ShadowDepth { get { return _ShadowDepth; } set { _ShadowDepth = value; Invalidate(); } }
        public Color ShadowColor { get { return _ShadowColor; } set { _ShadowColor = value; Invalidate(); } }
        /// <summary>Width of the shadow each tab casts on its right.</summary>
        public int TabsShadowWidth { get { return _TabsShadowWidth; } set { _TabsShadowWidth = value; Invalidate(); } }
        /// <summary>Thickness of the tab band.</summary>
        public int TabsWidth { get { return _TabsWidth; } set { _TabsWidth = value; Changed(); } }
        public TextRenderingHint TextRendering { get { return _TextRendering; } set { _TextRendering = value; Invalidate(); } }
        public StringTrimming TextTrimming { get { return _TextTrimming; } set { _TextTrimming = value; Invalidate(); } }

        protected abstract int Count { get; }
        internal abstract ITab Tab(int i);
        protected abstract Rectangle Band { get; }
        protected abstract bool WebFlat { get; }
        protected abstract bool FreeEdgeAtBottom { get; }
        protected abstract int FixedTabWidth { get; }
        /// <summary>
        /// Blank space added on each side of the text when a tab's width is measured.
        /// </summary>
        protected virtual int TextMargin { get { return 6; } }
        /// <summary>
        /// Room reserved at the band's right end for scroll buttons when the tabs overflow; 0
        /// reserves nothing.
        /// </summary>
        protected virtual int ScrollButtonsWidth { get { return 0; } }
        protected abstract void TabClicked(int index);

        protected virtual void Changed()
        {
            // Layout comes before the repaint so that subclass layout, such as page bounds, is up
            // to date when the control is drawn.
            PerformLayout();
            Invalidate();
        }

        internal void TabChangedLook()
        {
            Changed();
        }

        protected int TabHeight
        {
            // In WebFlat the tab height is capped by TabsSize.Height; for example, a band 30 high
            // with TabsSize.Height 24 gives 24-pixel tabs.
            get { return WebFlat ? Math.Min(Band.Height, WebFlatAppearance.TabsSize.Height) : Band.Height; }
        }

        private int MeasureTab(Graphics g, ITab t)
        {
            // Widths are chosen in this order: a fixed WebFlat size, then a positive FixedTabWidth
            // in the Origin look, then a width measured from the text.
            if (WebFlat && !WebFlatAppearance.AutoTabsWidth) return WebFlatAppearance.TabsSize.Width;
            if (!WebFlat && FixedTabWidth > 0) return FixedTabWidth;
            Font f = t.Font1 ?? Font;
            // Example: text measuring 40.3 px with TextMargin 6 gives 41 + 12 = 53.
            int w = (int)Math.Ceiling(g.MeasureString(t.Text1 ?? "", f).Width) + 2 * TextMargin;
            if (WebFlat)
            {
                // In WebFlat a visible grip adds its X offset plus 4: a grip at X 5 turns 53 into
                // 62. The second text only widens the tab when it has both text and a font.
                w += WebFlatAppearance.GripVisible ? WebFlatAppearance.GripLocation.X + 4 : 0;
                if (!string.IsNullOrEmpty(t.Text2) && t.Font2 != null)
                    w = Math.Max(w, (int)Math.Ceiling(g.MeasureString(t.Text2, t.Font2).Width) + 2 * TextMargin);
            }
            // No tab is ever narrower than 12 px, even with empty text.
            return Math.Max(w, 12);
        }

        /// <summary>Places the shown tabs from FirstVisible on, left to right along the band.</summary>
        protected void ComputeTabs(Graphics g)
        {
            // The lists are cleared first, so an empty band leaves no stale rectangles and HitTab
            // then finds nothing.
            TabRects.Clear();
            TabIndexes.Clear();
            Rectangle band = Band;
            if (band.Width <= 0 || band.Height <= 0) return;
            int h = TabHeight;
            // Tabs hug the band's top edge when their free edge is at the bottom, and its bottom
            // edge otherwise.
            int y = FreeEdgeAtBottom ? band.Y : band.Bottom - h;
            int x = band.X + Math.Max(0, _EmptySpaceWidth);
            // The running total starts at the absolute x of the first tab so it can be compared
            // with band.Right directly.
            int total = x;
            // Widths are indexed by tab index; tabs that are not shown keep 0.
            int[] widths = new int[Count];
            for (int i = 0; i < Count; i++)
                if (Tab(i).Shown) total += widths[i] = MeasureTab(g, Tab(i));
            // Example: band from 0 to 200 and three tabs of 80 give a total of 240, so the tabs
            // overflow. With 40 px of scroll buttons, right becomes 160.
            Overflow = total > band.Right;
            int right = band.Right - (Overflow ? ScrollButtonsWidth : 0);
            if (!Overflow) FirstVisible = 0;
            for (int i = 0; i < Count; i++)
            {
                // Tabs before FirstVisible are skipped but still counted in the total, so Overflow
                // stays true while scrolled.
                if (!Tab(i).Shown || i < FirstVisible) continue;
                int w = widths[i];
                // Continuing the example, tab 0 takes 0–80 and tab 1 takes 80–160 (exactly
                // fitting), and tab 2 stops the loop. The first placed tab is kept even when it is
                // wider than the room.
                if (Overflow && x + w > right && TabRects.Count > 0) break;
                TabRects.Add(new Rectangle(x, y, w, h));
                TabIndexes.Add(i);
                x += w;
            }
        }

        protected int HitTab(Point p)
        {
            for (int k = 0; k < TabRects.Count; k++)
                if (TabRects[k].Contains(p)) return TabIndexes[k];
            // Returns a tab index, not a position in TabRects; -1 means the point is on no placed
            // tab.
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int h = HitTab(e.Location);
            // Repaints only when the hovered tab changes, not on every mouse move.
            if (h != Hover) { Hover = h; Invalidate(); }
            Cursor = h >= 0 ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Hover != -1) { Hover = -1; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button selects a tab.
            if (e.Button != MouseButtons.Left) return;
            int h = HitTab(e.Location);
            if (h >= 0) TabClicked(h);
        }

        /// <summary>Draws one tab in the current look; fill is its colour, sel* override the selected tab's text.</summary>
        protected void PaintTab(Graphics g, int i, Rectangle r, bool selected, Color fill, Color selBack, Color glow,
                                Color selTextColor, Font selTextFont, Point textOffset)
        {
            ITab t = Tab(i);
            // The hover look applies only to tabs that are not selected.
            bool over = i == Hover && !selected;
            WebFlatProperties w = WebFlatAppearance;
            g.TextRenderingHint = _TextRendering;
            if (WebFlat)
            {
                // With AutoSelectedTabBackColor the selected tab takes selBack, so it can match
                // its page, instead of its own fill.
                if (selected) MiscCtrl.CtrlPaint.Fill(g, w.AutoSelectedTabBackColor ? selBack : fill, r);
                // A tab that is neither selected nor hovered gets a line width of 0, so the fill
                // below is zero high and draws nothing visible.
                int lw = selected ? w.SelectedTabColorLineWidth : over ? w.OverTabColorLineWidth : 0;
                // The coloured line lies along the tab's free edge: the bottom when
                // FreeEdgeAtBottom is set, otherwise the top.
                MiscCtrl.CtrlPaint.Fill(g, selected ? w.SelectedTabLineColor : w.OverTabLineColor, new Rectangle(r.X, FreeEdgeAtBottom ? r.Bottom - lw : r.Y, r.Width, lw));
                TabPaint.Grip(g, w, r);
                if (t.Picture != null)
                {
                    Rectangle ir = w.ImageRect;
                    ir.Offset(r.Location);
                    // Image settings are read through TabProperties, so any tab with a Picture
                    // that reaches this point has to be a TabProperties.
                    TabProperties tp = (TabProperties)t;
                    MiscCtrl.CtrlPaint.Fill(g, tp.ImageMainColor, ir);
                    // The opacity is clamped to 0..100, scaled to 0..255 and passed negated: 60
                    // gives -60*255/100 = -153.
                    MiscCtrl.CtrlPaint.Image(g, tp.Image, ir, -Math.Max(0, Math.Min(100, tp.ImageOpacity)) * 255 / 100, tp.ImageGrey);
                }
                // The three text bounds are relative to the tab. They are moved to its location
                // and clipped to it, so text never spills onto a neighbour.
                Rectangle b1 = t.Bound ?? w.TabTextBound, b2 = w.TabText2Bound, b3 = w.TabText3Bound;
                b1.Offset(r.Location); b2.Offset(r.Location); b3.Offset(r.Location);
                b1.Intersect(r); b2.Intersect(r); b3.Intersect(r);
                // Font precedence: the WebFlat font for the tab's state, then the tab's Font1,
                // then the control's Font.
                Font f1 = (selected ? w.SelectedTabTextFont : over ? w.OverTabTextFont : w.TabTextFont) ?? t.Font1 ?? Font;
                Color c1 = selected ? w.SelectedTabTextColor : over ? w.OverTabTextColor : w.TabTextColor;
                using (StringFormat sf = TabPaint.Format(w.TabTextAlignment, _TextTrimming))
                    MiscCtrl.CtrlPaint.Text(g, t.Text1, f1, c1, b1, sf, _ShadowColor, _ShadowDepth);
                using (StringFormat sf = TabPaint.Format(w.TabText2Alignment, _TextTrimming))
                    MiscCtrl.CtrlPaint.Text(g, t.Text2, (selected ? w.SelectedTabText2Font : over ? w.OverTabText2Font : null) ?? t.Font2 ?? Font,
                                  selected ? w.SelectedTabText2Color : over ? w.OverTabText2Color : t.Color2, b2, sf, _ShadowColor, 0);
                using (StringFormat sf = TabPaint.Format(w.TabText3Alignment, _TextTrimming))
                    MiscCtrl.CtrlPaint.Text(g, t.Text3, (selected ? w.SelectedTabText3Font : over ? w.OverTabText3Font : null) ?? t.Font3 ?? Font,
                                  selected ? w.SelectedTabText3Color : over ? w.OverTabText3Color : t.Color3, b3, sf, _ShadowColor, 0);
                return;
            }
            // Anti-aliasing is on for the rounded outlines and is set back to Default before the
            // text is drawn.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The shadow is the same tab outline shifted right by TabsShadowWidth and drawn first,
            // so only a strip on the tab's right stays visible.
            if (_TabsShadowWidth > 0)
                using (GraphicsPath sp = TabPaint.TabPath(new Rectangle(r.X + _TabsShadowWidth, r.Y, r.Width, r.Height), FreeEdgeAtBottom, 4))
                using (SolidBrush b = new SolidBrush(_ShadowColor))
                    g.FillPath(b, sp);
            // The selected tab's body is passed through TabPaint.Lighten with 30 before the
            // gradient is built from it.
            Color body = selected ? TabPaint.Lighten(fill, 30) : fill;
            using (GraphicsPath p = TabPaint.TabPath(r, FreeEdgeAtBottom, 4))
            {
                // The lightened colour is at the top when the free edge is at the bottom, and at
                // the bottom otherwise.
                using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2),
                       FreeEdgeAtBottom ? TabPaint.Lighten(body, 40) : body, FreeEdgeAtBottom ? body : TabPaint.Lighten(body, 40), LinearGradientMode.Vertical))
                    g.FillPath(b, p);
                // The glow needs a colour with non-zero alpha; Color.Empty has alpha 0 and so
                // turns the glow off.
                if (over && glow.A > 0)
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(110, glow)))
                        g.FillPath(b, p);
                using (Pen pen = new Pen(TabPaint.Lighten(fill, -60)))
                    g.DrawPath(pen, p);
            }
            g.SmoothingMode = SmoothingMode.Default;
            // textOffset moves only the Origin text, not the tab body.
            Rectangle tr = r;
            tr.Offset(textOffset);
            using (StringFormat sf = TabPaint.Format(ContentAlignment.MiddleCenter, _TextTrimming))
                MiscCtrl.CtrlPaint.Text(g, t.Text1, selected && selTextFont != null ? selTextFont : t.Font1 ?? Font,
                              selected && !selTextColor.IsEmpty ? selTextColor : t.Color1, tr, sf, _ShadowColor, _ShadowDepth);
        }
    }
}
