/*
 * Shows an item's latest market value, formatted with two decimals and the currency symbol, above
 * its date, with two square buttons on the right. Setting ItemId refills both labels through
 * RefreshCtrl, which also sets which buttons are enabled. Both buttons, and a double-click on the
 * value label, go through Open. Open takes a snapshot of the item's MARKETVALUE rows before and
 * after the dialog and raises ValuesChange only when the two differ. LayoutParts places the parts
 * again on every resize and whenever a button is shown or hidden, and OnPaint draws the border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// The item's latest market value and its date, with a button that opens the history of the
    /// values (Item.MarketValue.ListDlg) and one that adds a value (Item.MarketValue.EditDlg).
    /// ValuesChange is raised when the values changed there.
    /// </summary>
    public class EdMarketValueListCtrl : UserControl
    {
        /// <summary>
        /// Raised only when State differs after a dialog closes, so closing a dialog without
        /// changes raises nothing.
        /// </summary>
        public event EventHandler ValuesChange;

        private readonly Label Lab_Value = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label Lab_Date = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.DimGray, Font = new Font("Arial", 7F) };
        private readonly Button Btn_Edit = new Button { Text = "...", TabStop = false };
        private readonly Button Btn_MarketValue = new Button { Text = "+", TabStop = false };
        /// <summary>
        /// -1 means no item: the labels stay empty and both buttons are disabled.
        /// </summary>
        private int _ItemId = -1;
        private bool _BorderVisible = true, _ReadOnly;
        private Color _BorderColor = Color.Gray;

        public EdMarketValueListCtrl()
        {
            Controls.AddRange(new Control[] { Lab_Value, Lab_Date, Btn_Edit, Btn_MarketValue });
            Btn_Edit.Click += (s, e) => Open(false);
            Btn_MarketValue.Click += (s, e) => Open(true);
            Lab_Value.DoubleClick += (s, e) => Open(false);
            ToolTip tip = new ToolTip();
            tip.SetToolTip(Btn_Edit, "Historique des valeurs marchandes");
            tip.SetToolTip(Btn_MarketValue, "Nouvelle valeur marchande");
            // ResizeRedraw repaints the whole control on resize, so the border drawn in OnPaint
            // follows the new size.
            SetStyle(ControlStyles.ResizeRedraw, true);
            LayoutParts();
        }

        /// <summary>The item shown; setting it shows its latest value.</summary>
        public int ItemId { get { return _ItemId; } set { _ItemId = value; RefreshCtrl(); } }
        public bool BorderVisible { get { return _BorderVisible; } set { _BorderVisible = value; Invalidate(); } }
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        public Color DataColor { get { return Lab_Value.ForeColor; } set { Lab_Value.ForeColor = value; } }
        public Font DataFont { get { return Lab_Value.Font; } set { Lab_Value.Font = value; } }
        /// <summary>
        /// Hiding a button gives its width back to the labels through LayoutParts.
        /// </summary>
        public bool EditBtnVisible { get { return Btn_Edit.Visible; } set { Btn_Edit.Visible = value; LayoutParts(); } }
        public bool MarketValueBtnVisible { get { return Btn_MarketValue.Visible; } set { Btn_MarketValue.Visible = value; LayoutParts(); } }
        /// <summary>
        /// ReadOnly disables only the add button; the history stays available.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; ControlsState(); } }

        /// <summary>Shows the latest value of the item.</summary>
        private void RefreshCtrl()
        {
            // Cleared first, so no item, design mode, a closed database or an item without values
            // all leave the labels empty.
            Lab_Value.Text = Lab_Date.Text = "";
            // GetLastId returns -1 when the item has no market value yet.
            if (_ItemId != -1 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && Item.MarketValue.GetLastId(_ItemId) != -1)
            {
                Lab_Value.Text = Item.MarketValue.GetLastAmount(_ItemId).ToString("N2") + " " + CommonLib.Culture.CurrencySymbolString;
                Lab_Date.Text = "au " + Item.MarketValue.GetLastDate(_ItemId).ToShortDateString();
            }
            ControlsState();
        }

        private void ControlsState()
        {
            Btn_Edit.Enabled = _ItemId != -1;
            Btn_MarketValue.Enabled = _ItemId != -1 && !_ReadOnly;
        }

        /// <summary>
        /// Joins the row count, the sum of Amount and the latest Mod_Date with '|', so adding,
        /// removing or re-dating a value changes the string. An edit that leaves all three
        /// unchanged goes unnoticed.
        /// </summary>
        private string State()
        {
            return Convert.ToString(MiscCtrl.SqlParam.Scalar("SELECT COUNT(*) || '|' || IFNULL(SUM([Amount]),0) || '|' || IFNULL(MAX([Mod_Date]),'') FROM [MARKETVALUE] WHERE [Id_Item]=@p0", _ItemId));
        }

        private void Open(bool add)
        {
            // Repeats the button rules because the label's double-click is not governed by the
            // buttons' Enabled state.
            if (_ItemId == -1 || (add && _ReadOnly)) return;
            string before = State();
            if (add) { int id = -1; Item.MarketValue.EditDlg(ref id, _ItemId); }
            else Item.MarketValue.ListDlg(_ItemId);
            // Labels are refreshed before the event, so handlers already see the new latest value.
            RefreshCtrl();
            if (State() != before) ValuesChange?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            // Buttons are square, Height - 6 clamped to 16..22, placed from the right edge.
            // Example: Width 200, Height 28 gives h 22 and x 197, so the edit button lands at 175,
            // the add button at 151, and x ends at 149.
            int h = Math.Max(16, Math.Min(22, Height - 6)), x = Width - 3;
            foreach (Button b in new[] { Btn_Edit, Btn_MarketValue })
                if (b.Visible) { x -= h; b.SetBounds(x, (Height - h) / 2, h, h); x -= 2; }
            // Continuing the example: half is 12, so the value label gets (3, 2, 144, 14) and the
            // date label (3, 14, 144, 12).
            int half = Math.Max(8, (Height - 4) / 2);
            Lab_Value.SetBounds(3, 2, Math.Max(10, x - 5), half + 2);
            Lab_Date.SetBounds(3, 2 + half, Math.Max(10, x - 5), Height - 4 - half);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_BorderVisible)
                using (Pen p = new Pen(_BorderColor))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}
