/*
 * Shows the items of the open file as a filterable list and narrows it by company, contract or
 * person. The list can also be emptied outright when the host asks for a company, contract or
 * person that is not set. The base class builds the query from the SELECT, FROM and ORDER BY
 * parts, the file filter, AddFilters and the keyword columns given here. The host sets CompanyId,
 * ContractId, OwnerId or UserId (-1 means no restriction) and then reloads the list. The
 * owner/user tabs change PeopleType, which AddFilters reads to decide which person link applies.
 * Report menus print or mail the current item, every listed row, or the whole list through the
 * same filter and order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Liste des biens (table ITEM et ses liens) du dossier ouvert, éventuellement restreinte aux
    /// biens d'une société (fournisseur ou société d'un de ses contrats), d'un contrat, d'une
    /// personne (propriétaire/utilisateur), à une expression SQL, aux mots clés et au filtre.
    /// </summary>
    public class ItemListCtrl : DataListCtrl
    {
        /// <summary>
        /// Event payload carrying the list's current Id when selection changes or the grid is
        /// refreshed.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            public readonly int Id;
            public ListEventArgs(int aId) { Id = aId; }
        }
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        public event RefreshGridEventHandler RefreshGrid;

        /// <summary>
        /// Optional title strip docked at the top, hidden until ButtonBarVisible is set.
        /// </summary>
        private readonly Panel Pan_ButtonBar = new Panel();
        private readonly Label Lab_ButtonBarTitle = new Label();
        // Entrées du menu des rapports, montrées selon l'état confié par la fenêtre (ControlXxxState)
        private readonly System.Collections.Generic.Dictionary<string, ToolStripMenuItem> Menus = new System.Collections.Generic.Dictionary<string, ToolStripMenuItem>();
        /// <summary>
        /// Tab currently chosen; None keeps both owner and user links, Owner or User drops the
        /// other one in AddFilters.
        /// </summary>
        private People.Type _PeopleType = People.Type.None;

        public ItemListCtrl()
        {
            Lab_ButtonBarTitle.Dock = DockStyle.Fill;
            Lab_ButtonBarTitle.TextAlign = ContentAlignment.MiddleLeft;
            Lab_ButtonBarTitle.Font = new Font("Arial", 9F, FontStyle.Bold);
            Pan_ButtonBar.Controls.Add(Lab_ButtonBarTitle);
            Pan_ButtonBar.Dock = DockStyle.Top;
            Pan_ButtonBar.Height = 24;
            Pan_ButtonBar.Visible = false;
            Controls.Add(Pan_ButtonBar);

            // Each tab's Tag holds its People.Type. Clicking a tab stores that type, which also
            // reselects the tab, and reloads the list with the current Id passed back.
            SetStateTabs(new object[] { People.Type.None, People.Type.Owner, People.Type.User },
                new[] { "Tous", People.ToString(People.Type.Owner), People.ToString(People.Type.User) },
                _PeopleType, (s, e) => { PeopleType = (People.Type)((Control)s).Tag; RefreshList(Id); });

            // Keys match the names read by State(...) in ControlsState, so a menu's visibility
            // follows the state of the same name.
            Menus["PrintFich"] = AddReportMenu("Imprimer la fiche du bien", Cmd_PrintFich);
            Menus["PrintFichAll"] = AddReportMenu("Imprimer les fiches de tous les biens de la liste", (s, e) => PrintFichAll());
            Menus["PrintFichOwnerShare"] = AddReportMenu("Imprimer la répartition de la propriété", (s, e) => PrintOwnerShare());
            Menus["PrintListLight"] = AddReportMenu("Imprimer la liste simple", (s, e) => PrintList(Reports.Item.ListType.Light));
            Menus["PrintListMedium"] = AddReportMenu("Imprimer la liste moyenne", (s, e) => PrintList(Reports.Item.ListType.Medium));
            Menus["PrintListFull"] = AddReportMenu("Imprimer la liste détaillée", (s, e) => PrintList(Reports.Item.ListType.Full));
            Menus["Email"] = AddReportMenu("Envoyer la fiche par e-mail", (s, e) => SendEmail());
            // -1 is the "not set" value tested by IsEmptyList and AddFilters; all four start
            // unrestricted.
            CompanyId = ContractId = OwnerId = UserId = -1;
        }

        #region Propriétés

        public int CompanyId { get; set; }
        public int ContractId { get; set; }
        public int OwnerId { get; set; }
        public int UserId { get; set; }
        public bool EmptyIfNoCompany { get; set; }
        public bool EmptyIfNoContract { get; set; }
        public bool EmptyIfNoPeople { get; set; }

        /// <summary>
        /// Setting this only moves the tab selection; callers must reload the list themselves for
        /// the filter to change.
        /// </summary>
        public People.Type PeopleType
        {
            get { return _PeopleType; }
            set { _PeopleType = value; SelectStateTab(value); }
        }

        public bool PeopleTypeTabsVisible { get { return Pan_Tabs.Visible; } set { Pan_Tabs.Visible = value; } }
        public bool ButtonBarVisible { get { return Pan_ButtonBar.Visible; } set { Pan_ButtonBar.Visible = value; } }
        public string ButtonBarTitle { get { return Lab_ButtonBarTitle.Text; } set { Lab_ButtonBarTitle.Text = value; } }
        public ContextMenuStrip ContextMenuReport { get { return ContextMenu_Report; } }

        public int GetId() { return Id; }

        // Les fenêtres ne confient aucun bouton ni menu à cette liste (toujours null) : les commandes
        // passent par son menu des rapports et le double-clic.
        public Control ControlAdd { get; set; }
        public Control ControlEdit { get; set; }
        public Control ControlDelete { get; set; }
        public Control ControlEmail { get; set; }
        public ToolStripMenuItem ControlPrintFich { get; set; }
        public ToolStripMenuItem ControlPrintFichAll { get; set; }
        public ToolStripMenuItem ControlPrintFichOwnerShare { get; set; }
        public ToolStripMenuItem ControlPrintListLight { get; set; }
        public ToolStripMenuItem ControlPrintListMedium { get; set; }
        public ToolStripMenuItem ControlPrintListFull { get; set; }

        public global::Ctrls.Properties.ControlState ControlAddState { get { return State("Add"); } }
        public global::Ctrls.Properties.ControlState ControlEditState { get { return State("Edit"); } }
        public global::Ctrls.Properties.ControlState ControlDeleteState { get { return State("Delete"); } }
        public global::Ctrls.Properties.ControlState ControlEmailState { get { return State("Email"); } }
        public global::Ctrls.Properties.ControlState ControlPrintFichState { get { return State("PrintFich"); } }
        public global::Ctrls.Properties.ControlState ControlPrintFichAllState { get { return State("PrintFichAll"); } }
        public global::Ctrls.Properties.ControlState ControlPrintFichOwnerShareState { get { return State("PrintFichOwnerShare"); } }
        public global::Ctrls.Properties.ControlState ControlPrintListLightState { get { return State("PrintListLight"); } }
        public global::Ctrls.Properties.ControlState ControlPrintListMediumState { get { return State("PrintListMedium"); } }
        public global::Ctrls.Properties.ControlState ControlPrintListFullState { get { return State("PrintListFull"); } }

        #endregion

        #region Requête

        protected override string[] DataColumns
        {
            get
            {
                return new[] { "Id:i", "Id_Status:i", "Id_Supplier:i", "Code", "BarCode", "Title", "Quantity:m", "Brand", "Model", "SerialNo",
                    "Condition", "ItemLevel", "Description", "PurchaseNo", "PurchaseDate:d", "PurchasePrice:m", "Comment", "CategoryDesc",
                    "LocationDesc", "PeopleOwnerDesc", "PeopleUserDesc", "MarketValue:m", "StatusDesc", "StatusColor", "StatusTitle:x" };
            }
        }

        /// <summary>
        /// StatusTitle is filled from StatusDesc for each loaded row.
        /// </summary>
        protected override void FillDataRow(DataRow aRow) { aRow["StatusTitle"] = aRow["StatusDesc"]; }

        protected override string SelectCommand() { return Sql.Expression.Item.Command.Select.ToString(); }
        protected override string FromCommand() { return Sql.Expression.Item.Command.From.ToString(); }
        protected override string OrderByCommand() { return Sql.Expression.Item.Command.OrderBy.ToString(); }

        /// <summary>
        /// Restricts every query to items of the file currently open in AppData.
        /// </summary>
        protected override void AddFileFilter(SqlFilter aFilter)
        {
            aFilter.Add("[ITEM].[Id_File]=" + aFilter.P(AppLib.AppData.Id_File));
        }

        /// <summary>
        /// Returns true, so no query is run, when a required restriction is missing. Example: with
        /// EmptyIfNoPeople set, the list is empty only if both OwnerId and UserId are -1.
        /// </summary>
        protected override bool IsEmptyList()
        {
            return (EmptyIfNoCompany && CompanyId == -1) || (EmptyIfNoContract && ContractId == -1)
                || (EmptyIfNoPeople && OwnerId == -1 && UserId == -1);
        }

        /// <summary>
        /// Adds up to three conditions: company, contract and person. The company condition matches
        /// the supplier or the company of any of the four contract kinds. The contract condition
        /// matches the id in any of the item's four contract columns. Each value is added once as a
        /// parameter and reused.
        /// </summary>
        protected override void AddFilters(SqlFilter aFilter)
        {
            if (CompanyId != -1)
            {
                string c = aFilter.P(CompanyId);
                aFilter.Add("[ITEM].[Id_Supplier]=" + c + " OR [CONTRACT_GUARANTEE].[Id_Company]=" + c + " OR [CONTRACT_MAINTENANCE].[Id_Company]=" + c +
                    " OR [CONTRACT_INSURANCE].[Id_Company]=" + c + " OR [CONTRACT_RENT].[Id_Company]=" + c);
            }
            if (ContractId != -1)
            {
                string k = aFilter.P(ContractId);
                aFilter.Add("[ITEM].[Id_GuaranteeContract]=" + k + " OR [ITEM].[Id_MaintenanceContract]=" + k +
                    " OR [ITEM].[Id_InsuranceContract]=" + k + " OR [ITEM].[Id_RentContract]=" + k);
            }
            // The person link follows the tab. Example: OwnerId 5, UserId -1, tab User leaves both
            // strings empty, and "0=1" is added so the list is empty rather than unfiltered. With
            // both ids set and tab None, the two EXISTS tests are joined by OR.
            string owner = OwnerId != -1 && _PeopleType != People.Type.User ? PeopleLink(aFilter, OwnerId, People.Type.Owner) : "";
            string user = UserId != -1 && _PeopleType != People.Type.Owner ? PeopleLink(aFilter, UserId, People.Type.User) : "";
            if (owner != "" || user != "") aFilter.Add(owner + (owner != "" && user != "" ? " OR " : "") + user);
            else if (OwnerId != -1 || UserId != -1) aFilter.Add("0=1");
        }

        /// <summary>
        /// Builds an EXISTS test on ITEMPEOPLELIST for one person and one link type, both passed as
        /// parameters.
        /// </summary>
        private static string PeopleLink(SqlFilter aFilter, int aPeopleId, People.Type aType)
        {
            return "EXISTS (SELECT 1 FROM [ITEMPEOPLELIST] AS IPL WHERE IPL.[Id_Item]=[ITEM].[Id] AND IPL.[Id_People]=" + aFilter.P(aPeopleId) +
                " AND IPL.[PeopleType]=" + aFilter.P(Convert.ToInt32(aType)) + ")";
        }

        protected override string AlphaExpression() { return "[ITEM].[Title]"; }

        /// <summary>
        /// Columns searched by the keyword box.
        /// </summary>
        protected override string[] DefaultKeywordExpressions()
        {
            return new[] { "[ITEM].[Code]", "[ITEM].[BarCode]", "[ITEM].[Title]", "[ITEM].[Brand]", "[ITEM].[Model]", "[ITEM].[SerialNo]",
                "[ITEM].[Description]", "[ITEM].[Comment]" };
        }

        protected override string[] DefaultVisibleColumns()
        {
            return new[] { "Tag", "Code:60", "Title:250", "CategoryDesc:150", "LocationDesc:150", "Brand:100", "Model:100", "Quantity:50", "StatusDesc:90", "MarketValue:80" };
        }

        /// <summary>
        /// Row tag colour comes from the status colour, with Color.Empty passed to ParseColor as
        /// the fallback.
        /// </summary>
        protected override Color TagColor(DataRow aRow) { return ParseColor(aRow["StatusColor"], Color.Empty); }

        #endregion

        #region Commandes

        /// <summary>
        /// Each report menu shows and enables from its named state. The fiche and e-mail entries
        /// also need a selected item (Id != -1). The list-wide entries need at least one row.
        /// </summary>
        protected override void ControlsState()
        {
            foreach (var m in Menus)
            {
                m.Value.Visible = State(m.Key).Visible;
                m.Value.Enabled = State(m.Key).Enabled && (m.Key == "PrintFich" || m.Key == "Email" ? Id != -1 : RowCount > 0);
            }
        }

        /// <summary>
        /// Opens the item dialog on the current id and reloads the list with the id returned
        /// through ref, whatever the dialog's outcome.
        /// </summary>
        protected override void DoEdit()
        {
            int id = Id;
            Dialog.EnterItem.Show(ref id);
            RefreshList(id);
        }

        protected override void DoPrintFich() { Reports.Item.Fich(Id); }

        /// <summary>
        /// Prints one fiche per row, in the order of the view shown.
        /// </summary>
        private void PrintFichAll()
        {
            foreach (DataRowView r in View) Reports.Item.Fich(Convert.ToInt32(r["Id"]));
        }

        /// <summary>
        /// Passes the text of BuildFilter(false) and the current ordering, so the report gets the
        /// list's restrictions rather than a fixed item.
        /// </summary>
        private void PrintOwnerShare() { Reports.People.Owner.Share.Fich(BuildFilter(false).Text(), CurrentOrderBy()); }

        private void PrintList(Reports.Item.ListType aType) { Reports.Item.List(BuildFilter(false).Text(), CurrentOrderBy(), aType); }

        /// <summary>
        /// Sends nothing unless an item is selected; the containing form is passed as owner.
        /// </summary>
        private void SendEmail() { if (Id != -1) Item.SendByEmail(Id, FindForm()); }

        #endregion

        /// <summary>
        /// Both events are raised only when a handler is attached, each with the current Id.
        /// </summary>
        protected override void RaiseSelectionChanged() { if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(Id)); }
        protected override void RaiseRefreshGrid() { if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id)); }
    }
}
