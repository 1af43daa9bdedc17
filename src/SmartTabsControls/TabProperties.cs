using System.Drawing;

namespace SmartTabsControls
{
    /// <summary>One tab of a TabsCtrl (not a control): its name, texts, colours and image.</summary>
    public class TabProperties : ITab
    {
        internal TabsCtrl Owner;

        private void Changed()
        {
            Owner?.TabChangedLook();
        }

        private string _Name = "", _TabText = "", _TabText2 = "", _TabText3 = "";
        private int _Tag = 0, _ImageOpacity = 0;
        private bool _Visible = true, _ImageGrey = false, _UseThisTabTextBound = false;
        private Image _Image;
        private Color _ImageMainColor = Color.Transparent, _TabColor = Color.LightSteelBlue;
        private Color _TabTextColor = Color.Black, _TabText2Color = Color.Black, _TabText3Color = Color.Black;
        private Font _TabTextFont = new Font("Arial", 10F), _TabText2Font = new Font("Arial", 10F), _TabText3Font = new Font("Arial", 10F);
        private Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);

        public string Name { get { return _Name; } set { _Name = value ?? ""; } }
        public int Tag { get { return _Tag; } set { _Tag = value; } }
        public bool Visible { get { return _Visible; } set { _Visible = value; Changed(); } }
        public string TabText { get { return _TabText; } set { _TabText = value ?? ""; Changed(); } }
        public string TabText2 { get { return _TabText2; } set { _TabText2 = value ?? ""; Changed(); } }
        public string TabText3 { get { return _TabText3; } set { _TabText3 = value ?? ""; Changed(); } }
        public Color TabColor { get { return _TabColor; } set { _TabColor = value; Changed(); } }
        public Color TabTextColor { get { return _TabTextColor; } set { _TabTextColor = value; Changed(); } }
        public Color TabText2Color { get { return _TabText2Color; } set { _TabText2Color = value; Changed(); } }
        public Color TabText3Color { get { return _TabText3Color; } set { _TabText3Color = value; Changed(); } }
        public Font TabTextFont { get { return _TabTextFont; } set { _TabTextFont = value; Changed(); } }
        public Font TabText2Font { get { return _TabText2Font; } set { _TabText2Font = value; Changed(); } }
        public Font TabText3Font { get { return _TabText3Font; } set { _TabText3Font = value; Changed(); } }
        /// <summary>Where the tab text goes when UseThisTabTextBound is set (else the strip's WebFlat bound).</summary>
        public Rectangle TabTextBound { get { return _TabTextBound; } set { _TabTextBound = value; Changed(); } }
        public bool UseThisTabTextBound { get { return _UseThisTabTextBound; } set { _UseThisTabTextBound = value; Changed(); } }
        public Image Image { get { return _Image; } set { _Image = value; Changed(); } }
        public bool ImageGrey { get { return _ImageGrey; } set { _ImageGrey = value; Changed(); } }
        /// <summary>Transparency of the image in percent (0 = opaque).</summary>
        public int ImageOpacity { get { return _ImageOpacity; } set { _ImageOpacity = value; Changed(); } }
        /// <summary>Colour filled behind the image.</summary>
        public Color ImageMainColor { get { return _ImageMainColor; } set { _ImageMainColor = value; Changed(); } }

        bool ITab.Shown { get { return _Visible; } }
        string ITab.Text1 { get { return _TabText; } }
        string ITab.Text2 { get { return _TabText2; } }
        string ITab.Text3 { get { return _TabText3; } }
        Color ITab.Color1 { get { return _TabTextColor; } }
        Color ITab.Color2 { get { return _TabText2Color; } }
        Color ITab.Color3 { get { return _TabText3Color; } }
        Font ITab.Font1 { get { return _TabTextFont; } }
        Font ITab.Font2 { get { return _TabText2Font; } }
        Font ITab.Font3 { get { return _TabText3Font; } }
        Image ITab.Picture { get { return _Image; } }
        Rectangle? ITab.Bound { get { return _UseThisTabTextBound ? _TabTextBound : (Rectangle?)null; } }
    }
}
