/*
 * A container that stacks PageTab children in PageArea and shows only ShownPage, with a tab band
 * above or below them as TabsAlignment and TabsMargin set. Clicking a tab sets PageIndex. Changed
 * then runs OnLayout, which sizes every page and toggles its visibility, and PageChanged is
 * raised. Tab colours come either from FirstTabColor, stepped by TabColorInc, or from each page.
 * The control's Text is drawn in TextBound beneath the band.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls
{
    /// <summary>
    /// Tab band plus stacked pages (PageTab): the page of PageIndex is shown under (or above)
    /// the band, the others are hidden; clicking a tab shows its page and raises PageChanged.
    /// The control's Text is drawn in TextBound when TextVisible (e.g. the record's dates).
    /// </summary>
    public class TabsPanels : TabStripBase
    {
        public enum Appearances { Origin, WebFlat }
        public enum TTabsAlignment { Bottom, Top }
        public enum TTabsAppearance { Rounded }
        public enum TransitionAnimation { None }

        public class PageEventArgs : EventArgs
        {
            public int NewPage { get; private set; }
            public PageEventArgs(int newPage) { NewPage = newPage; }
        }

        public delegate void PageEventHandler(object sender, PageEventArgs e);
        public event PageEventHandler PageChanged;

        public TabsPanels()
        {
            // Marks the control as a container control, the role it takes as parent of the pages.
            SetStyle(ControlStyles.ContainerControl, true);
            // Each added page becomes a child control (only once) and a layout gives it its bounds
            // and visibility.
            PagesTabs = new OwnedCollection<PageTab>(p => { if (!Controls.Contains(p)) Controls.Add(p); Changed(); });
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OwnedCollection<PageTab> PagesTabs { get; private set; }

        private int _PageIndex = 0;
        public int PageIndex
        {
            get { return _PageIndex; }
            set
            {
                // PageIndex is not range-checked here; ShownPage clamps it when it is used.
                if (_PageIndex == value) return;
                _PageIndex = value;
                // Changed is used instead of Invalidate because the layout decides which page is
                // visible.
                Changed();
                // NewPage is the value that was set, which can differ from ShownPage after
                // clamping or ForceFirstTab.
                PageChanged?.Invoke(this, new PageEventArgs(value));
            }
        }

        private Appearances _Appearance = Appearances.Origin;
        private TTabsAlignment _TabsAlignment = TTabsAlignment.Top;
        private bool _ShowTabs = true, _AutoTabsColor = true, _ForceFirstTab = true, _TextVisible = true;
        private Color _FirstTabColor = Color.FromArgb(180, 180, 255), _GlowColor = Color.White, _ShadowBackColor = Color.Transparent;
        private Color _TextColor = Color.Gray, _TextShadowColor = Color.Transparent;
        private int _TabColorInc = 5, _TextShadowDepth;
        private Padding _TabsMargin = Padding.Empty;
        private Rectangle _TextBound = new Rectangle(0, 0, 100, 100);
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        private Font _TextFont = new Font("Arial", 6F);

        public Appearances Appearance { get { return _Appearance; } set { _Appearance = value; Changed(); } }
        public TTabsAlignment TabsAlignment { get { return _TabsAlignment; } set { _TabsAlignment = value; Changed(); } }
        public TTabsAppearance TabsAppearance { get; set; } = TTabsAppearance.Rounded;
        public TransitionAnimation AnimatedPagestransition { get; set; } = TransitionAnimation.None;
        public bool ShowTabs { get { return _ShowTabs; } set { _ShowTabs = value; Changed(); } }
        /// <summary>Tab colours computed from FirstTabColor, each next tab TabColorInc lighter (else each page's TabColor).</summary>
        public bool AutoTabsColor { get { return _AutoTabsColor; } set { _AutoTabsColor = value; Invalidate(); } }
        public Color FirstTabColor { get { return _FirstTabColor; } set { _FirstTabColor = value; Invalidate(); } }
        /// <summary>
        /// Example: with TabColorInc 5, tab 3 is FirstTabColor passed through TabPaint.Lighten with
        /// 15.
        /// </summary>
        public int TabColorInc { get { return _TabColorInc; } set { _TabColorInc = value; Invalidate(); } }
        /// <summary>When the selected page has no tab, the first page with a tab is shown instead.</summary>
        public bool ForceFirstTab { get { return _ForceFirstTab; } set { _ForceFirstTab = value; Changed(); } }
        public Color GlowColor { get { return _GlowColor; } set { _GlowColor = value; Invalidate(); } }
        /// <summary>Colour of the band behind the tabs.</summary>
        public Color ShadowBackColor { get { return _ShadowBackColor; } set { _ShadowBackColor = value; Invalidate(); } }
        /// <summary>Space around the tab band (the bottom value separates it from the pages).</summary>
        public Padding TabsMargin { get { return _TabsMargin; } set { _TabsMargin = value; Changed(); } }
        public bool TextVisible { get { return _TextVisible; } set { _TextVisible = value; Invalidate(); } }
        public Rectangle TextBound { get { return _TextBound; } set { _TextBound = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get { return _TextAlignment; } set { _TextAlignment = value; Invalidate(); } }
        public Font TextFont { get { return _TextFont; } set { _TextFont = value; Invalidate(); } }
        public Color TextColor { get { return _TextColor; } set { _TextColor = value; Invalidate(); } }
        public Color TextShadowColor { get { return _TextShadowColor; } set { _TextShadowColor = value; Invalidate(); } }
        public int TextShadowDepth { get { return _TextShadowDepth; } set { _TextShadowDepth = value; Invalidate(); } }
        public bool BlinkText { get; set; }
        public int BlinkInterval { get; set; } = 700;

        protected override int Count { get { return PagesTabs.Count; } }
        internal override ITab Tab(int i) { return PagesTabs[i]; }
        protected override bool WebFlat { get { return _Appearance == Appearances.WebFlat; } }
        /// <summary>
        /// The tabs attach to the edge of the band that faces the pages, in both alignments.
        /// </summary>
        protected override bool FreeEdgeAtBottom { get { return _TabsAlignment == TTabsAlignment.Bottom; } }
        /// <summary>
        /// Tabs are always measured from their text here; FixedTabWidth only applies when it is
        /// positive.
        /// </summary>
        protected override int FixedTabWidth { get { return 0; } }

        /// <summary>
        /// The band has no thickness when tabs are hidden or TabsWidth is 0 or less; painting then
        /// stops before any tab is drawn.
        /// </summary>
        private int BandThickness { get { return _ShowTabs ? Math.Max(0, TabsWidth) : 0; } }

        protected override Rectangle Band
        {
            get
            {
                int t = BandThickness;
                // Example: Height 300, Bottom alignment, bottom margin 5 and TabsWidth 20 give a
                // band at y 275.
                int y = _TabsAlignment == TTabsAlignment.Top ? _TabsMargin.Top : Height - _TabsMargin.Bottom - t;
                return new Rectangle(_TabsMargin.Left, y, Width - _TabsMargin.Horizontal, t);
            }
        }

        private Rectangle PageArea
        {
            get
            {
                // The pages span the full width. Only the band thickness plus the vertical margins
                // is taken away: 20 + 3 + 5 = 28 gives (0, 28, Width, Height - 28) for Top.
                int t = BandThickness > 0 ? BandThickness + _TabsMargin.Vertical : 0;
                return _TabsAlignment == TTabsAlignment.Top ? new Rectangle(0, t, Width, Height - t) : new Rectangle(0, 0, Width, Height - t);
            }
        }

        /// <summary>Index of the page really shown (PageIndex, or the first tabbed page under ForceFirstTab).</summary>
        private int ShownPage
        {
            get
            {
                int n = PagesTabs.Count;
                if (n == 0) return -1;
                // The index is clamped: with 5 pages, 9 becomes 4 and -2 becomes 0.
                int i = Math.Max(0, Math.Min(_PageIndex, n - 1));
                // When no page has TabVisible set, the clamped index is kept.
                if (_ForceFirstTab && !PagesTabs[i].TabVisible)
                    for (int k = 0; k < n; k++)
                        if (PagesTabs[k].TabVisible) return k;
                return i;
            }
        }

        protected override void TabClicked(int index)
        {
            PageIndex = index;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Pages are laid out even when ShowTabs is off; PageArea then covers the whole
            // control.
            Rectangle area = PageArea;
            int shown = ShownPage;
            for (int i = 0; i < PagesTabs.Count; i++)
            {
                PageTab p = PagesTabs[i];
                Padding m = p.ContainerMargin;
                // Each page fills PageArea minus its own ContainerMargin.
                p.Bounds = new Rectangle(area.X + m.Left, area.Y + m.Top, area.Width - m.Horizontal, area.Height - m.Vertical);
                p.Visible = i == shown;
            }
        }

        private Color TabColor(int i)
        {
            // Automatic colours go by page position, counting pages whose tabs are not shown, so
            // hiding a tab does not shift the others' colours.
            if (!_AutoTabsColor) return PagesTabs[i].TabColor;
            return TabPaint.Lighten(_FirstTabColor, i * _TabColorInc);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text is drawn in OnPaint, so a change of text only needs a repaint.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = PageArea;
            // The shadow and border frame PageArea, not the band.
            MiscCtrl.EdgeShadows.Paint(g, area, Shadow);
            MiscCtrl.CtrlPaint.Borders(g, area, Border);
            // Text is drawn before the band, so wherever TextBound overlaps the band, the band is
            // drawn over it.
            if (_TextVisible && !string.IsNullOrEmpty(Text))
            {
                g.TextRenderingHint = TextRendering;
                using (StringFormat sf = TabPaint.Format(_TextAlignment, TextTrimming))
                    MiscCtrl.CtrlPaint.Text(g, Text, _TextFont, _TextColor, _TextBound, sf, _TextShadowColor, _TextShadowDepth);
            }
            if (BandThickness <= 0) return;
            Rectangle band = Band;
            MiscCtrl.CtrlPaint.Fill(g, WebFlat ? WebFlatAppearance.TabsColor : _ShadowBackColor, band);
            // With no scroll buttons here, FirstVisible stays 0, and tabs that do not fit on the
            // band are simply not placed.
            ComputeTabs(g);
            int shown = ShownPage;
            for (int k = 0; k < TabRects.Count; k++)
            {
                int i = TabIndexes[k];
                // Tabs that are not selected get the control's BackColor as selBack, but PaintTab
                // uses selBack only for a selected tab.
                if (i != shown) PaintTab(g, i, TabRects[k], false, TabColor(i), BackColor, _GlowColor, Color.Empty, null, Point.Empty);
            }
            // When the shown page's tab was not placed (hidden or cut off), sk is -1 and no
            // selected tab is drawn.
            int sk = TabIndexes.IndexOf(shown);
            // The page's BackColor is passed so that a WebFlat selected tab with
            // AutoSelectedTabBackColor matches its page.
            if (sk >= 0) PaintTab(g, shown, TabRects[sk], true, TabColor(shown), PagesTabs[shown].BackColor, _GlowColor, Color.Empty, null, Point.Empty);
        }
    }
}
