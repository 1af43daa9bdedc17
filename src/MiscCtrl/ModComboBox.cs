using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Combo box that draws its own items when DrawMode is owner-draw: a light blue band under the
    /// highlighted item and the text vertically centred.
    /// </summary>
    public class ModComboBox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (DrawMode == DrawMode.Normal) { base.OnDrawItem(e); return; }
            Graphics g = e.Graphics;
            bool selected = (e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0;
            using (SolidBrush b = new SolidBrush(selected ? Color.FromArgb(200, 221, 245) : (Enabled ? BackColor : SystemColors.Control)))
                g.FillRectangle(b, e.Bounds);
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(g, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            base.OnDrawItem(e);
        }
    }
}
