/*
 * Base grid that lists rows for a record. The derived class supplies the SELECT, the column
 * headers and formats, and the add, edit and delete dialogs. RefreshList builds the columns from
 * VisibleColumns the first time, reads each row through SqlParam.Read and keeps the row's Id in
 * Row.Tag, where the Id property reads it and looks for it. Commands come from the control's own
 * button bar, or from outside controls when any are set, as well as from the context menu and a
 * double-click. ControlsState enables add according to CanAdd and enables edit and delete only
 * when a row is current.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Grid of the rows of one table that belong to a record, with add, edit and delete through
    /// the buttons handed in (ControlAdd/ControlEdit/ControlDelete) or its own button bar when none
    /// is, its context menu and a double-click.
    /// </summary>
    public abstract class DataRowsListCtrl : UserControl
    {
        /// <summary>
        /// Protected so that derived classes can style the grid or read its cells.
        /// </summary>
        protected readonly DataGridView Grid = new DataGridView();
        private readonly FlowLayoutPanel Bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2) };
        private readonly Button Btn_Add, Btn_Edit, Btn_Delete;
        private readonly ContextMenuStrip Menu = new ContextMenuStrip();
        /// <summary>
        /// Outside command controls. Their Click events are wired through HookClick, and setting
        /// any of them hides the button bar.
        /// </summary>
        private Control _ControlAdd, _ControlEdit, _ControlDelete;
        /// <summary>
        /// True while RefreshList rebuilds the rows. It silences the SelectionChanged handler
        /// during that time.
        /// </summary>
        private bool Refreshing;

        public bool DoubleClickEdit { get; set; } = true;
        public bool EnableSortColumns { get; set; }
        public bool SelectMode { get; set; }
        public bool ShowContextMenuStrip { get; set; } = true;
        public bool ShadowTopVisible { get; set; }
        public string AdjustedColumnSize { get; set; } = "";
        public string AlphaCharFilter { get; set; } = "";
        public string QueryList { get; set; }
        public string SearchKeyWord { get; set; }
        public string SearchKeyWordFieldsList { get; set; }
        public string SortFieldsList { get; set; }
        public ToolStripMenuItem ControlPrintFich { get; set; }
        public ToolStripMenuItem ControlPrintList { get; set; }

        protected DataRowsListCtrl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = Grid.AllowUserToResizeRows = false;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.RowHeadersVisible = false;
            Grid.BackgroundColor = Color.White;
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Rows.Clear and Rows.Add raise SelectionChanged many times during a refresh. These
            // calls are skipped, and RefreshList runs the same updates once when it finishes.
            Grid.SelectionChanged += (s, e) => { if (!Refreshing) { ControlsState(); OnRowChanged(); } };
            // A RowIndex of -1 is a double-click on the column header, which does not edit.
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && DoubleClickEdit) EditRow(); };
            Btn_Add = NewBtn("Ajouter", AddRow);
            Btn_Edit = NewBtn("Modifier", EditRow);
            Btn_Delete = NewBtn("Supprimer", DeleteRow);
            Menu.Items.Add("Ajouter...", null, (s, e) => AddRow());
            Menu.Items.Add("Modifier...", null, (s, e) => EditRow());
            Menu.Items.Add("Supprimer", null, (s, e) => DeleteRow());
            // The menu items are enabled each time it opens. Indexes 0, 1 and 2 follow the order
            // in which Add, Edit and Delete were added above.
            Menu.Opening += (s, e) => { Menu.Items[0].Enabled = CanAdd(); Menu.Items[1].Enabled = Menu.Items[2].Enabled = Id != -1; };
            Grid.ContextMenuStrip = Menu;
            Controls.Add(Grid);
            Controls.Add(Bar);
            ControlsState();
        }

        /// <summary>
        /// Each button is appended to the bar, so the bar shows them in creation order.
        /// </summary>
        private Button NewBtn(string text, Action click)
        {
            Button b = new Button { Text = text, AutoSize = true, Height = 24 };
            b.Click += (s, e) => click();
            Bar.Controls.Add(b);
            return b;
        }

        /// <summary>SELECT of the rows (it must return [Id] and the visible fields) with its parameters.</summary>
        protected abstract string SelectSql(out object[] args);
        /// <summary>
        /// Header text of the column shown for a field.
        /// </summary>
        protected abstract string HeaderText(string field);
        /// <summary>True when a row can be added (the record is known).</summary>
        protected abstract bool CanAdd();
        /// <summary>Adds a row through its dialog; the new row's id, or -1 when cancelled.</summary>
        protected abstract int AddData();
        /// <summary>
        /// Edits the row through its dialog. It returns true when the row was saved, which triggers
        /// a refresh.
        /// </summary>
        protected abstract bool EditData(int id);
        /// <summary>
        /// Deletes the row. It is called only after the user confirms DeleteQuestion.
        /// </summary>
        protected abstract void DeleteData(int id);
        protected abstract string DeleteQuestion { get; }
        /// <summary>
        /// Turns null and DBNull into an empty cell, and anything else into its ToString text.
        /// </summary>
        protected virtual string FormatValue(string field, object value) { return value == null || value == DBNull.Value ? "" : value.ToString(); }
        protected virtual DataGridViewContentAlignment Align(string field) { return DataGridViewContentAlignment.MiddleLeft; }
        protected virtual void OnRowChanged() { }
        protected virtual void OnListRefreshed() { }

        /// <summary>
        /// Detaches the handler from the previous control before attaching it to the new one, so a
        /// replaced control stops sending commands. Setting the same control again leaves it with
        /// one subscription.
        /// </summary>
        private void HookClick(Control old, Control value, EventHandler h)
        {
            if (old != null) old.Click -= h;
            if (value != null) value.Click += h;
        }

        private void Ctl_Add_Click(object s, EventArgs e) { AddRow(); }
        private void Ctl_Edit_Click(object s, EventArgs e) { EditRow(); }
        private void Ctl_Delete_Click(object s, EventArgs e) { DeleteRow(); }

        /// <summary>
        /// HookClick runs before the field is overwritten because it needs the old control.
        /// </summary>
        public Control ControlAdd { get { return _ControlAdd; } set { HookClick(_ControlAdd, value, Ctl_Add_Click); _ControlAdd = value; ControlsState(); } }
        public Control ControlEdit { get { return _ControlEdit; } set { HookClick(_ControlEdit, value, Ctl_Edit_Click); _ControlEdit = value; ControlsState(); } }
        public Control ControlDelete { get { return _ControlDelete; } set { HookClick(_ControlDelete, value, Ctl_Delete_Click); _ControlDelete = value; ControlsState(); } }

        public int RowHeaderHeight { get { return Grid.ColumnHeadersHeight; } set { Grid.ColumnHeadersHeight = value; } }
        /// <summary>
        /// RowTemplate affects only rows added later, so the existing rows are resized here as
        /// well.
        /// </summary>
        public int RowsHeight { get { return Grid.RowTemplate.Height; } set { Grid.RowTemplate.Height = value; foreach (DataGridViewRow r in Grid.Rows) r.Height = value; } }
        public Font RowHeaderFont { get { return Grid.ColumnHeadersDefaultCellStyle.Font; } set { Grid.ColumnHeadersDefaultCellStyle.Font = value; } }
        public Font RowsFont { get { return Grid.DefaultCellStyle.Font; } set { Grid.DefaultCellStyle.Font = value; } }
        public string[] VisibleColumns { get; set; } = new string[0];

        /// <summary>Id of the current row, -1 when none; setting it selects that row.</summary>
        public int Id
        {
            // RefreshList stores each row's Id as an int in its Tag. With no current row, the
            // result is -1.
            get { return Grid.CurrentRow == null || Grid.CurrentRow.Tag == null ? -1 : (int)Grid.CurrentRow.Tag; }
            set
            {
                // Makes the matching row current through its first cell. If no row carries the id,
                // the selection is left unchanged.
                foreach (DataGridViewRow r in Grid.Rows)
                    if ((int)r.Tag == value) { Grid.CurrentCell = r.Cells[0]; r.Selected = true; return; }
            }
        }

        public int GetRowCount() { return Grid.Rows.Count; }

        /// <summary>Builds the columns from VisibleColumns.</summary>
        public void CreateDataSet()
        {
            // Each column is named after its field, and RefreshList uses that name to read the
            // field from each data row.
            Grid.Columns.Clear();
            foreach (string c in VisibleColumns)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = c, HeaderText = HeaderText(c), SortMode = DataGridViewColumnSortMode.NotSortable };
                col.DefaultCellStyle.Alignment = Align(c);
                Grid.Columns.Add(col);
            }
            (AdjustedColumnSize != "" ? Grid.Columns[AdjustedColumnSize] : Grid.Columns[Grid.Columns.Count - 1]).AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>Reloads the rows and selects idToSelect (-1 keeps the current row when it is still there).</summary>
        public void RefreshList(int idToSelect)
        {
            // The columns are built on the first refresh if CreateDataSet was not called before.
            if (Grid.Columns.Count == 0) CreateDataSet();
            // The id is captured before Rows.Clear drops the current row. For example, with row 12
            // current, RefreshList(-1) reselects 12, while RefreshList(30) selects 30.
            int keep = idToSelect != -1 ? idToSelect : Id;
            Refreshing = true;
            try
            {
                Grid.Rows.Clear();
                // Rows are loaded only at run time, with the connection open and CanAdd true.
                // Otherwise the grid stays empty.
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && CanAdd())
                {
                    object[] args;
                    string sql = SelectSql(out args);
                    SqlParam.Read(sql, dr =>
                    {
                        object[] cells = new object[Grid.Columns.Count];
                        // Every VisibleColumns field is read by name from the reader, so the
                        // SELECT must return each of them.
                        for (int i = 0; i < cells.Length; i++) cells[i] = FormatValue(Grid.Columns[i].Name, dr[Grid.Columns[i].Name]);
                        int n = Grid.Rows.Add(cells);
                        // The Id field is stored in the Tag, where the Id property and its setter
                        // find it.
                        Grid.Rows[n].Tag = SqlParam.ToInt(dr["Id"]);
                        // Applies the row height from RowsHeight.
                        Grid.Rows[n].Height = Grid.RowTemplate.Height;
                    }, args);
                }
                if (keep != -1) Id = keep;
            }
            finally { Refreshing = false; }
            // These run once here in place of the selection events skipped during the reload.
            ControlsState();
            OnListRefreshed();
            OnRowChanged();
        }

        protected void ControlsState()
        {
            bool add = CanAdd(), sel = Id != -1;
            // The built-in bar shows only while none of the three outside controls is set.
            Bar.Visible = _ControlAdd == null && _ControlEdit == null && _ControlDelete == null;
            Btn_Add.Enabled = add;
            Btn_Edit.Enabled = Btn_Delete.Enabled = sel;
            if (_ControlAdd != null) _ControlAdd.Enabled = add;
            if (_ControlEdit != null) _ControlEdit.Enabled = sel;
            if (_ControlDelete != null) _ControlDelete.Enabled = sel;
        }

        /// <summary>
        /// Nothing happens if no row can be added. A cancelled dialog returns -1 and skips the
        /// refresh, and a new row is selected after the reload.
        /// </summary>
        private void AddRow()
        {
            if (!CanAdd()) return;
            int id = AddData();
            if (id != -1) RefreshList(id);
        }

        private void EditRow()
        {
            int id = Id;
            // The list is reloaded only when the dialog reports a save, and the edited row stays
            // selected.
            if (id != -1 && EditData(id)) RefreshList(id);
        }

        private void DeleteRow()
        {
            int id = Id;
            // Stops when no row is current or the user does not answer Yes.
            if (id == -1 || MessageBox.Show(this, DeleteQuestion, "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DeleteData(id);
            // The deleted id is captured by RefreshList but is no longer found, so the selection
            // is left as the grid sets it after the reload.
            RefreshList(-1);
        }
    }
}
