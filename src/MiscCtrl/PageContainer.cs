using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// One page of a TreePanelsCtrl: its Text is the caption of its node, Level its depth in the tree
    /// (a page hangs under the last page of the level above), Active whether it appears at all, and
    /// MustExpand marks a heading page that only asks the user to pick one of its branches.
    /// </summary>
    public class PageContainer : Panel
    {
        private static readonly Font MustExpandFont = new Font("Arial", 12F, FontStyle.Bold);

        public PageContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public PageContainer(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public bool Active { get; set; } = true;
        public int Level { get; set; }
        public bool MustExpand { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TreePanelsCtrl owner = Parent as TreePanelsCtrl;
            if (!MustExpand || owner == null || string.IsNullOrEmpty(owner.MustExpandText)) return;
            using (StringFormat sf = CtrlPaint.Format(ContentAlignment.MiddleCenter, StringTrimming.None))
                CtrlPaint.Text(e.Graphics, owner.MustExpandText, MustExpandFont, Color.Gray, ClientRectangle, sf, Color.FromArgb(40, 0, 0, 0), 1);
        }
    }
}
