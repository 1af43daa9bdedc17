using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Check list of the fields of an XML field model (those flagged by AvailableValidityColumn).
    /// XmlSelectedColumnsString holds the checked field names as a
    /// column list (XmlLib.DataModel.FromStringList, "FieldName").
    /// </summary>
    public partial class SelectQueryColumnsListCtrl : UserControl
    {
        public string AvailableValidityColumn { get; set; } = "";
        public string DefaultSelectedValidityColumn { get; set; } = "";
        public string[] GroupsList { get; set; }
        public bool SelectAllIfSelectedEmpty { get; set; }
        public string XmlFieldsDataSetString { get; set; } = "";
        public string XmlSelectedColumnsString { get; set; } = "";

        public SelectQueryColumnsListCtrl()
        {
            InitializeComponent();
        }

        /// <summary>The check list from the field model and XmlSelectedColumnsString.</summary>
        public void Set()
        {
            List<QueryField> Fields = QueryField.Parse(XmlFieldsDataSetString, AvailableValidityColumn);
            List<string> Selected = QueryField.NameList(XmlSelectedColumnsString);
            bool NoneSelected = !Fields.Exists(f => Selected.Contains(f.Name));
            List_Fields.Items.Clear();
            foreach (QueryField F in Fields)
            {
                bool Check = Selected.Contains(F.Name);
                if (NoneSelected) Check = DefaultSelectedValidityColumn != "" ? F.Flag(DefaultSelectedValidityColumn) : SelectAllIfSelectedEmpty;
                List_Fields.Items.Add(F, Check);
            }
        }

        /// <summary>XmlSelectedColumnsString from the checked fields.</summary>
        public void Get()
        {
            List<string> Names = new List<string>();
            foreach (QueryField F in List_Fields.CheckedItems) Names.Add(F.Name);
            XmlSelectedColumnsString = XmlLib.DataModel.FromStringList(Names.ToArray(), "FieldName");
        }

        private void Btn_All_Click(object sender, EventArgs e) { CheckAll(true); }

        private void Btn_None_Click(object sender, EventArgs e) { CheckAll(false); }

        private void CheckAll(bool check)
        {
            for (int i = 0; i < List_Fields.Items.Count; i++) List_Fields.SetItemChecked(i, check);
        }
    }
}
