/*
 * Fills a DataListCtrl grid with the statuses of the open file and shows each status title in its
 * own colors. The overrides give the base class its columns, its SQL parts and a parameterized
 * filter on Id_File. They also add an optional "no status" row, create default statuses before a
 * file is listed, color the tag column and the Title cells, and raise this control's three events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste des statuts (table STATUS) du dossier ouvert, chacun sur ses couleurs ; ShowNone
    /// ajoute en tête une ligne "aucun statut" (Id -1). Les statuts par défaut sont créés au
    /// besoin (Status.TestAndAddDefault).
    /// </summary>
    public class StatusListCtrl : DataListCtrl
    {
        public event EventHandler SelectionChanged;
        public event EventHandler RefreshGrid;
        public event EventHandler SelectData;

        public bool ShowNone { get; set; }

        // Les fenêtres des statuts gardent leurs propres boutons : rien n'est confié à la liste (null).
        public Control ControlAdd { get; set; }
        public Control ControlEdit { get; set; }
        public Control ControlDelete { get; set; }
        public ToolStripMenuItem ControlPrintFich { get; set; }
        public ToolStripMenuItem ControlPrintList { get; set; }

        /// <summary>
        /// Id is needed by the cell formatting and by the none row; the two color columns feed
        /// TagColor and Grid_CellFormatting.
        /// </summary>
        protected override string[] DataColumns { get { return new[] { "Id:i", "Title", "BackGroundColor", "TextColor", "Comment" }; } }
        protected override string SelectCommand() { return Sql.Expression.Item.Status.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.Item.Status.Command.From.ToString(); }
        protected override string OrderByCommand() { return Sql.Expression.Item.Status.Command.OrderBy.ToString(); }

        protected override void AddFileFilter(SqlFilter aFilter)
        {
            // The file id goes in as a parameter through aFilter.P, and only the open file's
            // statuses are listed.
            aFilter.Add("[STATUS].[Id_File]=" + aFilter.P(AppLib.AppData.Id_File));
        }

        /// <summary>
        /// By default only the color tag and the title are visible columns.
        /// </summary>
        protected override string[] DefaultVisibleColumns() { return new[] { "Tag", "Title" }; }
        protected override string ColumnHeader(string aName) { return aName == "Title" ? "Statut" : base.ColumnHeader(aName); }

        protected override void AddFixedRows()
        {
            if (!ShowNone) return;
            // The none row sets only Id and Title; its color columns are left unset, which is why
            // the cell formatting skips Id -1.
            DataRow none = Table.NewRow();
            none["Id"] = -1;
            none["Title"] = "(Aucun statut)";
            Table.Rows.Add(none);
        }

        protected override bool IsEmptyList()
        {
            // No open file means an empty list; otherwise the default statuses are added when
            // needed before the file is listed.
            if (AppLib.AppData.Id_File == -1) return true;
            Status.TestAndAddDefault();
            return false;
        }

        /// <summary>
        /// Falls back to Color.Empty when the color is missing or unreadable, as it is on the none
        /// row.
        /// </summary>
        protected override Color TagColor(DataRow aRow) { return ParseColor(aRow["BackGroundColor"], Color.Empty); }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the Title cells of data rows are recolored; the header row comes through with
            // index -1.
            if (e.RowIndex < 0 || Grid.Columns[e.ColumnIndex].DataPropertyName != "Title") return;
            DataRowView drv = Grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Rows without an id, and the none row, keep the grid's own colors.
            if (drv == null || drv["Id"] == DBNull.Value || Convert.ToInt32(drv["Id"]) == -1) return;
            // The current cell style colors are the fallback, so an unparsable value leaves the
            // cell unchanged.
            e.CellStyle.BackColor = ParseColor(drv["BackGroundColor"], e.CellStyle.BackColor);
            e.CellStyle.ForeColor = ParseColor(drv["TextColor"], e.CellStyle.ForeColor);
        }

        protected override void RaiseSelectionChanged() { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); }
        protected override void RaiseRefreshGrid() { if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty); }
        protected override void RaiseSelectData() { if (SelectData != null) SelectData(this, EventArgs.Empty); }
    }
}
