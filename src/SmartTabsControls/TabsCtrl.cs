/*
 * Draws a strip of TabProperties tabs across the top of the control. TabsIndex is the selected
 * tab. A left click on a tab goes through the base mouse handling to TabClicked, which sets
 * TabsIndex and raises TabChanged. When ComputeTabs reports overflow, two scroll buttons at the
 * right end of the band move FirstVisible and repaint. The selected tab is drawn after the others
 * so it lies on top of its neighbours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls
{
    /// <summary>
    /// Tab strip alone (e.g. letter tabs under a list): clicking a tab selects it (TabsIndex) and
    /// raises TabChanged. When the tabs do not fit, two scroll buttons appear at the right end.
    /// </summary>
    public class TabsCtrl : TabStripBase
    {
        public enum Appearances { Origin, WebFlat }
        public enum TTabsAlignment { Bottom }
        public enum TTabsAppearance { RoundedRectangle }
        public enum TTextOrientation { Horizontal }

        public class TabEventArgs : EventArgs
        {
        }

        public delegate void TabEventHandler(object sender, TabEventArgs e);
        public event TabEventHandler TabChanged;

        public TabsCtrl()
        {
            // Every tab added through Add or Insert is given this control as owner and triggers a
            // layout and repaint.
            Tabs = new OwnedCollection<TabProperties>(t => { t.Owner = this; Changed(); });
        }

        public OwnedCollection<TabProperties> Tabs { get; private set; }

        public int FindTabName(string name)
        {
            // Returns the first tab whose Name equals the given name (ordinal string equality), or
            // -1 when none does.
            for (int i = 0; i < Tabs.Count; i++)
                if (Tabs[i].Name == name) return i;
            return -1;
        }

        private int _TabsIndex = 0;
        public int TabsIndex
        {
            get { return _TabsIndex; }
            set
            {
                // Setting the current value again neither repaints nor raises TabChanged.
                if (_TabsIndex == value) return;
                // Any int is accepted. An index that matches no placed tab just leaves no tab
                // drawn as selected.
                _TabsIndex = value;
                Invalidate();
                // The event arguments carry no data; handlers read TabsIndex.
                TabChanged?.Invoke(this, new TabEventArgs());
            }
        }

        private Appearances _Appearance = Appearances.Origin;
        private bool _ShowSelectedTab = true;
        /// <summary>
        /// _TabsSize feeds FixedTabWidth, and MeasureTab uses it only when positive, so -1 (or any
        /// value up to 0) fits each tab to its text.
        /// </summary>
        private int _TabsSize = -1, _XDisplacement = 4, _YDisplacement = 1;
        private Color _SelectedTabColor = Color.White, _SelectedTabTextColor = Color.Black;
        private Font _SelectedTabTextFont;

        public Appearances Appearance { get { return _Appearance; } set { _Appearance = value; Changed(); } }
        public TTabsAlignment TabsAlignment { get; set; } = TTabsAlignment.Bottom;
        public TTabsAppearance TabsAppearance { get; set; } = TTabsAppearance.RoundedRectangle;
        public TTextOrientation TextOrientation { get; set; } = TTextOrientation.Horizontal;
        /// <summary>Width of each tab; -1 fits each tab to its text.</summary>
        public int TabsSize { get { return _TabsSize; } set { _TabsSize = value; Changed(); } }
        /// <summary>Offset of the tab text inside its tab.</summary>
        public int XDisplacement { get { return _XDisplacement; } set { _XDisplacement = value; Changed(); } }
        /// <summary>
        /// Vertical text offset passed to PaintTab; only the Origin look applies it.
        /// </summary>
        public int YDisplacement { get { return _YDisplacement; } set { _YDisplacement = value; Invalidate(); } }
        /// <summary>
        /// The two button sizes add up to ScrollButtonsWidth. Changing them only takes effect at
        /// the next paint, since the setters neither lay out nor repaint.
        /// </summary>
        public int LeftScrollingBtnSize { get; set; } = 20;
        public int RightScrollingBtnSize { get; set; } = 20;
        /// <summary>Draws the selected tab in SelectedTabColor with the selected text look.</summary>
        public bool ShowSelectedTab { get { return _ShowSelectedTab; } set { _ShowSelectedTab = value; Invalidate(); } }
        public Color SelectedTabColor { get { return _SelectedTabColor; } set { _SelectedTabColor = value; Invalidate(); } }
        public Color SelectedTabTextColor { get { return _SelectedTabTextColor; } set { _SelectedTabTextColor = value; Invalidate(); } }
        public Font SelectedTabTextFont { get { return _SelectedTabTextFont; } set { _SelectedTabTextFont = value; Invalidate(); } }

        protected override int Count { get { return Tabs.Count; } }
        internal override ITab Tab(int i) { return Tabs[i]; }
        protected override bool WebFlat { get { return _Appearance == Appearances.WebFlat; } }
        /// <summary>
        /// Tabs therefore hang from the band's top edge, and the selected Origin tab is extended
        /// downward.
        /// </summary>
        protected override bool FreeEdgeAtBottom { get { return true; } }
        protected override int FixedTabWidth { get { return _TabsSize; } }
        /// <summary>
        /// XDisplacement serves as the measuring margin, with at least 2 px: the default of 4 adds
        /// 8 px to each tab's width.
        /// </summary>
        protected override int TextMargin { get { return Math.Max(2, _XDisplacement); } }
        protected override int ScrollButtonsWidth { get { return LeftScrollingBtnSize + RightScrollingBtnSize; } }
        /// <summary>
        /// A TabsWidth of 0 or less makes the band the control's full height. Example: Height 50
        /// with TabsWidth 20 gives (0, 0, Width, 20).
        /// </summary>
        protected override Rectangle Band { get { return new Rectangle(0, 0, Width, Math.Min(Height, TabsWidth > 0 ? TabsWidth : Height)); } }

        /// <summary>
        /// The left button sits just before the right one at the band's right end. With Width 300
        /// and two 20 px buttons, left covers 260–280 and right covers 280–300.
        /// </summary>
        private Rectangle LeftButton { get { return new Rectangle(Width - ScrollButtonsWidth, 0, LeftScrollingBtnSize, Band.Height); } }
        private Rectangle RightButton { get { return new Rectangle(Width - RightScrollingBtnSize, 0, RightScrollingBtnSize, Band.Height); } }

        protected override void TabClicked(int index)
        {
            TabsIndex = index;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The scroll buttons are tested before the base handling, so a click on them never
            // reaches a tab drawn under them (a first tab wider than the room can extend there).
            if (Overflow && e.Button == MouseButtons.Left)
            {
                // FirstVisible never drops below 0.
                if (LeftButton.Contains(e.Location)) { if (FirstVisible > 0) { FirstVisible--; Invalidate(); } return; }
                if (RightButton.Contains(e.Location))
                {
                    // Scrolls right only while the last placed tab is not the last tab in the
                    // collection.
                    if (TabIndexes.Count > 0 && TabIndexes[TabIndexes.Count - 1] < Tabs.Count - 1) { FirstVisible++; Invalidate(); }
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // In WebFlat the band takes TabsColor and everything below it takes ShadowBackColor.
            if (WebFlat)
            {
                MiscCtrl.CtrlPaint.Fill(g, WebFlatAppearance.TabsColor, Band);
                MiscCtrl.CtrlPaint.Fill(g, WebFlatAppearance.ShadowBackColor, new Rectangle(0, Band.Bottom, Width, Height - Band.Bottom));
            }
            MiscCtrl.EdgeShadows.Paint(g, ClientRectangle, Shadow);
            MiscCtrl.CtrlPaint.Borders(g, ClientRectangle, Border);
            // The layout is recomputed on every paint; mouse hit tests use this result until the
            // next paint.
            ComputeTabs(g);
            int selK = -1;
            for (int k = 0; k < TabRects.Count; k++)
            {
                int i = TabIndexes[k];
                // The selected tab is skipped here and drawn after the loop so it covers its
                // neighbours.
                if (i == _TabsIndex) { selK = k; continue; }
                PaintTab(g, i, TabRects[k], false, Tabs[i].TabColor, _SelectedTabColor, Color.Empty, Color.Empty, null, new Point(0, _YDisplacement));
            }
            if (selK >= 0)
            {
                Rectangle r = TabRects[selK];
                // The selected Origin tab is 2 px taller, so it reaches past the band's bottom
                // edge.
                if (!WebFlat) r.Height += 2;
                if (_ShowSelectedTab)
                    PaintTab(g, _TabsIndex, r, true, _SelectedTabColor, _SelectedTabColor, Color.Empty, _SelectedTabTextColor, _SelectedTabTextFont, new Point(0, _YDisplacement));
                else
                    PaintTab(g, _TabsIndex, r, false, Tabs[_TabsIndex].TabColor, _SelectedTabColor, Color.Empty, Color.Empty, null, new Point(0, _YDisplacement));
            }
            if (Overflow)
            {
                // The left button is drawn inactive when FirstVisible is 0; the right button is
                // always drawn active.
                ControlPaint.DrawScrollButton(g, LeftButton, ScrollButton.Left, FirstVisible > 0 ? ButtonState.Flat : ButtonState.Inactive | ButtonState.Flat);
                ControlPaint.DrawScrollButton(g, RightButton, ScrollButton.Right, ButtonState.Flat);
            }
        }
    }
}
