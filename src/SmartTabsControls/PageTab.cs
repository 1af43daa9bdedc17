using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls
{
    /// <summary>One page of a TabsPanels: a panel holding the page's controls, and its tab's text and colours.</summary>
    [ToolboxItem(false)]
    public class PageTab : Panel, ITab
    {
        public PageTab()
        {
        }

        public PageTab(IContainer container) : this()
        {
            container?.Add(this);
        }

        private void Changed()
        {
            (Parent as TabStripBase)?.TabChangedLook();
        }

        private string _TabText = "", _TabText2 = "";
        private Color _TabColor = Color.LightSteelBlue, _TabTextColor = Color.Black, _TabText2Color = Color.Black;
        private Font _TabTextFont = new Font("Arial", 10F), _TabText2Font = new Font("Arial", 10F);
        private bool _TabVisible = true;
        private Padding _ContainerMargin = Padding.Empty;

        public string TabText { get { return _TabText; } set { _TabText = value ?? ""; Changed(); } }
        public string TabText2 { get { return _TabText2; } set { _TabText2 = value ?? ""; Changed(); } }
        public Color TabColor { get { return _TabColor; } set { _TabColor = value; Changed(); } }
        public Color TabTextColor { get { return _TabTextColor; } set { _TabTextColor = value; Changed(); } }
        public Color TabText2Color { get { return _TabText2Color; } set { _TabText2Color = value; Changed(); } }
        public Font TabTextFont { get { return _TabTextFont; } set { _TabTextFont = value; Changed(); } }
        public Font TabText2Font { get { return _TabText2Font; } set { _TabText2Font = value; Changed(); } }
        /// <summary>Whether the page has a tab in the strip.</summary>
        public bool TabVisible { get { return _TabVisible; } set { _TabVisible = value; Changed(); } }
        /// <summary>Offsets of the page from the area under the tab band (negative: overlaps it).</summary>
        public Padding ContainerMargin { get { return _ContainerMargin; } set { _ContainerMargin = value; Changed(); } }

        bool ITab.Shown { get { return _TabVisible; } }
        string ITab.Text1 { get { return _TabText; } }
        string ITab.Text2 { get { return _TabText2; } }
        string ITab.Text3 { get { return null; } }
        Color ITab.Color1 { get { return _TabTextColor; } }
        Color ITab.Color2 { get { return _TabText2Color; } }
        Color ITab.Color3 { get { return _TabTextColor; } }
        Font ITab.Font1 { get { return _TabTextFont; } }
        Font ITab.Font2 { get { return _TabText2Font; } }
        Font ITab.Font3 { get { return null; } }
        Image ITab.Picture { get { return null; } }
        Rectangle? ITab.Bound { get { return null; } }
    }
}
