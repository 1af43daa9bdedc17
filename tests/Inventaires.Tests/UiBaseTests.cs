/*
 * Exercises three shared controls directly, without a form around them: the tab panel, the
 * archived-tabs strip and the Oui/Non combo box. Clicks go through ClickAt, which paints the
 * control first so the tab positions exist before OnMouseDown is called.
 */
using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;
using SmartTabsControls;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class UiBaseTests
    {
        /// <summary>Paints the control once (tabs get their places) then presses the mouse at p.</summary>
        static void ClickAt(Control c, Point p)
        {
            // Without one paint the tabs have no rectangles yet, and the mouse press would hit
            // nothing. The bitmap is only a drawing target and is discarded.
            using (Bitmap b = new Bitmap(c.Width, c.Height)) c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
            Call(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        [Fact]
        public void TabsPanelsShowsTheClickedPageAndRaisesPageChanged()
        {
            TabsPanels tp = new TabsPanels { Size = new Size(400, 300), Appearance = TabsPanels.Appearances.WebFlat, TabsWidth = 40 };
            tp.WebFlatAppearance.TabsSize = new Size(100, 30);
            foreach (string n in new[] { "tab_main", "tab_office", "tab_documents" })
            {
                PageTab p = new PageTab { Name = n, TabText = n };
                tp.Controls.Add(p);
                // Each page is added both as a child control and to PagesTabs, which the panel
                // indexes by position.
                tp.PagesTabs.Add(p);
            }
            // It starts at -1 so the assert can tell a raised event from none.
            int raised = -1;
            tp.PageChanged += (s, e) => raised = e.NewPage;
            tp.PerformLayout();
            Assert.True(tp.PagesTabs[0].Visible);

            // With tabs 100 pixels wide, x=150 falls in the second tab, so index 1 is expected.
            ClickAt(tp, new Point(150, 25));   // second tab
            Assert.Equal(1, raised);
            Assert.Equal("tab_office", tp.PagesTabs[tp.PageIndex].Name);
            // Only the chosen page stays visible.
            Assert.False(tp.PagesTabs[0].Visible);
            Assert.True(tp.PagesTabs[1].Visible);
        }

        [Fact]
        public void ArchivedTabsFollowTheirTabStrip()
        {
            ArchivedTabsCtrl ctrl = new ArchivedTabsCtrl { Size = new Size(500, 22) };
            int changes = 0;
            ctrl.TabChange += (s, e) => changes++;
            TabsCtrl strip = Field<TabsCtrl>(ctrl, "TabsCtrl");

            ctrl.SelectedTab = ArchivedTabsCtrl.TabsNames.Archived;
            // Archived sits at index 2 of the strip.
            Assert.Equal(2, strip.TabsIndex);
            Assert.Equal(1, changes);
            // Setting the same tab again raises no TabChange, so the count stays at 1.
            ctrl.SelectedTab = ArchivedTabsCtrl.TabsNames.Archived;
            Assert.Equal(1, changes);

            ClickAt(strip, new Point(5, 5));   // first tab, "Tout"
            Assert.Equal(ArchivedTabsCtrl.TabsNames.All, ctrl.SelectedTab);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void YesNoComboBoxReadsAndWritesFrenchYesNo()
        {
            YesNoComboBox cb = new YesNoComboBox();
            cb.Text = "Oui";
            Assert.True(cb.Checked);
            cb.Text = "Non";
            Assert.Equal(CommonType.Logical.Item.No, cb.Value);
            Assert.Equal("Non", cb.Text);
            // Empty text maps to None, the third state beside Yes and No.
            cb.Text = "";
            Assert.Equal(CommonType.Logical.Item.None, cb.Value);
        }
    }
}
