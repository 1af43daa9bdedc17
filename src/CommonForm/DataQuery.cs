/*
 * Runs the dialog where the user edits keyword columns, sort order and query filters for one
 * object class. The caller sets the public fields before showing the form, because Enter_Load
 * reads them. On load, each page that the dialog type includes gets the shared field model and its
 * stored XML string from DataBaseLib.BDObject. It then calls Set on that page's control. OK writes
 * each included page back under the same key, and Cancel only sets the dialog result, so nothing
 * is stored.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class DataQuery : Form
    {
        /// <summary>
        /// None keeps all three pages, loads them and saves them together; any other value limits
        /// the dialog to the one matching page.
        /// </summary>
        public Dialog.DataQuery.Type DlgType = Dialog.DataQuery.Type.None;
        public string ObjClassName = string.Empty;
        public string XmlDataBaseFieldsModelString = string.Empty;
        public string DefaultKeywordFields = string.Empty;
        public string DefaultSortFields = string.Empty;
        public string DefaultQueryFields = string.Empty;

        public DataQuery()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            switch (DlgType)
            {
                case Dialog.DataQuery.Type.Keyword:
                    this.Text = "Mots clés";
                    break;
                case Dialog.DataQuery.Type.Sort:
                    this.Text = "Ordre de tri";
                    break;
                case Dialog.DataQuery.Type.Query:
                    this.Text = "Filtres (requête)";
                    break;
            }

            // The page index is the enum's integer value minus one, so Keyword, Sort and Query
            // must keep numeric values that follow the tab order Keyword, Sort, Query; for
            // example, a value of 2 selects the Sort page.
            if (DlgType != Dialog.DataQuery.Type.None)
                TabsPanelsCtrl.PageIndex = Convert.ToInt32(DlgType) - 1;

            // The tab strip is hidden for every type except None, so the user sees only the page
            // PageIndex selects.
            if (DlgType != Dialog.DataQuery.Type.None)
            {
                TabsPanelsCtrl.ShowTabs = false;
                TabsPanelsCtrl.TabsWidth = 0;
            }

            LoadData();
            ControlsState();
            ControlsSize();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            SaveData();
            // Setting DialogResult on a modally shown form closes it, so the OK path always saves
            // before the dialog ends.
            DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {
        }

        private void ControlsSize()
        {
        }

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void LoadData()
        {
            // These are separate ifs rather than else-ifs, so None falls into all three loaders.
            if (DlgType == Dialog.DataQuery.Type.Keyword || DlgType == Dialog.DataQuery.Type.None) LoadKeyword();
            if (DlgType == Dialog.DataQuery.Type.Sort || DlgType == Dialog.DataQuery.Type.None) LoadSort();
            if (DlgType == Dialog.DataQuery.Type.Query || DlgType == Dialog.DataQuery.Type.None) LoadQuery();
        }

        private void SaveData()
        {
            if (DlgType == Dialog.DataQuery.Type.Keyword || DlgType == Dialog.DataQuery.Type.None) SaveKeyword();
            if (DlgType == Dialog.DataQuery.Type.Sort || DlgType == Dialog.DataQuery.Type.None) SaveSort();
            if (DlgType == Dialog.DataQuery.Type.Query || DlgType == Dialog.DataQuery.Type.None) SaveQuery();
        }

        private void LoadKeyword()
        {
            // The field model is assigned before Set, so the control has the available columns
            // when it applies the stored selection.
            SelectKeywordListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
            // Reads the string stored for this class under the key Keyword, with
            // DefaultKeywordFields passed as the default.
            SelectKeywordListCtrl.XmlSelectedColumnsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, "Keyword", DefaultKeywordFields);
            SelectKeywordListCtrl.Set();
        }

        private void SaveKeyword()
        {
            // Get copies the user's edits into XmlSelectedColumnsString; without it, the string
            // loaded at startup would be written back unchanged.
            SelectKeywordListCtrl.Get();
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, "Keyword", SelectKeywordListCtrl.XmlSelectedColumnsString);
        }

        private void LoadSort()
        {
            SelectSortListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
            SelectSortListCtrl.XmlSelectedColumnsString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, "Sort", DefaultSortFields);
            SelectSortListCtrl.Set();
        }

        private void SaveSort()
        {
            SelectSortListCtrl.Get();
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, "Sort", SelectSortListCtrl.XmlSelectedColumnsString);
        }

        private void LoadQuery()
        {
            EnterQueryListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
            EnterQueryListCtrl.XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, ObjClassName, "Query", DefaultQueryFields);
            EnterQueryListCtrl.Set();
        }

        private void SaveQuery()
        {
            EnterQueryListCtrl.Get();
            // Uses the same Query key that LoadQuery reads, so the filters saved here are the ones
            // shown the next time the dialog opens for this class.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, ObjClassName, "Query", EnterQueryListCtrl.XmlQueryString);
        }
    }
}
