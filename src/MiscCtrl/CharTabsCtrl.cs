using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Strip of letter tabs ("*" for all, then A to Z) filtering a list by the first letter. Clicking a
    /// tab raises CharTabChanged with its letter ("" for all). With CanCollapse the strip shrinks to the
    /// selected letter and unfolds while the mouse is over it.
    /// </summary>
    public class CharTabsCtrl : UserControl
    {
        public class CharTabEventArgs : EventArgs
        {
            public CharTabEventArgs(string newChar) { NewChar = newChar; }
            public string NewChar { get; private set; }
        }
        public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
        public event CharTabEventHandler CharTabChanged;

        private static readonly string[] Tabs = BuildTabs();
        private static string[] BuildTabs()
        {
            string[] t = new string[27];
            t[0] = "*";
            for (int i = 0; i < 26; i++) t[i + 1] = ((char)('A' + i)).ToString();
            return t;
        }

        private int _Over = -1;
        private bool _Expanded;
        private readonly Timer AnimTimer = new Timer { Interval = 15 };

        public CharTabsCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AnimTimer.Tick += AnimTimer_Tick;
        }

        private int _CharTabIndex;
        public int CharTabIndex
        {
            get { return _CharTabIndex; }
            set
            {
                int v = Math.Max(0, Math.Min(Tabs.Length - 1, value));
                if (v == _CharTabIndex) return;
                _CharTabIndex = v;
                Invalidate();
                CharTabChanged?.Invoke(this, new CharTabEventArgs(Char));
            }
        }

        /// <summary>The selected letter, "" when the "all" tab is selected.</summary>
        public string Char { get { return _CharTabIndex == 0 ? "" : Tabs[_CharTabIndex]; } }

        public int CharTabTopMargin { get; set; }
        public Font TabTextFont { get; set; } = new Font("Arial", 7F);
        public Color TabTextColor { get; set; } = Color.Black;
        public Font OverTabTextFont { get; set; } = new Font("Arial", 7F);
        public Color OverTabTextColor { get; set; } = Color.SteelBlue;
        public Color OverTabLineColor { get; set; } = Color.LightSteelBlue;
        public int OverTabColorLineWidth { get; set; } = 1;
        public Font SelectedTabTextFont { get; set; } = new Font("Arial", 8.25F, FontStyle.Bold);
        public Color SelectedTabTextColor { get; set; } = Color.Black;
        public Color SelectedTabLineColor { get; set; } = Color.Gold;
        public int SelectedTabColorLineWidth { get; set; } = 2;

        public bool CanCollapse { get; set; }
        public int CollapseWidth { get; set; } = 20;
        public int ExpandWidth { get; set; } = 290;
        public int CollapseSpeed { get; set; } = 5;
        public int ExpandSpeed { get; set; } = 15;
        public Color CollapseBackColor { get; set; } = Color.Gray;
        public Color ExpandBackColor { get; set; } = Color.White;

        private bool Collapsed { get { return CanCollapse && Width <= CollapseWidth; } }

        private Rectangle TabRect(int i)
        {
            int w = Math.Max(1, (CanCollapse ? ExpandWidth : Width) / Tabs.Length);
            return new Rectangle(i * w, 0, w, Height);
        }

        private int TabAt(Point p)
        {
            if (Collapsed) return -1;
            for (int i = 0; i < Tabs.Length; i++) if (TabRect(i).Contains(p)) return i;
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = TabAt(e.Location);
            if (i != _Over) { _Over = i; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (CanCollapse) { _Expanded = true; AnimTimer.Start(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _Over = -1;
            if (CanCollapse) { _Expanded = false; AnimTimer.Start(); }
            Invalidate();
        }

        private void AnimTimer_Tick(object sender, EventArgs e)
        {
            int target = _Expanded ? ExpandWidth : CollapseWidth;
            int step = Math.Max(1, _Expanded ? ExpandSpeed : CollapseSpeed);
            if (Width == target) { AnimTimer.Stop(); return; }
            Width = Width < target ? Math.Min(target, Width + step) : Math.Max(target, Width - step);
            Invalidate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (CanCollapse && !DesignMode) Width = CollapseWidth;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = TabAt(e.Location);
            if (e.Button == MouseButtons.Left && i >= 0) CharTabIndex = i;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (CanCollapse)
                CtrlPaint.Fill(g, Collapsed ? CollapseBackColor : ExpandBackColor, ClientRectangle);
            TextFormatFlags f = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            if (Collapsed)
            {
                TextRenderer.DrawText(g, Tabs[_CharTabIndex], SelectedTabTextFont, ClientRectangle, SelectedTabTextColor, f);
                return;
            }
            for (int i = 0; i < Tabs.Length; i++)
            {
                Rectangle r = TabRect(i);
                bool sel = i == _CharTabIndex, over = i == _Over;
                Font font = sel ? SelectedTabTextFont : over ? OverTabTextFont : TabTextFont;
                Color c = sel ? SelectedTabTextColor : over ? OverTabTextColor : TabTextColor;
                Rectangle tr = new Rectangle(r.X, r.Y + CharTabTopMargin, r.Width, r.Height - CharTabTopMargin - 2);
                TextRenderer.DrawText(g, Tabs[i], font, tr, c, f);
                if (sel) CtrlPaint.Fill(g, SelectedTabLineColor, new Rectangle(r.X + 1, r.Bottom - SelectedTabColorLineWidth, r.Width - 2, SelectedTabColorLineWidth));
                else if (over) CtrlPaint.Fill(g, OverTabLineColor, new Rectangle(r.X + 1, r.Bottom - OverTabColorLineWidth, r.Width - 2, OverTabColorLineWidth));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) AnimTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
