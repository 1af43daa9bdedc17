/*
 * Provides the common list grid that each subclass fills from its own SQL. Subclasses supply
 * column specs, SELECT/FROM/ORDER BY pieces and filter hooks, and RefreshList rebuilds the
 * DataTable, runs the query with a parameterised SqlFilter and reselects a row by Id. The current
 * row is tracked in _Id: grid selection events update it for user actions, while the Refreshing
 * flag mutes the events caused by programmatic rebinding and selection. Buttons and menus of the
 * host form are attached with Link and driven through ControlsState. Letter tabs, keywords, the
 * saved query and free SQL all become AND-ed conditions, which SqlFilter.Text can also render with
 * literal values for reports and exports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Base des listes (personnes, sociétés, contrats, statuts, biens, propriétaires/utilisateurs) :
    /// une grille sur les lignes du dossier ouvert, filtrée par onglets de type, lettres, mots
    /// clés, filtre enregistré et expression SQL, qui pilote les boutons Ajouter/Modifier/
    /// Supprimer/Exporter et les menus d'impression que la fenêtre lui confie.
    /// </summary>
    public abstract class DataListCtrl : UserControl
    {
        protected readonly DataGridView Grid = new DataGridView();
        protected readonly FlowLayoutPanel Pan_Tabs = new FlowLayoutPanel();
        protected readonly FlowLayoutPanel Pan_Alpha = new FlowLayoutPanel();
        protected readonly FlowLayoutPanel Pan_Legend = new FlowLayoutPanel();
        private readonly Panel Pan_Shadow = new Panel();
        private readonly ContextMenuStrip _ContextMenu_Report = new ContextMenuStrip();
        /// <summary>
        /// Null until CreateDataSet runs; the column-related setters test it so that they only
        /// rebuild columns once a table exists.
        /// </summary>
        protected DataTable Table;

        /// <summary>
        /// Id of the current row, -1 when there is none.
        /// </summary>
        private int _Id = -1;
        /// <summary>
        /// -2 differs from every Id including -1, so the first NotifySelection reports even an
        /// empty list.
        /// </summary>
        private int _NotifiedId = -2;
        /// <summary>
        /// True while the code itself rebinds or selects rows; Grid_SelectionChanged and the
        /// DataBindingComplete handler then do nothing.
        /// </summary>
        private bool Refreshing = false;
        private string[] _VisibleColumns = new string[0];
        private string _AdjustedColumnSize = "";
        private bool _EnableSortColumns = true;
        private int _RowsHeight = 22;
        private int _RowHeaderHeight = 24;
        private string _AlphaCharFilter = "";
        private Button AlphaSelected;

        protected DataListCtrl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.RowHeadersVisible = false;
            Grid.BackgroundColor = Color.White;
            Grid.BorderStyle = BorderStyle.None;
            Grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            Grid.GridColor = Color.Gainsboro;
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The header height is fixed; DisableResizing keeps the grid from changing it.
            Grid.ColumnHeadersHeight = _RowHeaderHeight;
            Grid.RowTemplate.Height = _RowsHeight;
            Grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Grid.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            Grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            Grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 247, 250);
            Grid.SelectionChanged += Grid_SelectionChanged;
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            Grid.KeyDown += Grid_KeyDown;
            Grid.CellPainting += Grid_CellPainting;
            Grid.CellFormatting += Grid_CellFormatting;
            // Grid coordinates are shifted by the grid's position, so listeners of this control
            // receive points in the control's own client space.
            Grid.MouseUp += (s, e) => OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            // Forwarded to the OnMouseLeave override, which drops the event while the cursor is
            // still inside the control.
            Grid.MouseLeave += (s, e) => OnMouseLeave(e);
            // When the grid rebinds on its own, for example after a header sort, the selection is
            // moved back to the row of _Id. During RefreshList the flag skips this because
            // SelectRow runs there.
            Grid.DataBindingComplete += (s, e) => { if (!Refreshing && Table != null) SelectRow(_Id); };

            // The panels start hidden and AutoSize lets them grow when their tabs wrap onto
            // several lines.
            foreach (FlowLayoutPanel p in new[] { Pan_Tabs, Pan_Alpha, Pan_Legend })
            {
                p.Dock = DockStyle.Top;
                p.AutoSize = true;
                p.WrapContents = true;
                p.Padding = new Padding(2);
                p.BackColor = Color.WhiteSmoke;
                p.Visible = false;
            }
            Pan_Shadow.Dock = DockStyle.Top;
            Pan_Shadow.Height = 4;
            Pan_Shadow.Paint += (s, e) =>
            {
                // The shadow is drawn from semi-transparent black at the top to fully transparent
                // at the bottom (angle 90 degrees).
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(Pan_Shadow.ClientRectangle, Color.FromArgb(90, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), 90f))
                    e.Graphics.FillRectangle(b, Pan_Shadow.ClientRectangle);
            };
            Pan_Shadow.Visible = false;

            // The add order matters for docking. Pan_Tabs, added last, docks first at the top;
            // letters, legend and shadow stack below it; and the Fill grid takes the remaining
            // space.
            Controls.Add(Grid);
            Controls.Add(Pan_Shadow);
            Controls.Add(Pan_Legend);
            Controls.Add(Pan_Alpha);
            Controls.Add(Pan_Tabs);
            // The letter tabs are created once here; AlphaTabsVisible decides whether they show.
            BuildAlphaTabs();
        }

        #region Données propres à chaque liste

        /// <summary>Colonnes lues dans le résultat de la requête : "Nom" ou "Nom:type" (s, i, d, m, b).</summary>
        protected abstract string[] DataColumns { get; }
        /// <summary>
        /// LoadRows joins these as Select + From + optional WHERE + OrderBy, separated by spaces.
        /// </summary>
        protected abstract string SelectCommand();
        protected abstract string FromCommand();
        protected abstract string OrderByCommand();
        /// <summary>Condition du dossier ouvert (avec paramètre), ajoutée à la requête mais pas aux rapports.</summary>
        protected abstract void AddFileFilter(SqlFilter aFilter);
        /// <summary>Conditions propres à la liste (type, lien...).</summary>
        protected virtual void AddFilters(SqlFilter aFilter) { }
        /// <summary>Expression filtrée par les onglets des lettres.</summary>
        protected virtual string AlphaExpression() { return null; }
        /// <summary>Expressions cherchées par les mots clés quand le modèle n'en donne pas.</summary>
        protected virtual string[] DefaultKeywordExpressions() { return new string[0]; }
        protected virtual string[] DefaultVisibleColumns() { return new string[0]; }
        /// <summary>Couleur de la colonne "Tag" d'une ligne.</summary>
        protected virtual Color TagColor(DataRow aRow) { return Color.Empty; }
        /// <summary>Vrai si la liste reste vide (lien obligatoire absent).</summary>
        protected virtual bool IsEmptyList() { return false; }
        /// <summary>Lignes ajoutées avant celles de la requête.</summary>
        protected virtual void AddFixedRows() { }
        /// <summary>
        /// Adding requires an open file, with -1 meaning none.
        /// </summary>
        protected virtual bool CanAdd() { return AppLib.AppData.Id_File != -1; }
        protected virtual void DoAdd() { }
        protected virtual void DoEdit() { }
        protected virtual void DoDelete() { }
        protected virtual void DoExport() { }
        protected virtual void DoPrintFich() { }
        protected virtual void DoPrintList() { }
        /// <summary>
        /// Called for each loaded row before it is added, to fill the 'x' columns that the query
        /// does not return.
        /// </summary>
        protected virtual void FillDataRow(DataRow aRow) { }

        #endregion

        #region Propriétés

        /// <summary>Identifiant de la ligne courante (-1 = aucune) ; l'affecter déplace la sélection.</summary>
        public int Id
        {
            get { return _Id; }
            // Assignment goes through MoveTo, so an id absent from the list selects the first row
            // instead.
            set { MoveTo(value); }
        }

        /// <summary>Les lignes dans l'ordre affiché.</summary>
        protected DataView View { get { return Grid.DataSource as DataView; } }

        /// <summary>Position de la ligne courante dans l'ordre affiché (-1 = aucune).</summary>
        protected int CurrentIndex { get { return IndexOf(_Id); } }

        /// <summary>
        /// Linear scan over the view, so the result is the displayed position under the current
        /// sort; rows with a NULL Id never match.
        /// </summary>
        private int IndexOf(int aId)
        {
            if (View == null) return -1;
            for (int i = 0; i < View.Count; i++)
                if (View[i]["Id"] != DBNull.Value && Convert.ToInt32(View[i]["Id"]) == aId) return i;
            return -1;
        }

        /// <summary>Nombre de lignes chargées ; les concepteurs y écrivent 0, la valeur suit la liste.</summary>
        public int RowCount
        {
            get { return View == null ? 0 : View.Count; }
            // Writes are ignored; the value always comes from the view.
            set { }
        }

        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            // Null becomes an empty array, which falls back to DefaultVisibleColumns. Before a
            // table exists, CreateDataSet builds the columns later.
            set { _VisibleColumns = value ?? new string[0]; if (Table != null) BuildColumns(); }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            // Names the column that fills the remaining width; it is compared with the column name
            // without its width suffix.
            set { _AdjustedColumnSize = value ?? ""; if (Table != null) BuildColumns(); }
        }

        public bool EnableSortColumns
        {
            get { return _EnableSortColumns; }
            set { _EnableSortColumns = value; if (Table != null) BuildColumns(); }
        }

        public string SortFieldsList { get; set; }

        public int RowsHeight
        {
            get { return _RowsHeight; }
            // Existing rows are resized as well, since RowTemplate only applies to rows created
            // afterwards.
            set { _RowsHeight = value; Grid.RowTemplate.Height = value; foreach (DataGridViewRow r in Grid.Rows) r.Height = value; }
        }

        public Font RowsFont
        {
            get { return Grid.DefaultCellStyle.Font ?? Font; }
            set { Grid.DefaultCellStyle.Font = value; }
        }

        public int RowHeaderHeight
        {
            get { return _RowHeaderHeight; }
            // Math.Max keeps at least 4 pixels; for example 0 gives a 4 px header while the stored
            // value stays 0.
            set { _RowHeaderHeight = value; Grid.ColumnHeadersHeight = Math.Max(4, value); }
        }

        public Font RowHeaderFont
        {
            get { return Grid.ColumnHeadersDefaultCellStyle.Font ?? Font; }
            set { Grid.ColumnHeadersDefaultCellStyle.Font = value; }
        }

        public bool ShadowTopVisible
        {
            get { return Pan_Shadow.Visible; }
            set { Pan_Shadow.Visible = value; }
        }

        public bool ShowContextMenuStrip
        {
            get { return Grid.ContextMenuStrip != null; }
            // The report menu is attached to the grid only while this is true.
            set { Grid.ContextMenuStrip = value ? _ContextMenu_Report : null; }
        }

        public bool AlphaTabsVisible
        {
            get { return Pan_Alpha.Visible; }
            set { Pan_Alpha.Visible = value; }
        }

        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set
            {
                // Only the look of the letter tabs changes here; reloading is up to the caller, as
                // in AlphaTab_Click. An empty value highlights the 'Tous' tab, whose tag is "".
                _AlphaCharFilter = value ?? "";
                foreach (Control c in Pan_Alpha.Controls)
                    SetTabLook((Button)c, (string)c.Tag == _AlphaCharFilter);
            }
        }

        public string SearchKeyWord { get; set; }
        public string KeyWordFieldsList { get; set; }
        public string QueryList { get; set; }
        /// <summary>
        /// Free SQL condition; BuildFilter strips a leading AND before adding it.
        /// </summary>
        public string SqlExpression { get; set; }
        public string XmlDataBaseFieldsModel { get; set; }
        public bool DoubleClickEdit { get; set; }
        public bool SelectMode { get; set; }

        public ContextMenuStrip ContextMenu_Report { get { return _ContextMenu_Report; } }

        #endregion

        #region Contrôles liés (boutons et menus de la fenêtre)

        /// <summary>
        /// One component per command name; linking a name again replaces the entry.
        /// </summary>
        private readonly Dictionary<string, Component> Linked = new Dictionary<string, Component>();
        private readonly Dictionary<string, global::Ctrls.Properties.ControlState> States = new Dictionary<string, global::Ctrls.Properties.ControlState>();

        protected global::Ctrls.Properties.ControlState State(string aName)
        {
            global::Ctrls.Properties.ControlState s;
            // A default state is created and stored on first use, so callers can set its
            // properties directly.
            if (!States.TryGetValue(aName, out s)) { s = new global::Ctrls.Properties.ControlState(); States[aName] = s; }
            return s;
        }

        protected T Linked_Get<T>(string aName) where T : Component
        {
            Component c;
            // Null both when nothing is linked under the name and when the linked component is not
            // a T.
            return Linked.TryGetValue(aName, out c) ? c as T : null;
        }

        /// <summary>Relie un bouton ou une entrée de menu à une commande de la liste.</summary>
        protected void Link(string aName, Component aCtrl, EventHandler aClick)
        {
            Component old;
            // The handler is detached from the previously linked component, so relinking a name
            // with the same handler leaves only the new component firing.
            if (Linked.TryGetValue(aName, out old) && old != null)
            {
                if (old is Control) ((Control)old).Click -= aClick;
                if (old is ToolStripItem) ((ToolStripItem)old).Click -= aClick;
            }
            Linked[aName] = aCtrl;
            if (aCtrl is Control) ((Control)aCtrl).Click += aClick;
            if (aCtrl is ToolStripItem) ((ToolStripItem)aCtrl).Click += aClick;
            // The new component gets its visibility and enabled state at once.
            ControlsState();
        }

        /// <summary>Visible/actif selon l'état confié par la fenêtre et selon la ligne courante.</summary>
        protected void ApplyState(string aName, global::Ctrls.Properties.ControlState aState, bool aEnabled)
        {
            Component c;
            if (!Linked.TryGetValue(aName, out c) || c == null) return;
            // The state can only hide: a visible state leaves Visible untouched. Enabled needs
            // both the state and aEnabled; for example, Edit enabled in its state but with no
            // current row ends up disabled.
            if (c is Control) { if (!aState.Visible) ((Control)c).Visible = false; ((Control)c).Enabled = aState.Enabled && aEnabled; }
            if (c is ToolStripItem) { if (!aState.Visible) ((ToolStripItem)c).Visible = false; ((ToolStripItem)c).Enabled = aState.Enabled && aEnabled; }
        }

        /// <summary>
        /// Each command re-checks its own condition (adding allowed, or a current row present)
        /// before calling the subclass.
        /// </summary>
        protected void Cmd_Add(object sender, EventArgs e) { if (CanAdd()) DoAdd(); }
        protected void Cmd_Edit(object sender, EventArgs e) { if (Id != -1) DoEdit(); }
        protected void Cmd_Delete(object sender, EventArgs e) { if (Id != -1) DoDelete(); }
        protected void Cmd_Export(object sender, EventArgs e) { DoExport(); }
        protected void Cmd_PrintFich(object sender, EventArgs e) { if (Id != -1) DoPrintFich(); }
        protected void Cmd_PrintList(object sender, EventArgs e) { DoPrintList(); }

        /// <summary>Met à jour les contrôles liés après un changement de ligne ou de contenu.</summary>
        protected virtual void ControlsState() { }

        #endregion

        #region Evénements

        /// <summary>Déclenché quand la ligne courante change.</summary>
        protected abstract void RaiseSelectionChanged();
        /// <summary>Déclenché après chaque rechargement.</summary>
        protected abstract void RaiseRefreshGrid();
        /// <summary>Déclenché quand l'utilisateur valide une ligne en mode sélection.</summary>
        protected virtual void RaiseSelectData() { }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // Seuls les choix de l'utilisateur comptent ; les liaisons internes de la grille
            // (création, tri) sont recalées sur la ligne courante par DataBindingComplete.
            if (Refreshing || (!Grid.ContainsFocus && Control.MouseButtons == MouseButtons.None)) return;
            if (Grid.CurrentRow != null && Grid.CurrentRow.DataBoundItem is DataRowView)
                _Id = Convert.ToInt32(((DataRowView)Grid.CurrentRow.DataBoundItem)["Id"]);
            NotifySelection();
        }

        private void NotifySelection()
        {
            // Repeat notifications for the same Id are dropped, so RefreshList and MoveTo can call
            // this every time.
            if (_Id == _NotifiedId) return;
            _NotifiedId = _Id;
            ControlsState();
            RaiseSelectionChanged();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Raises this control's DoubleClick for the host before any selection or edit.
            OnDoubleClick(e);
            // In selection mode a double click validates the row; otherwise it edits only when
            // DoubleClickEdit is set and a row is current.
            if (SelectMode) RaiseSelectData();
            else if (DoubleClickEdit && Id != -1) DoEdit();
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && SelectMode && Id != -1)
            {
                // Handled keeps the grid from also moving to the next row on Enter.
                e.Handled = true;
                RaiseSelectData();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Passer de la liste à sa grille n'est pas une sortie.
            if (!ClientRectangle.Contains(PointToClient(Cursor.Position))) base.OnMouseLeave(e);
        }

        #endregion

        #region Chargement

        /// <summary>Prépare la table et les colonnes de la grille.</summary>
        public void CreateDataSet()
        {
            // A fresh table is made on each call, and the computed names are collected again from
            // DataColumns.
            Table = new DataTable();
            Computed.Clear();
            foreach (string c in DataColumns)
            {
                // Example: 'BeginDate:d' gives a DateTime column named BeginDate, and 'Code' alone
                // gives text. A spec ending in ':x' is marked computed and, since ColumnType has
                // no case for it, holds text.
                string[] p = c.Split(':');
                Table.Columns.Add(p[0], ColumnType(p.Length > 1 ? p[1] : "s"));
                if (p.Length > 1 && p[1] == "x") Computed.Add(p[0]);
            }
            // Binding a new view raises selection and binding events, which the flag mutes.
            Refreshing = true;
            Grid.DataSource = new DataView(Table);
            BuildColumns();
            Refreshing = false;
        }

        /// <summary>Colonnes calculées par FillDataRow, absentes de la requête (type "x").</summary>
        private readonly List<string> Computed = new List<string>();

        private static System.Type ColumnType(string aCode)
        {
            switch (aCode)
            {
                // Integer columns are long, which is why Ids are read back through
                // Convert.ToInt32.
                case "i": return typeof(long);
                case "d": return typeof(DateTime);
                case "m": return typeof(decimal);
                case "b": return typeof(bool);
                case "o": return typeof(object);
                default: return typeof(string);
            }
        }

        /// <summary>Recharge la liste puis se place sur la ligne aId (ou la première).</summary>
        public void RefreshList(int aId)
        {
            // The first refresh builds the table.
            if (Table == null) CreateDataSet();
            Refreshing = true;
            try
            {
                DataView view = (DataView)Grid.DataSource;
                // The sort chosen from a column header is saved and reassigned after the refill,
                // so a reload keeps the user's order.
                string sort = view.Sort;
                Table.Clear();
                // In the designer or without an open database, the list stays empty but still goes
                // through selection and notifications.
                if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    AddFixedRows();
                    // Fixed rows come first and remain even when IsEmptyList blocks the query.
                    if (!IsEmptyList()) LoadRows();
                }
                view.Sort = sort;
                foreach (DataGridViewRow r in Grid.Rows) r.Height = _RowsHeight;
                // Selects aId if present, else the first row, else -1 on an empty list.
                SelectRow(aId);
            }
            finally { Refreshing = false; }
            // Notifications run after the flag is cleared, so handlers see the final rows and Id.
            RaiseRefreshGrid();
            NotifySelection();
            ControlsState();
        }

        public int GetRowCount()
        {
            return RowCount;
        }

        /// <summary>Se place sur la ligne de l'identifiant aId si elle est dans la liste.</summary>
        public void MoveTo(int aId)
        {
            // Before any table exists, the id is only stored.
            if (Table == null) { _Id = aId; return; }
            // Already on that row, so nothing to do. An id that is no longer listed still goes
            // through SelectRow.
            if (aId == _Id && IndexOf(aId) != -1) return;
            SelectRow(aId);
            NotifySelection();
        }

        /// <summary>La ligne aId, sinon la première, devient la ligne courante (aussi dans la grille).</summary>
        private void SelectRow(int aId)
        {
            int index = IndexOf(aId);
            // An absent id falls back to the first displayed row; for example, reloading with the
            // id of a deleted row selects row 0.
            if (index == -1 && RowCount > 0) index = 0;
            _Id = index == -1 ? -1 : Convert.ToInt32(View[index]["Id"]);
            // The caller's flag value is restored afterwards, so a call from RefreshList keeps it
            // true.
            bool refreshing = Refreshing;
            Refreshing = true;
            try
            {
                // The grid may not have rows for the view yet. The selection is then cleared, and
                // DataBindingComplete reselects _Id once binding ends.
                if (index == -1 || index >= Grid.Rows.Count) { Grid.ClearSelection(); return; }
                DataGridViewColumn col = FirstVisibleColumn();
                // Setting CurrentCell needs a visible column; without one, only the Selected flag
                // is set.
                if (col != null) Grid.CurrentCell = Grid.Rows[index].Cells[col.Index];
                Grid.Rows[index].Selected = true;
            }
            finally { Refreshing = refreshing; }
        }

        private DataGridViewColumn FirstVisibleColumn()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c;
            return null;
        }

        private void LoadRows()
        {
            SqlFilter filter = BuildFilter(true);
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Build must run before the command text is set, because it adds the parameters
                // and returns the WHERE text; an empty condition omits WHERE.
                string where = filter.Build(cmd);
                cmd.CommandText = SelectCommand() + " " + FromCommand() + (where != "" ? " WHERE " + where : "") + " " + OrderByCommand();
                SQLiteDataReader reader = cmd.ExecuteReader();
                try
                {
                    while (reader.Read())
                    {
                        DataRow row = Table.NewRow();
                        foreach (DataColumn c in Table.Columns)
                        {
                            // Computed columns are not read from the reader; FillDataRow sets
                            // them.
                            if (Computed.Contains(c.ColumnName)) continue;
                            // Every other column is read by name, so the SELECT must return each
                            // non-computed DataColumns name.
                            row[c] = ConvertValue(reader[c.ColumnName], c.DataType);
                        }
                        FillDataRow(row);
                        Table.Rows.Add(row);
                    }
                }
                finally { reader.Close(); }
            }
        }

        private static object ConvertValue(object aValue, System.Type aType)
        {
            if (aValue == null || aValue == DBNull.Value) return DBNull.Value;
            if (aType == typeof(object)) return aValue;
            // String columns use the current culture, so a number read into a text column shows
            // the local decimal separator. Typed columns convert with the invariant culture.
            if (aType == typeof(string)) return Convert.ToString(aValue, CultureInfo.CurrentCulture);
            return Convert.ChangeType(aValue, aType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Les conditions de la liste : dossier (si aWithFile), type/lien, lettre, mots clés, filtre
        /// enregistré et expression SQL libre.
        /// </summary>
        protected SqlFilter BuildFilter(bool aWithFile)
        {
            SqlFilter f = new SqlFilter();
            // The call order fixes the parameter numbers: when included, the file id is @p0.
            if (aWithFile) AddFileFilter(f);
            AddFilters(f);

            string alpha = AlphaExpression();
            if (alpha != null && _AlphaCharFilter != "")
            {
                // '#' (the tab's tag) and '0-9' select values starting with a digit through GLOB.
                // Letters use LIKE on the first character only; for example 'B' binds 'B%', and
                // SQLite's LIKE ignores ASCII case.
                if (_AlphaCharFilter == "#" || _AlphaCharFilter == "0-9")
                    f.Add("trim(" + alpha + ") GLOB '[0-9]*'");
                else
                    f.Add("trim(" + alpha + ") LIKE " + f.P(_AlphaCharFilter.Substring(0, 1) + "%"));
            }

            if (!string.IsNullOrEmpty(SearchKeyWord) && SearchKeyWord.Trim() != "")
            {
                string[] fields = KeywordExpressions();
                if (fields.Length > 0)
                    foreach (string word in SearchKeyWord.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string p = f.P("%" + word + "%");
                        List<string> ors = new List<string>();
                        // COALESCE makes NULL fields compare as '' instead of leaving that term
                        // unknown.
                        foreach (string fld in fields) ors.Add("COALESCE(" + fld + ",'') LIKE " + p);
                        f.Add(string.Join(" OR ", ors.ToArray()));
                    }
            }

            f.QueryXml = QueryList;
            // L'expression de la recherche (itemQueryList) commence par " AND "
            if (!string.IsNullOrEmpty(SqlExpression)) f.Add(System.Text.RegularExpressions.Regex.Replace(SqlExpression, @"^\s*AND\s+", ""));
            return f;
        }

        /// <summary>Expressions SQL des champs de recherche (liste enregistrée traduite par le modèle).</summary>
        private string[] KeywordExpressions()
        {
            List<string> result = new List<string>();
            // Names are turned into SQL only when both the saved field list and the field model
            // are set; otherwise the defaults apply.
            if (!string.IsNullOrEmpty(KeyWordFieldsList) && !string.IsNullOrEmpty(XmlDataBaseFieldsModel))
            {
                foreach (string name in FieldNames(KeyWordFieldsList))
                {
                    string sql = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", name);
                    // Names without SQL in the model are skipped, and duplicate expressions are
                    // dropped.
                    if (!string.IsNullOrEmpty(sql) && !result.Contains(sql)) result.Add(sql);
                }
            }
            if (result.Count == 0) result.AddRange(DefaultKeywordExpressions());
            return result.ToArray();
        }

        /// <summary>Noms des champs d'une liste XML &lt;Columns&gt;&lt;Column name='..'&gt;&lt;FieldName&gt;..</summary>
        private static List<string> FieldNames(string aXml)
        {
            List<string> names = new List<string>();
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // No resolver, so DTDs or external entities referenced by the XML are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(aXml);
            foreach (System.Xml.XmlNode n in doc.SelectNodes("//Column"))
            {
                System.Xml.XmlNode fn = n.SelectSingleNode("FieldName");
                // A non-empty FieldName wins over the name attribute; a column with neither is
                // dropped.
                string name = fn != null && fn.InnerText.Trim() != "" ? fn.InnerText.Trim() : (n.Attributes["name"] != null ? n.Attributes["name"].Value : "");
                System.Xml.XmlNode chk = n.SelectSingleNode("Checked");
                // Only an explicit Checked of false, in any case, excludes a column; a missing
                // Checked keeps it.
                if (chk != null && chk.InnerText.Trim().ToLower() == "false") continue;
                if (name != "") names.Add(name);
            }
            return names;
        }

        #endregion

        #region Colonnes et affichage

        private void BuildColumns()
        {
            if (Table == null) return;
            Grid.Columns.Clear();
            // Explicit VisibleColumns win. Each entry is 'Name' or 'Name:width'; for example
            // 'Code:80' gives an 80 px column, and a missing or bad width gives the default.
            string[] cols = _VisibleColumns.Length > 0 ? _VisibleColumns : DefaultVisibleColumns();
            foreach (string def in cols)
            {
                string[] p = def.Split(':');
                string name = p[0];
                int width = 0;
                if (p.Length > 1) int.TryParse(p[1], out width);
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = name;
                // Tag has no data binding; Grid_CellPainting draws it as a bar in the colour from
                // TagColor.
                if (name == "Tag")
                {
                    col.HeaderText = "";
                    col.Width = width > 0 ? width : 8;
                    col.Resizable = DataGridViewTriState.False;
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    // Names absent from the table are skipped, so a saved layout listing unknown
                    // columns still builds.
                    if (!Table.Columns.Contains(name)) continue;
                    col.DataPropertyName = name;
                    col.HeaderText = ColumnHeader(name);
                    col.Width = width > 0 ? width : 110;
                    col.SortMode = _EnableSortColumns ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    System.Type t = Table.Columns[name].DataType;
                    if (t == typeof(DateTime)) col.DefaultCellStyle.Format = "dd/MM/yyyy";
                    if (t == typeof(decimal)) { col.DefaultCellStyle.Format = "N2"; col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
                    // Fill takes the width left over by the other columns.
                    if (name == _AdjustedColumnSize) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                Grid.Columns.Add(col);
            }
            Grid.ColumnHeadersVisible = ShowColumnHeaders();
        }

        /// <summary>Dessin particulier d'une cellule ; vrai si la cellule est dessinée.</summary>
        protected virtual bool PaintCell(DataGridViewCellPaintingEventArgs e, DataRow aRow) { return false; }

        protected virtual bool ShowColumnHeaders() { return true; }

        protected virtual string ColumnHeader(string aName) { return ColumnTitles.Get(aName); }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataRowView drv = Grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // A subclass's PaintCell takes precedence over the Tag drawing and over default
            // painting.
            if (drv != null && PaintCell(e, drv.Row)) { e.Handled = true; return; }
            if (Grid.Columns[e.ColumnIndex].Name != "Tag") return;
            Color c = drv == null ? Color.Empty : TagColor(drv.Row);
            // The background is painted first so the selection colour still shows around the bar.
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if (c != Color.Empty)
                using (SolidBrush b = new SolidBrush(c))
                    e.Graphics.FillRectangle(b, e.CellBounds.X + 1, e.CellBounds.Y + 2, e.CellBounds.Width - 2, e.CellBounds.Height - 4);
            e.Handled = true;
        }

        protected virtual void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { }

        #endregion

        #region Onglets

        private void BuildAlphaTabs()
        {
            // 28 tabs: 'Tous' with tag "" (no filter), '#' for digits, then A to Z.
            AddTab(Pan_Alpha, "Tous", "", AlphaTab_Click);
            AddTab(Pan_Alpha, "#", "#", AlphaTab_Click);
            for (char c = 'A'; c <= 'Z'; c++) AddTab(Pan_Alpha, c.ToString(), c.ToString(), AlphaTab_Click);
            AlphaCharFilter = "";
        }

        protected Button AddTab(FlowLayoutPanel aPanel, string aText, object aTag, EventHandler aClick)
        {
            Button b = new Button();
            b.Text = aText;
            b.Tag = aTag;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.AutoSize = true;
            b.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            b.MinimumSize = new Size(20, 20);
            b.Margin = new Padding(0);
            b.Padding = new Padding(0);
            b.Font = new Font("Arial", 8F);
            b.TabStop = false;
            b.Click += aClick;
            aPanel.Controls.Add(b);
            SetTabLook(b, false);
            return b;
        }

        protected static void SetTabLook(Button aTab, bool aSelected)
        {
            aTab.BackColor = aSelected ? Color.White : Color.WhiteSmoke;
            aTab.ForeColor = aSelected ? Color.Black : Color.DimGray;
            // A new Font derived from the current one is made on each call, with bold and
            // underline marking the selected tab.
            aTab.Font = new Font(aTab.Font, aSelected ? FontStyle.Bold | FontStyle.Underline : FontStyle.Regular);
        }

        private void AlphaTab_Click(object sender, EventArgs e)
        {
            // Sets the filter, then reloads while keeping the current Id if that row still passes.
            AlphaCharFilter = (string)((Control)sender).Tag;
            RefreshList(Id);
        }

        /// <summary>Remplit les onglets de type ; aSelected est l'étiquette de l'onglet courant.</summary>
        protected void SetStateTabs(object[] aTags, string[] aTexts, object aSelected, EventHandler aClick)
        {
            Pan_Tabs.Controls.Clear();
            for (int i = 0; i < aTags.Length; i++)
                SetTabLook(AddTab(Pan_Tabs, aTexts[i], aTags[i], aClick), Equals(aTags[i], aSelected));
        }

        protected void SelectStateTab(object aSelected)
        {
            foreach (Control c in Pan_Tabs.Controls) SetTabLook((Button)c, Equals(c.Tag, aSelected));
        }

        protected void SetLegend(Color[] aColors, string[] aTexts)
        {
            Pan_Legend.Controls.Clear();
            for (int i = 0; i < aColors.Length; i++)
            {
                // Each entry is a 12 px colour box followed by its label; aColors and aTexts are
                // parallel arrays.
                Label box = new Label { BackColor = aColors[i], Size = new Size(12, 12), Margin = new Padding(6, 4, 2, 2) };
                Label txt = new Label { Text = aTexts[i], AutoSize = true, Font = new Font("Arial", 8F), Margin = new Padding(0, 3, 8, 2) };
                Pan_Legend.Controls.Add(box);
                Pan_Legend.Controls.Add(txt);
            }
        }

        #endregion

        #region Outils

        /// <summary>Lecture d'une colonne de la ligne courante.</summary>
        protected object CurrentValue(string aColumn)
        {
            int index = CurrentIndex;
            // Returns null when there is no current row or no such column; a NULL value still
            // comes back as DBNull.
            return index == -1 || !Table.Columns.Contains(aColumn) ? null : View[index][aColumn];
        }

        /// <summary>Ordre affiché (tri de la grille), en SQL, pour les rapports et exports.</summary>
        protected string CurrentOrderBy()
        {
            string order = OrderByCommand().Trim();
            // The leading keyword is stripped, 8 being the length of "ORDER BY", so callers can
            // place the order in their own clause; for example 'ORDER BY [X].[Code]' becomes
            // '[X].[Code]'.
            if (order.StartsWith("ORDER BY", StringComparison.OrdinalIgnoreCase)) order = order.Substring(8).Trim();
            return order;
        }

        /// <summary>Couleur d'un statut enregistrée par GfxLib.Colors.ColorToARGBString ; aDefault si vide.</summary>
        internal static Color ParseColor(object aValue, Color aDefault)
        {
            // Null, DBNull and empty text give aDefault.
            if (aValue == null || aValue == DBNull.Value || aValue.ToString() == "") return aDefault;
            return GfxLib.Colors.ARGBStringToColor(aValue.ToString());
        }

        protected ToolStripMenuItem AddReportMenu(string aText, EventHandler aClick)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(aText);
            m.Click += aClick;
            _ContextMenu_Report.Items.Add(m);
            return m;
        }

        #endregion
    }

    /// <summary>
    /// Conditions WHERE avec leurs paramètres ; Text() rend la même condition avec les valeurs
    /// écrites en littéraux, pour les rapports et exports qui reçoivent un texte.
    /// </summary>
    public class SqlFilter
    {
        /// <summary>
        /// Each part is wrapped in parentheses when added, so an OR inside one condition cannot mix
        /// with the AND that joins them.
        /// </summary>
        private readonly List<string> Parts = new List<string>();
        private readonly List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>();
        /// <summary>Filtre enregistré (liste de conditions de MiscCtrl.EnterQueryListCtrl).</summary>
        public string QueryXml;

        public string P(object aValue)
        {
            // Names follow the call order (@p0, @p1, and so on); the returned name is what gets
            // embedded in the condition text.
            string name = "@p" + Params.Count.ToString();
            Params.Add(new KeyValuePair<string, object>(name, aValue));
            return name;
        }

        public void Add(string aCondition)
        {
            // Blank conditions are dropped.
            if (!string.IsNullOrEmpty(aCondition) && aCondition.Trim() != "") Parts.Add("(" + aCondition + ")");
        }

        /// <summary>La condition complète ; les valeurs vont dans les paramètres de aCommand.</summary>
        public string Build(SQLiteCommand aCommand)
        {
            // The parameters are added to aCommand on every call, so each Build needs its own
            // command.
            foreach (KeyValuePair<string, object> p in Params) aCommand.Parameters.AddWithValue(p.Key, p.Value);
            List<string> all = new List<string>(Parts);
            // The saved-query condition can use aCommand; an empty result is removed before
            // joining.
            if (!string.IsNullOrEmpty(QueryXml)) all.Add(MiscCtrl.EnterQueryListCtrl.SqlCondition(QueryXml, aCommand));
            all.RemoveAll(c => c == "");
            return string.Join(" AND ", all.ToArray());
        }

        /// <summary>La même condition, valeurs écrites en littéraux.</summary>
        public string Text()
        {
            // Each @pN is replaced by its value as a literal. \d+ is greedy, so @p10 maps to
            // parameter 10, not to parameter 1 followed by '0'.
            string s = System.Text.RegularExpressions.Regex.Replace(string.Join(" AND ", Parts.ToArray()), @"@p(\d+)",
                m => Literal(Params[int.Parse(m.Groups[1].Value)].Value));
            // The saved-query condition is produced without a command, and empty pieces are left
            // out of the join.
            string q = string.IsNullOrEmpty(QueryXml) ? "" : MiscCtrl.EnterQueryListCtrl.SqlCondition(QueryXml, null);
            return s == "" ? q : (q == "" ? s : s + " AND " + q);
        }

        private static string Literal(object aValue)
        {
            if (aValue == null || aValue == DBNull.Value) return "NULL";
            // Single quotes are doubled as in SQL; for example l'Isle becomes 'l''Isle'.
            if (aValue is string) return "'" + ((string)aValue).Replace("'", "''") + "'";
            // The invariant culture keeps the date text independent of the user's locale.
            if (aValue is DateTime) return "'" + ((DateTime)aValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (aValue is bool) return (bool)aValue ? "1" : "0";
            // Enums are written as their number, matching the integers passed to P by the list
            // filters.
            if (aValue is Enum) return Convert.ToInt32(aValue).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(aValue, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Intitulés des colonnes affichées.</summary>
    internal static class ColumnTitles
    {
        /// <summary>
        /// Keys are data column names; Get shows any name missing here as it is, and Data gets an
        /// empty header.
        /// </summary>
        private static readonly Dictionary<string, string> Titles = new Dictionary<string, string>
        {
            { "Code", "Code" }, { "CompanyName", "Société" }, { "Civility", "Civilité" }, { "Name", "Nom" },
            { "ForeName", "Prénom" }, { "Address1", "Adresse" }, { "Address2", "Adresse (suite)" },
            { "PostCode", "Code postal" }, { "City", "Ville" }, { "Country", "Pays" }, { "Phone1", "Téléphone" },
            { "Phone2", "Téléphone 2" }, { "Fax", "Fax" }, { "Email1", "E-mail" }, { "Email2", "E-mail 2" },
            { "WebSite", "Site web" }, { "Comment", "Commentaire" },
            { "PeopleDesc", "Nom" }, { "PeopleCityMultipleLinesDesc", "Ville" }, { "PeoplePhoneMultipleLinesDesc", "Téléphone" },
            { "PeopleEmailMultipleLinesDesc", "E-mail" }, { "PeopleCityDesc", "Ville" }, { "PeopleItemCount", "Biens" },
            { "CompanyType", "Type" }, { "CompanyDesc", "Société" }, { "CompanyCityMultipleLinesDesc", "Ville" },
            { "CompanyPhoneMultipleLinesDesc", "Téléphone" }, { "CompanyEmailMultipleLinesDesc", "E-mail" }, { "CompanyCityDesc", "Ville" },
            { "ContractNo", "N° de contrat" }, { "ContractRef", "Référence" }, { "BeginDate", "Début" }, { "EndDate", "Fin" },
            { "Amount", "Montant" }, { "Title", "Désignation" }, { "Quantity", "Qté" }, { "Brand", "Marque" }, { "Model", "Modèle" },
            { "SerialNo", "N° de série" }, { "Condition", "Etat" }, { "ItemLevel", "Niveau" }, { "CategoryDesc", "Catégorie" },
            { "LocationDesc", "Localisation" }, { "StatusDesc", "Statut" }, { "MarketValue", "Valeur" }, { "PurchaseDate", "Date d'achat" },
            { "PurchasePrice", "Prix d'achat" }, { "PeopleOwnerDesc", "Propriétaires" }, { "PeopleUserDesc", "Utilisateurs" },
            { "Data", "" }, { "RateShare", "Part" }, { "Description", "Description" }
        };

        public static string Get(string aName)
        {
            string t;
            return Titles.TryGetValue(aName, out t) ? t : aName;
        }
    }
}
