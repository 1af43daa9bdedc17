/*
 * Shared base for record lists over DataListCtrl. Buttons and menu items from the host form are
 * linked by key to the Cmd_* commands, and each key's ControlState is exposed. ControlsState
 * enables them from three conditions: a current row, an open file and CanAdd. SetTypeTabs builds
 * the type tabs and the colour legend from one type array. A tab click hands the type to the
 * derived class and refreshes while keeping the current Id. The base raise hooks become
 * SelectionChanged, RefreshGrid and SelectData events, each carrying the current Id.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PeldeNex.Inventaires.Components
{
    /// <summary>
    /// Partie commune des listes de fiches (personnes, sociétés, contrats) : boutons Ajouter,
    /// Modifier, Supprimer, Exporter et menus Fiche/Liste confiés par la fenêtre, onglets de type
    /// et légende des couleurs.
    /// </summary>
    public abstract class RecordListCtrl : DataListCtrl
    {
        public class ListEventArgs : EventArgs
        {
            public readonly int Id;
            public ListEventArgs(int aId) { Id = aId; }
        }
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void SelectDataEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        public event RefreshGridEventHandler RefreshGrid;
        public event SelectDataEventHandler SelectData;

        /// <summary>
        /// Both report menu items are created in the constructor through AddReportMenu. They are
        /// kept so ControlsState can set their Visible and Enabled.
        /// </summary>
        private readonly ToolStripMenuItem Menu_Fich;
        private readonly ToolStripMenuItem Menu_List;

        protected RecordListCtrl()
        {
            Menu_Fich = AddReportMenu("Imprimer la fiche", Cmd_PrintFich);
            Menu_List = AddReportMenu("Imprimer la liste", Cmd_PrintList);
        }

        /// <summary>
        /// The key strings ("Add", "Edit", "Delete", "Export", "PrintFich", "PrintList") must match
        /// the ones used with State and ApplyState in ControlsState.
        /// </summary>
        public Control ControlAdd { get { return Linked_Get<Control>("Add"); } set { Link("Add", value, Cmd_Add); } }
        public Control ControlEdit { get { return Linked_Get<Control>("Edit"); } set { Link("Edit", value, Cmd_Edit); } }
        public Control ControlDelete { get { return Linked_Get<Control>("Delete"); } set { Link("Delete", value, Cmd_Delete); } }
        public Control ControlExport { get { return Linked_Get<Control>("Export"); } set { Link("Export", value, Cmd_Export); } }
        public ToolStripMenuItem ControlPrintFich { get { return Linked_Get<ToolStripMenuItem>("PrintFich"); } set { Link("PrintFich", value, Cmd_PrintFich); } }
        public ToolStripMenuItem ControlPrintList { get { return Linked_Get<ToolStripMenuItem>("PrintList"); } set { Link("PrintList", value, Cmd_PrintList); } }

        public global::Ctrls.Properties.ControlState ControlAddState { get { return State("Add"); } }
        public global::Ctrls.Properties.ControlState ControlEditState { get { return State("Edit"); } }
        public global::Ctrls.Properties.ControlState ControlDeleteState { get { return State("Delete"); } }
        public global::Ctrls.Properties.ControlState ControlExportState { get { return State("Export"); } }
        public global::Ctrls.Properties.ControlState ControlReportFichState { get { return State("PrintFich"); } }
        public global::Ctrls.Properties.ControlState ControlReportListState { get { return State("PrintList"); } }

        public bool StateTabsVisible
        {
            get { return Pan_Tabs.Visible; }
            set { Pan_Tabs.Visible = value; }
        }

        public bool LegendVisible
        {
            get { return Pan_Legend.Visible; }
            set { Pan_Legend.Visible = value; }
        }

        /// <summary>Onglets "tous" (aTypes[0]) puis un par type, et légende des couleurs des types.</summary>
        protected void SetTypeTabs<T>(T[] aTypes, string aAll, Func<T, bool, string> aText, Func<T, Color> aColor, Action<T> aSelect)
        {
            // aTypes[0] is the "all" entry: it gets the aAll text and no legend entry, so aTypes
            // needs at least one element. For example, [None, Owner, User] gives the tabs "all",
            // Owner and User, and a legend for Owner and User only.
            T[] kinds = aTypes.Skip(1).ToArray();
            // The click handler casts the clicked control's Tag back to T, passes it to aSelect,
            // then refreshes and reselects the current Id.
            SetStateTabs(aTypes.Cast<object>().ToArray(), new[] { aAll }.Concat(kinds.Select(t => aText(t, true))).ToArray(), aTypes[0],
                (s, e) => { aSelect((T)((Control)s).Tag); RefreshList(Id); });
            SetLegend(kinds.Select(aColor).ToArray(), kinds.Select(t => aText(t, false)).ToArray());
        }

        protected override void ControlsState()
        {
            // Comme l'ajout, la liste imprimée (Reports.Company/Contract.List) est celle d'un type choisi.
            bool row = Id != -1, file = AppLib.AppData.Id_File != -1, list = CanAdd();
            // row is true when a record is current, file when a file is open, and list when CanAdd
            // allows it.
            ApplyState("Add", State("Add"), list);
            ApplyState("Edit", State("Edit"), row);
            ApplyState("Delete", State("Delete"), row);
            ApplyState("Export", State("Export"), file);
            ApplyState("PrintFich", State("PrintFich"), row);
            ApplyState("PrintList", State("PrintList"), list);
            // The menu items follow their state's visibility. They are enabled only when the state
            // and the condition both allow it; for example, an enabled PrintFich state with Id -1
            // still leaves Menu_Fich disabled.
            Menu_Fich.Visible = State("PrintFich").Visible;
            Menu_Fich.Enabled = State("PrintFich").Enabled && row;
            Menu_List.Visible = State("PrintList").Visible;
            Menu_List.Enabled = State("PrintList").Enabled && list;
        }

        /// <summary>Demande confirmation de la suppression de la fiche courante.</summary>
        protected bool ConfirmDelete(string aWhat, string aKey)
        {
            // aWhat is placed into the question text, and aKey is passed on to
            // CommonLib.Dialog.ConfirmMsg as it stands.
            return CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de " + aWhat + " ?", aKey);
        }

        /// <summary>
        /// Each event is raised only when it has handlers and carries the current Id.
        /// </summary>
        protected override void RaiseSelectionChanged() { if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(Id)); }
        protected override void RaiseRefreshGrid() { if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id)); }
        protected override void RaiseSelectData() { if (SelectData != null) SelectData(this, new ListEventArgs(Id)); }
    }
}
