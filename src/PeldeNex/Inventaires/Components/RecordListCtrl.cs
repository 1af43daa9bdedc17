using System;
using System.Drawing;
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
        private readonly global::Ctrls.Properties.ControlState _ControlAddState = new global::Ctrls.Properties.ControlState();
        private readonly global::Ctrls.Properties.ControlState _ControlEditState = new global::Ctrls.Properties.ControlState();
        private readonly global::Ctrls.Properties.ControlState _ControlDeleteState = new global::Ctrls.Properties.ControlState();
        private readonly global::Ctrls.Properties.ControlState _ControlExportState = new global::Ctrls.Properties.ControlState();
        private readonly global::Ctrls.Properties.ControlState _ControlReportFichState = new global::Ctrls.Properties.ControlState();
        private readonly global::Ctrls.Properties.ControlState _ControlReportListState = new global::Ctrls.Properties.ControlState();
        private readonly ToolStripMenuItem Menu_Fich;
        private readonly ToolStripMenuItem Menu_List;

        protected RecordListCtrl()
        {
            Menu_Fich = AddReportMenu("Imprimer la fiche", Cmd_PrintFich);
            Menu_List = AddReportMenu("Imprimer la liste", Cmd_PrintList);
        }

        public Control ControlAdd { get { return Linked_Get<Control>("Add"); } set { Link("Add", value, Cmd_Add); } }
        public Control ControlEdit { get { return Linked_Get<Control>("Edit"); } set { Link("Edit", value, Cmd_Edit); } }
        public Control ControlDelete { get { return Linked_Get<Control>("Delete"); } set { Link("Delete", value, Cmd_Delete); } }
        public Control ControlExport { get { return Linked_Get<Control>("Export"); } set { Link("Export", value, Cmd_Export); } }
        public ToolStripMenuItem ControlPrintFich { get { return Linked_Get<ToolStripMenuItem>("PrintFich"); } set { Link("PrintFich", value, Cmd_PrintFich); } }
        public ToolStripMenuItem ControlPrintList { get { return Linked_Get<ToolStripMenuItem>("PrintList"); } set { Link("PrintList", value, Cmd_PrintList); } }

        public global::Ctrls.Properties.ControlState ControlAddState { get { return _ControlAddState; } }
        public global::Ctrls.Properties.ControlState ControlEditState { get { return _ControlEditState; } }
        public global::Ctrls.Properties.ControlState ControlDeleteState { get { return _ControlDeleteState; } }
        public global::Ctrls.Properties.ControlState ControlExportState { get { return _ControlExportState; } }
        public global::Ctrls.Properties.ControlState ControlReportFichState { get { return _ControlReportFichState; } }
        public global::Ctrls.Properties.ControlState ControlReportListState { get { return _ControlReportListState; } }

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

        protected override void ControlsState()
        {
            bool row = Id != -1;
            ApplyState("Add", _ControlAddState, CanAdd());
            ApplyState("Edit", _ControlEditState, row);
            ApplyState("Delete", _ControlDeleteState, row);
            ApplyState("Export", _ControlExportState, AppLib.AppData.Id_File != -1);
            ApplyState("PrintFich", _ControlReportFichState, row);
            ApplyState("PrintList", _ControlReportListState, AppLib.AppData.Id_File != -1);
            Menu_Fich.Visible = _ControlReportFichState.Visible;
            Menu_Fich.Enabled = _ControlReportFichState.Enabled && row;
            Menu_List.Visible = _ControlReportListState.Visible;
            Menu_List.Enabled = _ControlReportListState.Enabled && AppLib.AppData.Id_File != -1;
        }

        /// <summary>Demande confirmation de la suppression de la fiche courante.</summary>
        protected bool ConfirmDelete(string aWhat, string aKey)
        {
            return CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de " + aWhat + " ?", aKey);
        }
    }
}
