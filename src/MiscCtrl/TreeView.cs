using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Tree view with a "Vista" look: the selected node and the node under the mouse are drawn across
    /// the row on a soft blue rounded highlight instead of the system selection colour.
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView
    {
        public TreeView()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            HotTracking = true;
        }

        public bool VistaStyle { get; set; }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (e.Node == null || e.Bounds.Height <= 0) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            Graphics g = e.Graphics;
            bool selected = (e.State & TreeNodeStates.Selected) != 0, hot = (e.State & TreeNodeStates.Hot) != 0;
            Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y, ClientSize.Width - e.Bounds.X - 1, e.Bounds.Height - 1);
            using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, e.Bounds.X, e.Bounds.Y, ClientSize.Width - e.Bounds.X, e.Bounds.Height);
            if (selected || hot)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Color c1 = selected ? Color.FromArgb(220, 235, 252) : Color.FromArgb(243, 248, 253);
                Color c2 = selected ? Color.FromArgb(193, 219, 252) : Color.FromArgb(232, 242, 252);
                Color border = selected ? (Focused ? Color.FromArgb(125, 162, 206) : Color.FromArgb(170, 190, 215)) : Color.FromArgb(184, 214, 251);
                using (GraphicsPath p = CtrlPaint.RoundRect(r, 2))
                {
                    using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width + 1, r.Height + 1), c1, c2, LinearGradientMode.Vertical)) g.FillPath(b, p);
                    using (Pen pen = new Pen(border)) g.DrawPath(pen, p);
                }
                g.SmoothingMode = SmoothingMode.Default;
            }
            Color fore = e.Node.ForeColor.IsEmpty ? ForeColor : e.Node.ForeColor;
            TextRenderer.DrawText(g, e.Node.Text, e.Node.NodeFont ?? Font, new Rectangle(r.X + 2, r.Y, r.Width - 2, r.Height + 1), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            base.OnDrawNode(e);
        }
    }
}
