/*
 * Edits a list of query conditions and turns it into SQL. Each condition is a Line object kept in
 * the Tag of its ListView row. Btn_Add_Click checks the typed value and stores it in a fixed form,
 * Set and LoadData rebuild the rows from XmlQueryString through ReadLines, and Get and SaveData
 * write the rows back. XmlFieldsDataSetString must be set before Set so that AddLine can show
 * field titles. SqlCondition is static and works from the XML alone, reading the forms that
 * Btn_Add_Click writes: invariant numbers and yyyy-MM-dd dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MiscCtrl
{
    /// <summary>
    /// Editor of a list of query conditions (field, condition, value, joined by ET/OU) over the
    /// fields of an XML field model. XmlQueryString holds the list:
    /// &lt;Queries&gt;&lt;Query&gt;&lt;Logic&gt;AND|OR&lt;/Logic&gt;&lt;Field&gt;name&lt;/Field&gt;&lt;Sql&gt;[T].[C]&lt;/Sql&gt;
    /// &lt;DataType&gt;..&lt;/DataType&gt;&lt;Operator&gt;EQ..&lt;/Operator&gt;&lt;Value&gt;..&lt;/Value&gt;&lt;/Query&gt;...&lt;/Queries&gt;
    /// (numbers in invariant form, dates yyyy-MM-dd); SqlCondition turns it into a SQL condition.
    /// LoadData/SaveData keep it in BDObject under (DataTagName, ObjAttribute or "Query").
    /// </summary>
    public partial class EnterQueryListCtrl : UserControl
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised by Clear, by adding a condition and by deleting one; Set and LoadData fill the
        /// list without raising it.
        /// </summary>
        public event ChangedEventHandler Changed;

        /// <summary>
        /// Parallel to OperatorLabels: index i of one matches index i of the other, and Cb_Operator
        /// lists the labels in this order. Cb_Operator_SelectedIndexChanged relies on EMPTY and
        /// NOTEMPTY being the last two, at indexes 8 and 9.
        /// </summary>
        private static readonly string[] OperatorCodes = { "EQ", "NE", "GT", "GE", "LT", "LE", "BEGINS", "CONTAINS", "EMPTY", "NOTEMPTY" };
        private static readonly string[] OperatorLabels = { "est égal à", "est différent de", "est supérieur à", "est supérieur ou égal à", "est inférieur à", "est inférieur ou égal à", "commence par", "contient", "est vide", "n'est pas vide" };

        private List<QueryField> Fields = new List<QueryField>();
        private string _XmlFieldsDataSetString = "";

        public string DataTagName { get; set; } = "";
        public string ObjAttribute { get; set; } = "";
        public string DefaultValue { get; set; } = "";
        public string SqlFromCommandString { get; set; } = "";
        public string XmlQueryString { get; set; } = "";

        public string XmlFieldsDataSetString
        {
            get { return _XmlFieldsDataSetString; }
            set
            {
                // Null becomes "". The field list and its combo are rebuilt, but rows already
                // listed keep the title AddLine found when they were added.
                _XmlFieldsDataSetString = value ?? "";
                Fields = QueryField.Parse(_XmlFieldsDataSetString, "Query");
                Cb_Field.Items.Clear();
                foreach (QueryField F in Fields) Cb_Field.Items.Add(F);
            }
        }

        public EnterQueryListCtrl()
        {
            InitializeComponent();
            // ET is index 0 and OU is index 1, which Btn_Add_Click maps to AND and OR.
            Cb_Logic.Items.AddRange(new object[] { "ET", "OU" });
            Cb_Logic.SelectedIndex = 0;
            Cb_Operator.Items.AddRange(OperatorLabels);
            Cb_Operator.SelectedIndex = 0;
        }

        /// <summary>
        /// One condition, in the same form as a Query element of XmlQueryString; it is kept in the
        /// row's Tag, and Get reads it back from there.
        /// </summary>
        private class Line
        {
            public string Logic = "AND", Field = "", Sql = "", DataType = "", Operator = "EQ", Value = "";
        }

        /// <summary>Empties the list of conditions.</summary>
        public void Clear()
        {
            List_Query.Items.Clear();
            OnChanged();
        }

        /// <summary>XmlQueryString from the list on screen.</summary>
        public void Get()
        {
            // Logic and Operator are not escaped, since they can only hold the fixed codes checked
            // in ReadLines or set in Btn_Add_Click.
            StringBuilder Sb = new StringBuilder("<Queries>");
            foreach (ListViewItem It in List_Query.Items)
            {
                Line L = (Line)It.Tag;
                Sb.Append("<Query><Logic>" + L.Logic + "</Logic><Field>" + QueryField.Escape(L.Field) + "</Field><Sql>" + QueryField.Escape(L.Sql)
                    + "</Sql><DataType>" + QueryField.Escape(L.DataType) + "</DataType><Operator>" + L.Operator + "</Operator><Value>" + QueryField.Escape(L.Value) + "</Value></Query>");
            }
            Sb.Append("</Queries>");
            // An empty list gives "" rather than an empty Queries element; ReadLines and
            // SqlCondition treat "" as having no conditions.
            XmlQueryString = List_Query.Items.Count == 0 ? "" : Sb.ToString();
        }

        /// <summary>The list on screen from XmlQueryString.</summary>
        public void Set()
        {
            List_Query.Items.Clear();
            // Lines are shown in stored order.
            foreach (Line L in ReadLines(XmlQueryString)) AddLine(L);
        }

        public void LoadData()
        {
            // Attribute() falls back to "Query" when ObjAttribute is empty, and LoadData and
            // SaveData use the same key.
            XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, DataTagName, Attribute(), DefaultValue);
            Set();
        }

        public void SaveData()
        {
            // Get runs first so that the saved value matches the rows on screen.
            Get();
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, DataTagName, Attribute(), XmlQueryString);
        }

        private string Attribute() { return ObjAttribute == "" ? "Query" : ObjAttribute; }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        private static List<Line> ReadLines(string xml)
        {
            List<Line> Lines = new List<Line>();
            if (string.IsNullOrEmpty(xml)) return Lines;
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(xml);
            foreach (XmlNode N in Doc.SelectNodes("/Queries/Query"))
            {
                Line L = new Line();
                // Any value other than "OR", including a missing one, becomes AND.
                L.Logic = NodeText(N, "Logic") == "OR" ? "OR" : "AND";
                L.Field = NodeText(N, "Field");
                L.Sql = NodeText(N, "Sql");
                L.DataType = NodeText(N, "DataType");
                L.Operator = NodeText(N, "Operator");
                L.Value = NodeText(N, "Value");
                // A line is dropped when its Sql is empty or its operator code is unknown. This
                // keeps AddLine's label lookup from getting index -1.
                if (L.Sql != "" && Array.IndexOf(OperatorCodes, L.Operator) >= 0) Lines.Add(L);
            }
            return Lines;
        }

        private static string NodeText(XmlNode n, string child)
        {
            XmlNode C = n.SelectSingleNode(child);
            // A missing child element reads as "".
            return C != null ? C.InnerText : "";
        }

        private void AddLine(Line L)
        {
            // The title comes from the current field model. When the field name is not found
            // there, the stored name is shown instead.
            QueryField F = QueryField.Find(Fields, L.Field);
            ListViewItem It = new ListViewItem(L.Logic == "OR" ? "OU" : "ET");
            It.SubItems.Add(F != null ? F.Title : L.Field);
            It.SubItems.Add(OperatorLabels[Array.IndexOf(OperatorCodes, L.Operator)]);
            It.SubItems.Add(DisplayValue(L));
            It.Tag = L;
            List_Query.Items.Add(It);
        }

        private static string DisplayValue(Line L)
        {
            // A temporary QueryField built only to read IsDate and IsNumber from the stored
            // DataType.
            QueryField T = new QueryField { DataType = L.DataType };
            if (L.Operator == "EMPTY" || L.Operator == "NOTEMPTY") return "";
            // The stored yyyy-MM-dd value is shown in the current culture's short date format.
            // Numbers are shown through decimal, except under BEGINS or CONTAINS, where the text
            // is kept as typed.
            if (T.IsDate) return DateTime.ParseExact(L.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToShortDateString();
            if (T.IsNumber && L.Operator != "BEGINS" && L.Operator != "CONTAINS") return Convert.ToDecimal(L.Value, CultureInfo.InvariantCulture).ToString();
            return L.Value;
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            QueryField F = Cb_Field.SelectedItem as QueryField;
            if (F == null)
            {
                MessageBox.Show("Veuillez choisir un champ.", "Requête", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // SelectedIndex -1, when no operator is selected, maps to index 0, EQ.
            Line L = new Line { Logic = Cb_Logic.SelectedIndex == 1 ? "OR" : "AND", Field = F.Name, Sql = F.Sql, DataType = F.DataType, Operator = OperatorCodes[Math.Max(0, Cb_Operator.SelectedIndex)] };
            string V = Ed_Value.Text.Trim();
            if (L.Operator != "EMPTY" && L.Operator != "NOTEMPTY")
            {
                if (F.IsDate)
                {
                    DateTime D;
                    if (!DateTime.TryParse(V, out D))
                    {
                        MessageBox.Show("Veuillez saisir une date valide (ex. " + DateTime.Today.ToShortDateString() + ").", "Requête", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Dates are stored as yyyy-MM-dd whatever the input format, so that
                    // SqlCondition can compare them with SQLite's date(), which returns that same
                    // form.
                    V = D.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                else if (F.IsNumber && L.Operator != "BEGINS" && L.Operator != "CONTAINS")
                {
                    decimal D;
                    // The value is read first in the current culture with spaces removed, then in
                    // invariant form; it is stored in invariant form either way.
                    if (!decimal.TryParse(V.Replace(" ", ""), NumberStyles.Number, CultureInfo.CurrentCulture, out D) && !decimal.TryParse(V, NumberStyles.Number, CultureInfo.InvariantCulture, out D))
                    {
                        MessageBox.Show("Veuillez saisir une valeur numérique.", "Requête", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    V = QueryField.Invariant(D);
                }
            }
            else V = "";
            L.Value = V;
            AddLine(L);
            // Only the value box is cleared; the field, link and operator stay selected for the
            // next condition.
            Ed_Value.Text = "";
            OnChanged();
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (List_Query.SelectedItems.Count == 0) return;
            foreach (ListViewItem It in List_Query.SelectedItems) List_Query.Items.Remove(It);
            OnChanged();
        }

        private void Btn_Clear_Click(object sender, EventArgs e)
        {
            // An empty list is left alone, so Changed is not raised for nothing.
            if (List_Query.Items.Count > 0) Clear();
        }

        private void Cb_Operator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 8 and 9 are EMPTY and NOTEMPTY, which take no value, so the value box is
            // disabled for them.
            Ed_Value.Enabled = Cb_Operator.SelectedIndex < 8;
        }

        /// <summary>
        /// SQL condition "(c1 AND c2 OR c3)" of a query list, or "" when it has no condition. With a
        /// command, values go in as its parameters (@Query0, @Query1...); without one (null), they
        /// are written in the text, quotes doubled.
        /// </summary>
        public static string SqlCondition(string xmlQuery, System.Data.SQLite.SQLiteCommand command)
        {
            StringBuilder Sb = new StringBuilder();
            int i = 0;
            foreach (Line L in ReadLines(xmlQuery))
            {
                // The first line's Logic is ignored. Lines are joined without inner parentheses,
                // so SQL precedence applies: "a AND b OR c" runs as "(a AND b) OR c".
                if (Sb.Length > 0) Sb.Append(L.Logic == "OR" ? " OR " : " AND ");
                QueryField T = new QueryField { DataType = L.DataType };
                string E = L.Sql;
                if (L.Operator == "EMPTY") { Sb.Append("(" + E + " IS NULL OR " + E + " = '')"); continue; }
                if (L.Operator == "NOTEMPTY") { Sb.Append("(" + E + " IS NOT NULL AND " + E + " <> '')"); continue; }
                // Codes not matched here fall to "<=". That covers LE, and BEGINS and CONTAINS,
                // which are replaced by LIKE just below.
                string Op = L.Operator == "EQ" ? "=" : L.Operator == "NE" ? "<>" : L.Operator == "GT" ? ">" : L.Operator == "GE" ? ">=" : L.Operator == "LT" ? "<" : "<=";
                object V = L.Value;
                if (L.Operator == "BEGINS" || L.Operator == "CONTAINS")
                {
                    // CONTAINS "abc" gives "%abc%"; BEGINS "abc" gives "abc%".
                    V = (L.Operator == "CONTAINS" ? "%" : "") + L.Value + "%";
                    Op = "LIKE";
                }
                else if (T.IsDate) E = "date(" + E + ")";
                else if (T.IsNumber) V = Convert.ToDouble(L.Value, CultureInfo.InvariantCulture);
                else if (Op == "=") Op = "LIKE";
                else if (Op == "<>") { Op = "NOT LIKE"; E = "IFNULL(" + E + ", '')"; }

                string P;
                if (command != null)
                {
                    // i grows only for lines that take a value, so three lines with one EMPTY in
                    // between use @Query0 and @Query1.
                    P = "@Query" + i++;
                    command.Parameters.AddWithValue(P, V);
                }
                else P = V is double ? QueryField.Invariant(V) : "'" + V.ToString().Replace("'", "''") + "'";
                Sb.Append(E + " " + Op + " " + P);
            }
            // The outer parentheses let a caller join the result to other conditions without the
            // inner OR escaping.
            return Sb.Length == 0 ? "" : "(" + Sb.ToString() + ")";
        }
    }
}
