using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MiscCtrl
{
    /// <summary>
    /// Ordered list of sort columns (field and direction) over the fields of an XML field model
    /// flagged by AvailableValidityColumn. XmlSelectedColumnsString holds
    /// &lt;Columns&gt;&lt;Column name='field'&gt;&lt;Sql&gt;[T].[C]&lt;/Sql&gt;&lt;Order&gt;ASC|DESC&lt;/Order&gt;&lt;/Column&gt;...&lt;/Columns&gt;.
    /// </summary>
    public partial class SelectQueryOrderColumnsListCtrl : UserControl
    {
        public string AvailableValidityColumn { get; set; } = "";
        public string XmlFieldsDataSetString { get; set; } = "";
        public string XmlSelectedColumnsString { get; set; } = "";

        private class SortColumn
        {
            public QueryField Field;
            public bool Desc;
            public override string ToString() { return Field.Title + (Desc ? " (décroissant)" : " (croissant)"); }
        }

        public SelectQueryOrderColumnsListCtrl()
        {
            InitializeComponent();
            Cb_Order.Items.AddRange(new object[] { "Croissant", "Décroissant" });
            Cb_Order.SelectedIndex = 0;
        }

        /// <summary>The lists from the field model and XmlSelectedColumnsString.</summary>
        public void Set()
        {
            List<QueryField> Fields = QueryField.Parse(XmlFieldsDataSetString, AvailableValidityColumn);
            Cb_Field.Items.Clear();
            foreach (QueryField F in Fields) Cb_Field.Items.Add(F);
            List_Sort.Items.Clear();
            if (string.IsNullOrEmpty(XmlSelectedColumnsString)) return;
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(XmlSelectedColumnsString);
            foreach (XmlNode N in Doc.SelectNodes("/Columns/Column[@name]"))
            {
                QueryField F = QueryField.Find(Fields, N.Attributes["name"].Value);
                XmlNode O = N.SelectSingleNode("Order");
                if (F != null) List_Sort.Items.Add(new SortColumn { Field = F, Desc = O != null && O.InnerText == "DESC" });
            }
        }

        /// <summary>XmlSelectedColumnsString from the list of sort columns.</summary>
        public void Get()
        {
            StringBuilder Sb = new StringBuilder("<Columns>");
            foreach (SortColumn S in List_Sort.Items)
                Sb.Append("<Column name='" + QueryField.Escape(S.Field.Name) + "'><Sql>" + QueryField.Escape(S.Field.Sql) + "</Sql><Order>" + (S.Desc ? "DESC" : "ASC") + "</Order></Column>");
            Sb.Append("</Columns>");
            XmlSelectedColumnsString = List_Sort.Items.Count == 0 ? "" : Sb.ToString();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            QueryField F = Cb_Field.SelectedItem as QueryField;
            if (F == null) return;
            foreach (SortColumn S in List_Sort.Items) if (S.Field.Name == F.Name) return;
            List_Sort.Items.Add(new SortColumn { Field = F, Desc = Cb_Order.SelectedIndex == 1 });
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (List_Sort.SelectedIndex >= 0) List_Sort.Items.RemoveAt(List_Sort.SelectedIndex);
        }

        private void Btn_Up_Click(object sender, EventArgs e) { MoveSelected(-1); }

        private void Btn_Down_Click(object sender, EventArgs e) { MoveSelected(1); }

        private void MoveSelected(int step)
        {
            int i = List_Sort.SelectedIndex;
            if (i < 0 || i + step < 0 || i + step >= List_Sort.Items.Count) return;
            object It = List_Sort.Items[i];
            List_Sort.Items.RemoveAt(i);
            List_Sort.Items.Insert(i + step, It);
            List_Sort.SelectedIndex = i + step;
        }
    }
}
