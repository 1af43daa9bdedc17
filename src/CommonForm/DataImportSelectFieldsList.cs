/*
 * Reads a delimited text file whose first line holds column titles and lets the user pair each
 * importable model field with one of those columns, producing an XML column map for the caller
 * along with the raw lines, the separator and the duplicate option. Setting the model rebuilds one
 * label and combo per field, and setting the file reads its lines and guesses the separator. Both
 * end in RefreshColumns, which refills every combo from the header, so either property may be set
 * first. The map is stored only when OK passes its checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
    /// <summary>
    /// Import of a text file: the file's first line holds the column titles; each field of the
    /// model that can be imported (Import="true") is matched to one column of the file.
    /// </summary>
    public partial class DataImportSelectFieldsList : Form
    {
        private string _FileName = "";
        private string[] _Lines = new string[0];
        private string _XmlModel = "";
        /// <summary>
        /// Pairs each importable field's Name with its combo, in model order.
        /// </summary>
        private readonly List<KeyValuePair<string, ComboBox>> Mapping = new List<KeyValuePair<string, ComboBox>>();
        private static readonly string[] Separators = { "\t", ";", ",", "|" };

        public DataImportSelectFieldsList()
        {
            InitializeComponent();
            // Semicolon by default; this also fires SelectedIndexChanged, which does nothing while
            // Mapping is still empty.
            Cb_Separator.SelectedIndex = 1;
        }

        public string XmlDataBaseFieldsModelString
        {
            get { return _XmlModel; }
            set { _XmlModel = value ?? ""; BuildMapping(); }
        }

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value ?? ""; LoadFile(); }
        }

        public string XmlImportModelString { get; private set; } = "";

        /// <summary>
        /// The header line is included at index 0.
        /// </summary>
        public string[] ImportData => _Lines;

        /// <summary>
        /// Math.Max guards against index -1 while nothing is selected.
        /// </summary>
        public string Separator => Separators[Math.Max(0, Cb_Separator.SelectedIndex)];

        public bool TestDouble
        {
            get { return Chk_TestDouble.Checked; }
            set { Chk_TestDouble.Checked = value; }
        }

        /// <summary>Reads the file's lines (UTF-8, else Windows-1252), without the trailing empty lines.</summary>
        private static string[] ReadLines(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            string text;
            // The strict decoder throws on invalid byte sequences, so any file that is not valid
            // UTF-8 is decoded again as Windows-1252.
            try { text = new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { text = Encoding.GetEncoding(1252).GetString(bytes); }
            // GetString keeps a leading byte order mark, hence the TrimStart; every line ending
            // becomes "\n" before splitting, and only trailing blank lines are dropped while blank
            // lines inside stay.
            List<string> lines = new List<string>(text.TrimStart('\uFEFF').Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'));
            while (lines.Count > 0 && lines[lines.Count - 1].Trim() == string.Empty) lines.RemoveAt(lines.Count - 1);
            return lines.ToArray();
        }

        private void LoadFile()
        {
            Ed_FileName.Text = _FileName;
            _Lines = new string[0];
            if (_FileName != string.Empty && File.Exists(_FileName)) _Lines = ReadLines(_FileName);
            if (_Lines.Length > 0)
            {
                // Picks the separator that occurs most often in the header: "Nom;Ville;Code"
                // counts 2 for ";" and 0 for the others, giving index 1. Ties keep the earlier
                // separator, and a header with none keeps the semicolon.
                int best = 1, count = 0;
                for (int i = 0; i < Separators.Length; i++)
                {
                    int n = _Lines[0].Split(Separators[i][0]).Length - 1;
                    if (n > count) { count = n; best = i; }
                }
                Cb_Separator.SelectedIndex = best;
            }
            // Setting SelectedIndex refreshes only when the index actually changes, so the combos
            // are refreshed here in any case.
            RefreshColumns();
        }

        private void BuildMapping()
        {
            Pan_Fields.Controls.Clear();
            Mapping.Clear();
            if (_XmlModel == string.Empty) return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_XmlModel);
            int y = 4;
            foreach (XmlElement field in doc.SelectNodes("//*[@Name]"))
            {
                // Fields without Import="true" get no row; the rows that are added are stacked 26
                // pixels apart.
                if (field.GetAttribute("Import") != "true") continue;
                Label label = new Label { Text = field.GetAttribute("Title") != "" ? field.GetAttribute("Title") : field.GetAttribute("Name"), Location = new System.Drawing.Point(4, y + 3), Size = new System.Drawing.Size(230, 18), AutoEllipsis = true };
                // Tag keeps the displayed title so RefreshColumns can match header titles against
                // it as well as against the Name.
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(240, y), Size = new System.Drawing.Size(235, 21), Tag = label.Text };
                Pan_Fields.Controls.Add(label);
                Pan_Fields.Controls.Add(combo);
                Mapping.Add(new KeyValuePair<string, ComboBox>(field.GetAttribute("Name"), combo));
                y += 26;
            }
            RefreshColumns();
        }

        private void RefreshColumns()
        {
            string[] titles = _Lines.Length > 0 ? _Lines[0].Split(Separator.ToCharArray()) : new string[0];
            foreach (KeyValuePair<string, ComboBox> m in Mapping)
            {
                m.Value.Items.Clear();
                // Index 0 is the empty entry, meaning the field is not imported.
                m.Value.Items.Add("");
                int selected = 0;
                foreach (string t in titles)
                {
                    string title = t.Trim().Trim('"');
                    m.Value.Items.Add(title);
                    // The first header title equal, ignoring case, to the field's Name or its
                    // displayed title is preselected, after surrounding spaces and quotes are
                    // removed; for a field named "Ville" titled "Commune", a header "commune"
                    // matches.
                    if (selected == 0 && (string.Equals(title, m.Key, StringComparison.OrdinalIgnoreCase) || string.Equals(title, m.Value.Tag.ToString(), StringComparison.OrdinalIgnoreCase)))
                        selected = m.Value.Items.Count - 1;
                }
                m.Value.SelectedIndex = selected;
            }
            // Counts the data lines after the header.
            Lab_Rows.Text = _Lines.Length > 1 ? (_Lines.Length - 1).ToString() + " ligne(s) de données dans le fichier" : "";
        }

        private void Cb_Separator_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshColumns();
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            string file = CommonLib.Dialog.OpenTxt(_FileName);
            if (file != string.Empty) FileName = file;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string message = "";
            StringBuilder xml = new StringBuilder("<Columns>\n");
            int mapped = 0;
            foreach (KeyValuePair<string, ComboBox> m in Mapping)
            {
                string title = m.Value.SelectedItem?.ToString() ?? "";
                if (title == string.Empty) continue;
                mapped++;
                // The title is escaped for XML; unmapped fields are left out, and mapped counts
                // the rest.
                xml.Append("<Column name='" + m.Key + "'><FieldName>" + m.Key + "</FieldName><ImportColumnTitle>" + SecurityElement.Escape(title) + "</ImportColumnTitle></Column>\n");
            }
            xml.Append("</Columns>\n");
            if (_FileName == string.Empty || !File.Exists(_FileName)) message = "Choisissez le fichier texte à importer.";
            else if (_Lines.Length == 0) message = "Le fichier est vide.";
            else if (_Lines.Length == 1) message = "Le fichier ne contient aucune ligne de données après la ligne des titres de colonnes.";
            else if (mapped == 0) message = "Aucune colonne du fichier ne correspond à un champ.\r\nLa première ligne du fichier doit donner les titres des colonnes ; associez au moins une colonne à un champ.";
            if (message != string.Empty)
            {
                MessageBox.Show(message, "Importation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The map is published only after every check passes, so a rejected click leaves the
            // previous value in place.
            XmlImportModelString = xml.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
