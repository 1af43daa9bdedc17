/*
 * Lets the user pick which fields of an XML field model to write, a separator and a target file,
 * then runs one SQL query built from those fields and the caller's FROM, WHERE and ORDER BY
 * fragments, writing a header line and one separated line per record. The model setter fills
 * Fields and the checked list in step, so item i of the list always describes Fields[i];
 * DefaultColumnsXml and Export both rely on that, so the model must be set before the defaults.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
    /// <summary>
    /// Export to a text file (form of CommonForm.Dialog.DataExportSelectFieldsList): the checked
    /// fields of the model, the records of FromCommand matching WhereCommand, one per line.
    /// </summary>
    public partial class DataExportSelectFieldsForm : Form
    {
        private string _XmlModel = "";
        private readonly List<XmlElement> Fields = new List<XmlElement>();
        /// <summary>
        /// Indexed by Cb_Separator's position, so this array must keep the same order as the
        /// combo's items.
        /// </summary>
        private static readonly string[] Separators = { "\t", ";", ",", "|" };

        /// <summary>
        /// Column the query groups by, and the sort used when OrderByCommand is empty; it must be
        /// set before exporting.
        /// </summary>
        public string IdColumn = "";
        public string FromCommand = "";
        public string WhereCommand = "";
        public string OrderByCommand = "";

        public DataExportSelectFieldsForm()
        {
            InitializeComponent();
            Cb_Separator.SelectedIndex = 0;
            Ed_FileName.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Exportation.txt");
        }

        public string XmlDataBaseFieldsModelString
        {
            get { return _XmlModel; }
            set
            {
                _XmlModel = value ?? "";
                Fields.Clear();
                CLB_Fields.Items.Clear();
                // An empty model leaves both lists empty; malformed XML makes LoadXml throw.
                if (_XmlModel == string.Empty) return;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(_XmlModel);
                // Every element carrying a Name attribute, at any depth, becomes one field in
                // document order; its item starts checked only when ExportDefault is exactly
                // "true".
                foreach (XmlElement node in doc.SelectNodes("//*[@Name]"))
                {
                    Fields.Add(node);
                    CLB_Fields.Items.Add(Title(node), node.GetAttribute("ExportDefault") == "true");
                }
            }
        }

        /// <summary>Checks the fields named in the default columns XML (when it names any).</summary>
        public string DefaultColumnsXml
        {
            set
            {
                HashSet<string> names = new HashSet<string>(CommonLib.DataList.Xml.GetNameList(value));
                // A value naming no field keeps the current checks; otherwise each field is
                // checked exactly when its Name is listed and every other one is cleared.
                if (names.Count == 0) return;
                for (int i = 0; i < Fields.Count; i++) CLB_Fields.SetItemChecked(i, names.Contains(Fields[i].GetAttribute("Name")));
            }
        }

        private string FileName
        {
            get { return Ed_FileName.Text; }
            set { Ed_FileName.Text = value; }
        }

        private static string Title(XmlElement field)
        {
            return field.GetAttribute("Title") != "" ? field.GetAttribute("Title") : field.GetAttribute("Name");
        }

        /// <summary>Writes the checked fields of the records to FileName; returns the number of records.</summary>
        private int Export()
        {
            string separator = Separators[Cb_Separator.SelectedIndex];
            List<XmlElement> chosen = new List<XmlElement>();
            for (int i = 0; i < Fields.Count; i++) if (CLB_Fields.GetItemChecked(i)) chosen.Add(Fields[i]);
            StringBuilder sql = new StringBuilder("SELECT ");
            List<string> titles = new List<string>();
            for (int i = 0; i < chosen.Count; i++)
            {
                // Each field's Sql expression is wrapped in MAX and aliased C0, C1 and so on, so
                // with the GROUP BY below a record joined to several rows yields one line per
                // IdColumn value, and reader column i matches chosen[i].
                sql.Append((i > 0 ? ", " : "") + "MAX(" + chosen[i].GetAttribute("Sql") + ") AS [C" + i.ToString() + "]");
                titles.Add(Clean(Title(chosen[i]), separator));
            }
            sql.Append(DataBaseLib.DB.Clause("FROM", FromCommand) + DataBaseLib.DB.Clause("WHERE", WhereCommand) + " GROUP BY " + IdColumn + DataBaseLib.DB.Clause("ORDER BY", OrderByCommand == "" ? IdColumn : OrderByCommand));

            int count = 0;
            // UTF8Encoding(true) writes a byte order mark, and an existing file is overwritten.
            using (StreamWriter w = new StreamWriter(FileName, false, new UTF8Encoding(true)))
            using (SQLiteCommand cmd = DataBaseLib.DB.NewCommand(sql.ToString()))
            {
                w.WriteLine(string.Join(separator, titles));
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        List<string> values = new List<string>();
                        // Clean runs after Format so every line keeps the same column count: with
                        // ";" a value "a;b" becomes "a b", and line breaks become spaces.
                        for (int i = 0; i < chosen.Count; i++) values.Add(Clean(Format(dr.GetValue(i), chosen[i].GetAttribute("DataType")), separator));
                        w.WriteLine(string.Join(separator, values));
                        count++;
                    }
            }
            return count;
        }

        private static string Format(object value, string dataType)
        {
            if (value == null || value == DBNull.Value) return "";
            Type t = DataBaseLib.Common.StrTypeToDataType(dataType);
            if (t == typeof(DateTime))
            {
                DateTime d;
                if (value is DateTime) d = (DateTime)value;
                else if (!DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return value.ToString();
                // Text values are parsed with the invariant culture and kept as read if parsing
                // fails; a value at midnight prints as a short date only, any other as date and
                // time, both in the current culture.
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "G", CultureInfo.CurrentCulture);
            }
            // Numbers that arrive as strings are left untouched; other numeric values go through
            // double so they use the current culture's decimal separator.
            if ((t == typeof(decimal) || t == typeof(double) || t == typeof(float)) && !(value is string))
                return Convert.ToDouble(value).ToString(CultureInfo.CurrentCulture);
            return value.ToString();
        }

        private static string Clean(string value, string separator)
        {
            // "\r\n" is replaced before the single characters so a Windows line break yields one
            // space, not two.
            return value.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace(separator, " ");
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Exportation des données";
                dlg.Filter = "Fichiers texte (*.txt;*.csv)|*.txt;*.csv|Tous les fichiers (*.*)|*.*";
                dlg.FileName = System.IO.Path.GetFileName(FileName);
                // The dialog starts in the current file's folder only when that folder exists.
                if (Directory.Exists(System.IO.Path.GetDirectoryName(FileName))) dlg.InitialDirectory = System.IO.Path.GetDirectoryName(FileName);
                if (dlg.ShowDialog() == DialogResult.OK) FileName = dlg.FileName;
            }
        }

        private void Btn_All_Click(object sender, EventArgs e)
        {
            // Checks every item when at least one is unchecked and clears them all when all are
            // checked: 3 of 5 checked gives 5, 5 of 5 gives 0.
            bool check = CLB_Fields.CheckedItems.Count < CLB_Fields.Items.Count;
            for (int i = 0; i < CLB_Fields.Items.Count; i++) CLB_Fields.SetItemChecked(i, check);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string message = "";
            if (CLB_Fields.CheckedItems.Count == 0) message = "Cochez au moins un champ à exporter.";
            else if (FileName.Trim() == string.Empty || !Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(FileName))))
                message = "Indiquez le fichier dans lequel exporter les données.";
            if (message != string.Empty)
            {
                MessageBox.Show(message, "Exportation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor = Cursors.WaitCursor;
            int count = Export();
            Cursor = Cursors.Default;
            MessageBox.Show("Exportation terminée.\r\n" + count.ToString() + " enregistrement(s) exporté(s) dans le fichier :\r\n" + FileName, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the modal form with OK only after the export has run.
            DialogResult = DialogResult.OK;
        }
    }
}
