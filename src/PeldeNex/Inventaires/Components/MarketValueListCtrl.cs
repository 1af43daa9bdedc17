/*
 * Lists the market values recorded for one item of the open file, newest date first, and gives the
 * base list its query, headers, cell text and alignment. Deletion goes through
 * Item.MarketValue.Delete. Row changes and refreshes are passed on as SelectionChanged and
 * RefreshGrid, each carrying the current Id. Adding stays refused until ItemId holds something
 * other than -1.
 */
using System;
using System.Windows.Forms;
using AppLib;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// The market values (MARKETVALUE rows) of one item, newest first; add and edit go through
    /// Item.MarketValue.EditDlg.
    /// </summary>
    public class MarketValueListCtrl : MiscCtrl.DataRowsListCtrl
    {
        public class ListEventArgs : EventArgs
        {
            public readonly int Id;
            public ListEventArgs(int id) { Id = id; }
        }

        public event EventHandler<ListEventArgs> SelectionChanged;
        public event EventHandler<ListEventArgs> RefreshGrid;

        /// <summary>
        /// -1 means no item is chosen, and CanAdd refuses adding while it stays so.
        /// </summary>
        private int _ItemId = -1;

        /// <summary>
        /// Each change of item re-runs ControlsState.
        /// </summary>
        public int ItemId { get { return _ItemId; } set { _ItemId = value; ControlsState(); } }
        public int RowHeight { get { return RowsHeight; } set { RowsHeight = value; } }

        protected override string SelectSql(out object[] args)
        {
            args = new object[] { AppData.Id_File, _ItemId };
            // @p0 and @p1 take args in order: the open file, then the item. Rows with the same
            // ValueDate fall back to Id descending, so their order does not change between
            // refreshes.
            return "SELECT [Id],[ValueDate],[Amount],[Comment] FROM [MARKETVALUE] WHERE [Id_File]=@p0 AND [Id_Item]=@p1 ORDER BY [ValueDate] DESC, [Id] DESC";
        }

        protected override string HeaderText(string field)
        {
            switch (field)
            {
                case "ValueDate": return "Date";
                // The header text depends on what Item.MarketValue.IsUnitary() returns when the
                // headers are built.
                case "Amount": return Item.MarketValue.IsUnitary() ? "Montant unitaire" : "Montant";
                case "Comment": return "Commentaire";
            }
            return field;
        }

        protected override string FormatValue(string field, object value)
        {
            // Null and DBNull both show as empty text before any conversion is tried.
            if (value == null || value == DBNull.Value) return "";
            if (field == "ValueDate") return Convert.ToDateTime(value).ToShortDateString();
            // For example, 1234.5 becomes 1234.50 with the current culture's separators, then a
            // space and CommonLib.Culture.CurrencySymbolString.
            if (field == "Amount") return Convert.ToDecimal(value).ToString("N2") + " " + CommonLib.Culture.CurrencySymbolString;
            return value.ToString();
        }

        protected override DataGridViewContentAlignment Align(string field)
        {
            return field == "Amount" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        protected override bool CanAdd() { return _ItemId != -1; }

        protected override int AddData()
        {
            // An id of -1 asks the dialog for a new record. Once it is validated, id holds the new
            // record's Id and is returned, otherwise -1.
            int id = -1;
            return Item.MarketValue.EditDlg(ref id, _ItemId) ? id : -1;
        }

        /// <summary>
        /// The dialog gets the id by ref and the item, and the result says whether the edit was
        /// validated.
        /// </summary>
        protected override bool EditData(int id) { return Item.MarketValue.EditDlg(ref id, _ItemId); }
        protected override void DeleteData(int id) { Item.MarketValue.Delete(id); }
        protected override string DeleteQuestion { get { return "Confirmez-vous la suppression de cette valeur marchande ?"; } }
        protected override void OnRowChanged() { SelectionChanged?.Invoke(this, new ListEventArgs(Id)); }
        protected override void OnListRefreshed() { RefreshGrid?.Invoke(this, new ListEventArgs(Id)); }
    }
}
