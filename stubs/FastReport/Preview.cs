// Stand-in for FastReport .NET (not served here): the preview window of a prepared report (pages,
// print, export) and a plain stand-in for its report designer, a separate program, which only shows
// the template's bands and objects.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace FastReport.Preview
{
    public class PreviewForm : Form
    {
        private readonly Report Rpt;
        private readonly Panel Pages = new Panel();
        private readonly Label LabPage = new Label();
        private int PageIndex;

        public PreviewForm(Report report)
        {
            Rpt = report;
            Text = "Aperçu - " + report.ReportName;
            Size = new Size(900, 760);
            StartPosition = FormStartPosition.CenterScreen;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, Padding = new Padding(4) };
            bar.Controls.Add(Button("Imprimer", (s, e) => Print()));
            bar.Controls.Add(Button("PDF", (s, e) => Save(new Export.Pdf.PDFExport(), "Document PDF|*.pdf")));
            bar.Controls.Add(Button("Image", (s, e) => Save(new Export.Image.ImageExport(), "Image JPEG|*.jpg")));
            bar.Controls.Add(Button("Excel", (s, e) => Save(new Export.OoXML.Excel2007Export(), "Classeur Excel|*.xlsx")));
            bar.Controls.Add(Button("<", (s, e) => ShowPage(PageIndex - 1)));
            LabPage.AutoSize = true;
            LabPage.Margin = new Padding(6, 8, 6, 0);
            bar.Controls.Add(LabPage);
            bar.Controls.Add(Button(">", (s, e) => ShowPage(PageIndex + 1)));
            bar.Controls.Add(Button("Fermer", (s, e) => Close()));
            Pages.Dock = DockStyle.Fill;
            Pages.AutoScroll = true;
            Pages.BackColor = Color.DimGray;
            Controls.Add(Pages);
            Controls.Add(bar);
            ShowPage(0);
        }

        private static Button Button(string text, EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true, Height = 24 };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// Only one page is shown at a time, at 96 dpi with no zoom, and only PDF, JPEG and Excel
        /// exports are offered. FastReport's preview also zooms, searches and offers many more
        /// export formats.
        /// </summary>
        private void ShowPage(int index)
        {
            if (Rpt.PreparedPages.Count == 0 || index < 0 || index >= Rpt.PreparedPages.Count) return;
            PageIndex = index;
            LabPage.Text = "Page " + (index + 1) + " / " + Rpt.PreparedPages.Count;
            foreach (PictureBox c in Pages.Controls) { c.Image.Dispose(); c.Dispose(); }
            Pages.Controls.Clear();
            var box = new PictureBox { Image = Rpt.PageImage(index, 96), SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
            Pages.Controls.Add(box);
        }

        private void Print()
        {
            using (var dlg = new PrintDialog { UseEXDialog = true, PrinterSettings = Rpt.PrinterSettings })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    Rpt.PrintPrepared(dlg.PrinterSettings);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Impression impossible : " + ex.Message, "Imprimer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void Save(Export.ExportBase export, string filter)
        {
            using (var dlg = new SaveFileDialog { Filter = filter, FileName = Rpt.ReportName })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Rpt.Export(export, dlg.FileName);
        }
    }

    public class DesignerForm : Form
    {
        public DesignerForm(Report report)
        {
            Text = "Modèle de rapport - " + System.IO.Path.GetFileName(report.FileName);
            Size = new Size(520, 600);
            StartPosition = FormStartPosition.CenterParent;
            var info = new Label
            {
                Dock = DockStyle.Top, Height = 40, Padding = new Padding(6),
                Text = "Le concepteur de rapports n'est pas installé. Structure du modèle :"
            };
            var tree = new TreeView { Dock = DockStyle.Fill };
            // Nothing can be edited or saved here: the tree lists, for each element, its tag, its
            // Name attribute and any DataSource and Text attributes.
            if (report.PageElement != null) Fill(tree.Nodes, report.PageElement);
            tree.ExpandAll();
            Controls.Add(tree);
            Controls.Add(info);
        }

        private static void Fill(TreeNodeCollection nodes, XmlElement e)
        {
            string text = e.GetAttribute("Text");
            string source = e.GetAttribute("DataSource");
            TreeNode n = nodes.Add(e.Name + " " + e.GetAttribute("Name") + (source != "" ? " (" + source + ")" : "") + (text != "" ? " : " + text : ""));
            foreach (XmlNode c in e.ChildNodes)
                if (c is XmlElement ce) Fill(n.Nodes, ce);
        }
    }
}
