/*
 * Runs report templates, the .frx files in the Reports folder beside the program, through
 * FastReport. Prepare parses an XML definition and picks the entry for the report path. It then
 * loads the template, points every data connection at the open database, and appends the given
 * WHERE and ORDER BY text to each named data set. After setting parameters and pictures, it
 * prepares the report. ShowPreview, Print and ToFile all call Prepare and turn any exception into
 * a warning box. ReportsTree lists the templates by group and opens one in the FastReport
 * designer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FastReport;

namespace ReportLib
{
    /// <summary>
    /// Exécution des rapports : le modèle nommé par la définition est chargé, ses jeux de données
    /// sont lus dans la base ouverte avec les clauses données, puis le rapport est affiché, imprimé
    /// ou enregistré dans un fichier
    /// </summary>
    public static class FastReportCtrl
    {
        /// <summary>
        /// Dossier des modèles de rapports livrés avec le programme
        /// </summary>
        public static string ReportsDir()
        {
            // Ends with a separator so callers can append a file name by simple concatenation.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Construit et prépare le rapport décrit par la définition XML
        /// </summary>
        internal static Report Prepare(string aReportPath, string aXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(aXml);
            // The XML may describe several reports; FindReport selects the element for
            // aReportPath.
            XmlElement def = MemoryDataExchange.FindReport(doc, aReportPath);
            string frx = Value(def, "FrxFileName", "Name");
            // A missing FrxFileName or a missing template file stops here, with the full path in
            // the message.
            if (frx == string.Empty || !File.Exists(ReportsDir() + frx))
                throw new FileNotFoundException("Le modèle du rapport est introuvable : " + ReportsDir() + frx);

            var report = new Report();
            report.Load(ReportsDir() + frx);
            // L'imprimante choisie dans Fichier > Configuration de l'imprimante
            if (PrintersLib.Config.PrinterName != string.Empty)
                report.PrinterSettings.PrinterName = PrintersLib.Config.PrinterName;
            report.ReportName = Value(def, "ReportName", "Name");
            foreach (FastReport.Data.DataConnectionBase c in report.Connections)
                c.ConnectionString = "Data Source=" + DataBaseLib.Location.DataBasePath();
            // Child elements are dispatched on their tag name; other tags are ignored.
            foreach (XmlElement e in def.ChildNodes)
            {
                string name = e.GetAttribute("Name");
                switch (e.Name)
                {
                    case "DataSet":
                        FastReport.Data.TableDataSource ds = report.GetDataSource(name);
                        if (ds == null) throw new InvalidOperationException("Le modèle " + frx + " ne contient pas le jeu de données " + name);
                        XmlElement where = e["WhereCommand"], order = e["OrderByCommand"];
                        // Clauses are appended verbatim to the template's own SELECT, so each must
                        // start with its keyword. For example, "SELECT * FROM ITEM" plus
                        // WhereCommand "WHERE Id=5" becomes "SELECT * FROM ITEM WHERE Id=5". Each
                        // call loads a fresh Report, so clauses are never appended twice.
                        ds.SelectCommand = ds.SelectCommand + (where != null ? " " + where.InnerText : "") + (order != null ? " " + order.InnerText : "");
                        break;
                    case "Parameter":
                        report.SetParameterValue(name, e.GetAttribute("Value"));
                        break;
                    case "ImageFileName":
                        report.SetPictureFile(name, e.GetAttribute("Value"));
                        break;
                }
            }
            // Runs the queries and builds the pages; the caller owns the returned report and
            // disposes it.
            report.Prepare();
            return report;
        }

        /// <summary>
        /// Returns aAttr of the first child element named aKind, or an empty string when that
        /// element is absent.
        /// </summary>
        private static string Value(XmlElement aDef, string aKind, string aAttr)
        {
            XmlElement e = aDef[aKind];
            return e == null ? string.Empty : e.GetAttribute(aAttr);
        }

        public static void ShowPreview(string aReportPath, string aXml)
        {
            try
            {
                // Errors in preparation, such as a missing template or data set, reach the warning
                // below.
                using (Report report = Prepare(aReportPath, aXml))
                    report.ShowPrepared();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public static void Print(string aReportPath, string aXml, PrinterSettings aPrinterSettings)
        {
            try
            {
                // The report is prepared with the configured printer, then printed with the
                // settings the caller passes in.
                using (Report report = Prepare(aReportPath, aXml))
                    report.PrintPrepared(aPrinterSettings);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Enregistre le rapport dans un fichier au format demandé, après confirmation du nom si
        /// aShowSaveDialog
        /// </summary>
        public static void ToFile(string aReportPath, string aXml, string aFileName, Export.Format aFormat, bool aShowSaveDialog)
        {
            try
            {
                // Cancelling the save dialog returns before the report is prepared.
                if (aShowSaveDialog)
                    using (var dlg = new SaveFileDialog { FileName = aFileName })
                    {
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                        aFileName = dlg.FileName;
                    }
                FastReport.Export.ExportBase export;
                switch (aFormat)
                {
                    case Export.Format.Pdf: export = new FastReport.Export.Pdf.PDFExport(); break;
                    case Export.Format.Image: export = new FastReport.Export.Image.ImageExport(); break;
                    case Export.Format.Excel: export = new FastReport.Export.OoXML.Excel2007Export(); break;
                    // None, or any other value, is thrown and shown through Error like any other
                    // failure.
                    default: throw new ArgumentException("Format d'exportation non précisé");
                }
                // The export object is chosen first, so an unsupported format fails before any
                // query runs.
                using (Report report = Prepare(aReportPath, aXml))
                    report.Export(export, aFileName);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private static void Error(Exception ex)
        {
            MessageBox.Show("Le rapport n'a pas pu être produit.\r\n\r\n" + ex.Message, "Rapport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Bibliothèque des rapports : les modèles par groupe, ouverts dans le concepteur
        /// </summary>
        public static class ReportsTree
        {
            /// <summary>
            /// Template-name prefix mapped to group title, checked in order. For example,
            /// "OwnerShareList" matches "OwnerShare" and goes under Biens; a name with no listed
            /// prefix goes under Autres.
            /// </summary>
            private static readonly string[,] Groups =
            {
                { "Item", "Biens" }, { "OwnerShare", "Biens" }, { "People", "Personnes" },
                { "Company", "Sociétés" }, { "Contract", "Contrats" }
            };

            public static void Dialog()
            {
                using (var f = new Form { Text = "Personnaliser les rapports", Size = new Size(420, 480), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
                {
                    var tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
                    if (Directory.Exists(ReportsDir()))
                        foreach (string file in Directory.GetFiles(ReportsDir(), "*.frx"))
                        {
                            string name = Path.GetFileNameWithoutExtension(file), group = "Autres";
                            for (int i = 0; i < Groups.GetLength(0); i++)
                                if (name.StartsWith(Groups[i, 0])) { group = Groups[i, 1]; break; }
                            // Group nodes are keyed by their title, so the two prefixes that map
                            // to Biens share one node.
                            TreeNode g = tree.Nodes[group] ?? tree.Nodes.Add(group, group);
                            // The Tag holds the full path; group nodes have no Tag, which is how
                            // the open handler ignores them.
                            g.Nodes.Add(new TreeNode(name) { Tag = file });
                        }
                    // Sorts groups and templates alphabetically.
                    tree.Sort();
                    tree.ExpandAll();
                    // Right-to-left flow puts the first button added, Fermer, at the right edge.
                    var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
                    var close = new Button { Text = "Fermer", DialogResult = DialogResult.Cancel };
                    var design = new Button { Text = "Modifier", Width = 90 };
                    EventHandler open = (s, e) =>
                    {
                        if (tree.SelectedNode == null || tree.SelectedNode.Tag == null) return;
                        using (var report = new Report())
                        {
                            report.Load(tree.SelectedNode.Tag.ToString());
                            report.Design();
                        }
                    };
                    design.Click += open;
                    tree.DoubleClick += open;
                    bar.Controls.Add(close);
                    bar.Controls.Add(design);
                    // The tree is added before the bar, so the bottom-docked bar is placed first
                    // and the filled tree takes the remaining space.
                    f.Controls.Add(tree);
                    f.Controls.Add(bar);
                    f.CancelButton = close;
                    f.ShowDialog();
                }
            }
        }
    }
}
