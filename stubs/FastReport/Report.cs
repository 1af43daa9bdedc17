// Stand-in for FastReport .NET (not served here): a small report engine. It loads a .frx template
// (a subset of FastReport's XML: Dictionary with connections, table sources and parameters, one
// ReportPage with ReportTitle, PageHeader, Data (with DataHeader), ReportSummary and PageFooter bands
// holding Text, Picture and Line objects), fills the data, lays the bands out into pages, and
// previews, prints and exports them. Positions are in pixels at 96 dpi, page sizes in millimetres.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FastReport.Data;

namespace FastReport
{
    /// <summary>One drawn element of a prepared page.</summary>
    public class PreparedObject
    {
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public Color TextColor = Color.Black;
        public Color FillColor = Color.Empty;
        public StringAlignment HAlign = StringAlignment.Near;
        public bool Border;
        public bool IsLine;
        public Image Image;
    }

    public class PreparedPage
    {
        public float Width;
        public float Height;
        public readonly List<PreparedObject> Objects = new List<PreparedObject>();
    }

    public class Report : IDisposable
    {
        public const float PxPerMm = 96f / 25.4f;

        public string FileName = "";
        public string ReportName = "";
        public readonly List<DataConnectionBase> Connections = new List<DataConnectionBase>();
        public readonly Dictionary<string, object> Parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<PreparedPage> PreparedPages = new List<PreparedPage>();
        /// <summary>Printer proposed by the preview's print dialog.</summary>
        public PrinterSettings PrinterSettings = new PrinterSettings();
        private readonly Dictionary<string, string> PictureFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private XmlElement Page;
        private float PageW, PageH, MarginL, MarginT, MarginR, MarginB;

        public void Load(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            FileName = fileName;
            XmlElement root = doc.DocumentElement;
            ReportName = root.GetAttribute("ReportInfo.Name");
            Connections.Clear();
            Parameters.Clear();
            XmlElement dict = root["Dictionary"];
            if (dict != null)
                foreach (XmlNode n in dict.ChildNodes)
                {
                    var e = n as XmlElement;
                    if (e == null) continue;
                    if (e.Name == "Parameter")
                    {
                        // The parameter's value is kept as the attribute's string and any data
                        // type it declares is not read. A template parameter is therefore
                        // formatted as text unless SetParameterValue replaces it.
                        Parameters[e.GetAttribute("Name")] = e.GetAttribute("Value");
                        continue;
                    }
                    Type t = Utils.RegisteredObjects.FindConnection(e.Name);
                    if (t == null)
                        throw new InvalidOperationException("Type de connexion non enregistré : " + e.Name);
                    var cnx = (DataConnectionBase)Activator.CreateInstance(t);
                    cnx.Name = e.GetAttribute("Name");
                    cnx.ConnectionString = e.GetAttribute("ConnectionString");
                    foreach (XmlElement ts in e.GetElementsByTagName("TableDataSource"))
                        cnx.Tables.Add(new TableDataSource { Name = ts.GetAttribute("Name"), SelectCommand = ts.GetAttribute("SelectCommand") });
                    Connections.Add(cnx);
                }
            // Only the first ReportPage element is used. A FastReport template may hold several
            // pages, and FastReport prints each of them.
            Page = root["ReportPage"];
            if (Page == null) throw new InvalidOperationException("Le modèle ne contient pas de page : " + fileName);
            PageW = Attr(Page, "PaperWidth", 210) * PxPerMm;
            PageH = Attr(Page, "PaperHeight", 297) * PxPerMm;
            if (Page.GetAttribute("Landscape") == "true") { float w = PageW; PageW = PageH; PageH = w; }
            MarginL = Attr(Page, "LeftMargin", 10) * PxPerMm;
            MarginT = Attr(Page, "TopMargin", 10) * PxPerMm;
            MarginR = Attr(Page, "RightMargin", 10) * PxPerMm;
            MarginB = Attr(Page, "BottomMargin", 10) * PxPerMm;
        }

        public TableDataSource GetDataSource(string name)
        {
            foreach (DataConnectionBase c in Connections)
                foreach (TableDataSource t in c.Tables)
                    if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
            return null;
        }

        public void SetParameterValue(string name, object value)
        {
            Parameters[name] = value;
        }

        /// <summary>Gives a picture object of the template the image file it shows.</summary>
        public void SetPictureFile(string objectName, string fileName)
        {
            PictureFiles[objectName] = fileName;
        }

        // ---------------------------------------------------------------- preparation

        private class RowContext
        {
            public readonly Dictionary<string, DataRow> Rows = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        }

        private PreparedPage Current;
        private float Y;

        /// <summary>
        /// Always returns true. No text is compiled as code: bracketed names are only looked up in
        /// rows and parameters, whereas FastReport evaluates each bracketed expression as C# and
        /// may fail or be cancelled during Prepare.
        /// </summary>
        public bool Prepare()
        {
            foreach (DataConnectionBase c in Connections) c.FillTables();
            PreparedPages.Clear();
            var ctx = new RowContext();
            // Une source qui n'est pas parcourue par une bande donne sa première ligne
            foreach (DataConnectionBase c in Connections)
                foreach (TableDataSource t in c.Tables)
                    if (t.Table != null && t.Table.Rows.Count > 0) ctx.Rows[t.Name] = t.Table.Rows[0];

            NewPage(ctx, true);
            foreach (XmlNode n in Page.ChildNodes)
            {
                var band = n as XmlElement;
                if (band == null) continue;
                // Children other than DataBand and ReportSummaryBand are skipped here, since
                // NewPage and EndPage place the title, page header and footer. Other FastReport
                // band types, such as GroupHeaderBand or ChildBand, never print.
                switch (band.Name)
                {
                    case "DataBand":
                        PrintDataBand(band, ctx);
                        break;
                    case "ReportSummaryBand":
                        PrintBand(band, ctx);
                        break;
                }
            }
            EndPage(ctx);
            // Second passage : le nombre total de pages
            foreach (PreparedPage p in PreparedPages)
                foreach (PreparedObject o in p.Objects)
                    if (o.Text != null) o.Text = o.Text.Replace("\u0001TOTAL\u0001", PreparedPages.Count.ToString());
            return true;
        }

        private void PrintDataBand(XmlElement band, RowContext ctx)
        {
            string source = band.GetAttribute("DataSource");
            TableDataSource ds = source == "" ? null : GetDataSource(source);
            // Of a data band's child bands, only DataHeaderBand and NoDataBand are read. A
            // DataBand nested inside it as a detail band is not printed, unlike in FastReport's
            // master-detail reports.
            XmlElement header = band["DataHeaderBand"];
            if (header != null) PrintBand(header, ctx);
            if (ds == null)
            {
                PrintBand(band, ctx);
                return;
            }
            if (ds.Table == null || ds.Table.Rows.Count == 0)
            {
                XmlElement empty = band["NoDataBand"];
                if (empty != null) PrintBand(empty, ctx);
                return;
            }
            int rowNo = 0;
            foreach (DataRow r in ds.Table.Rows)
            {
                ctx.Rows[ds.Name] = r;
                rowNo++;
                Parameters["Row#"] = rowNo;
                PrintBand(band, ctx);
            }
            ctx.Rows[ds.Name] = ds.Table.Rows[0];
        }

        private float Bottom()
        {
            float b = PageH - MarginB;
            XmlElement footer = Page["PageFooterBand"];
            if (footer != null) b -= Attr(footer, "Height", 0);
            return b;
        }

        private void NewPage(RowContext ctx, bool first)
        {
            Current = new PreparedPage { Width = PageW, Height = PageH };
            PreparedPages.Add(Current);
            Y = MarginT;
            if (first && Page["ReportTitleBand"] != null) PlaceBand(Page["ReportTitleBand"], ctx);
            if (Page["PageHeaderBand"] != null) PlaceBand(Page["PageHeaderBand"], ctx);
        }

        private void EndPage(RowContext ctx)
        {
            XmlElement footer = Page["PageFooterBand"];
            if (footer == null) return;
            Y = Bottom();
            PlaceBand(footer, ctx);
        }

        private void PrintBand(XmlElement band, RowContext ctx)
        {
            Dictionary<XmlElement, float> growths = Growths(band, ctx);
            if (Y + BandHeight(band, growths) > Bottom() && Y > MarginT + 1)
            {
                EndPage(ctx);
                NewPage(ctx, false);
                // [Page#] a changé : les textes sont mesurés de nouveau
                growths = Growths(band, ctx);
            }
            PlaceBand(band, ctx, growths);
        }

        /// <summary>Growth of each growing text of a band whose text needs more lines than its height.</summary>
        private Dictionary<XmlElement, float> Growths(XmlElement band, RowContext ctx)
        {
            var growths = new Dictionary<XmlElement, float>();
            foreach (XmlElement o in Objects(band))
                if (o.Name == "TextObject" && o.GetAttribute("CanGrow") == "true")
                    using (var bmp = new Bitmap(1, 1))
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (Font f = ParseFont(o.GetAttribute("Font")))
                    {
                        SizeF s = g.MeasureString(Eval(o.GetAttribute("Text"), ctx), f, (int)Attr(o, "Width", 100) - 4);
                        float grow = s.Height + 2 - Attr(o, "Height", 18);
                        if (grow > 0) growths[o] = grow;
                    }
            return growths;
        }

        // Les objets placés sous un texte qui s'agrandit descendent d'autant
        private static float Shift(Dictionary<XmlElement, float> growths, float top)
        {
            float shift = 0;
            foreach (var g in growths)
                if (Attr(g.Key, "Top", 0) < top) shift += g.Value;
            return shift;
        }

        private static float BandHeight(XmlElement band, Dictionary<XmlElement, float> growths)
        {
            float h = Attr(band, "Height", 0);
            foreach (float g in growths.Values) h += g;
            return h;
        }

        private static IEnumerable<XmlElement> Objects(XmlElement band)
        {
            // Only Text, Picture and Line objects placed directly in a band are drawn. Every other
            // FastReport object type, such as shapes, tables or check boxes, is skipped without
            // notice.
            foreach (XmlNode n in band.ChildNodes)
                if (n is XmlElement e && (e.Name == "TextObject" || e.Name == "PictureObject" || e.Name == "LineObject"))
                    yield return e;
        }

        private void PlaceBand(XmlElement band, RowContext ctx)
        {
            PlaceBand(band, ctx, Growths(band, ctx));
        }

        private void PlaceBand(XmlElement band, RowContext ctx, Dictionary<XmlElement, float> growths)
        {
            foreach (XmlElement o in Objects(band))
            {
                var po = new PreparedObject();
                float oh = Attr(o, "Height", 18), grow;
                if (growths.TryGetValue(o, out grow)) oh += grow;
                float top = Attr(o, "Top", 0);
                po.Bounds = new RectangleF(MarginL + Attr(o, "Left", 0), Y + top + Shift(growths, top), Attr(o, "Width", 100), oh);
                switch (o.Name)
                {
                    case "TextObject":
                        po.Text = Eval(o.GetAttribute("Text"), ctx);
                        po.Font = ParseFont(o.GetAttribute("Font"));
                        // A border is drawn only when Border.Lines is exactly "All", and then
                        // always grey and thin. Partial borders such as "Left, Right", and border
                        // colours and widths, are ignored, unlike in FastReport.
                        po.Border = o.GetAttribute("Border.Lines") == "All";
                        if (o.GetAttribute("Fill.Color") != "") po.FillColor = ColorTranslator.FromHtml(o.GetAttribute("Fill.Color"));
                        if (o.GetAttribute("TextColor") != "") po.TextColor = ColorTranslator.FromHtml(o.GetAttribute("TextColor"));
                        string align = o.GetAttribute("HorzAlign");
                        // Any other value, Justify included, aligns left, and vertical alignment
                        // is not read. FastReport justifies text and honours VertAlign.
                        po.HAlign = align == "Right" ? StringAlignment.Far : align == "Center" ? StringAlignment.Center : StringAlignment.Near;
                        break;
                    case "PictureObject":
                        po.Image = LoadPicture(o, ctx);
                        if (po.Image == null) continue;
                        break;
                    case "LineObject":
                        po.IsLine = true;
                        break;
                }
                Current.Objects.Add(po);
            }
            Y += BandHeight(band, growths);
        }

        private Image LoadPicture(XmlElement o, RowContext ctx)
        {
            string file;
            if (PictureFiles.TryGetValue(o.GetAttribute("Name"), out file) && File.Exists(file))
                using (var ms = new MemoryStream(File.ReadAllBytes(file)))
                    return new Bitmap(Image.FromStream(ms));
            object v = Value(o.GetAttribute("DataColumn"), ctx);
            if (v is byte[] data && data.Length > 0)
                using (var ms = new MemoryStream(data))
                    return new Bitmap(Image.FromStream(ms));
            return null;
        }

        private static readonly Regex Expr = new Regex(@"\[([^\[\]]+)\]");

        /// <summary>Replaces each [expression] of a text by its value.</summary>
        private string Eval(string text, RowContext ctx)
        {
            return Expr.Replace(text, m =>
            {
                string name = m.Groups[1].Value;
                if (name == "Page#") return PreparedPages.Count.ToString();
                // Prepare's second pass always replaces this marker with the final page count. In
                // FastReport, [TotalPages#] gets its value only when the report is set to run in
                // double pass.
                if (name == "TotalPages#") return "\u0001TOTAL\u0001";
                if (name == "Date") return DateTime.Now.ToString("d", CultureInfo.CurrentCulture);
                return Format(Value(name, ctx));
            });
        }

        private object Value(string name, RowContext ctx)
        {
            if (string.IsNullOrEmpty(name)) return null;
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                DataRow row;
                string col = name.Substring(dot + 1);
                if (ctx.Rows.TryGetValue(name.Substring(0, dot), out row) && row.Table.Columns.Contains(col))
                    return row[col];
                if (GetDataSource(name.Substring(0, dot)) != null) return null;
            }
            object p;
            return Parameters.TryGetValue(name, out p) ? p : null;
        }

        private static string Format(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            // Dates always get the short date form and every decimal, double or float gets two
            // decimals. Each text object's Format attribute is never read, whereas FastReport
            // formats each value by its object's Format.
            if (v is DateTime d) return d.ToString("d", CultureInfo.CurrentCulture);
            if (v is decimal || v is double || v is float) return Convert.ToDecimal(v).ToString("N2", CultureInfo.CurrentCulture);
            if (v is byte[]) return "";
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        private static float Attr(XmlElement e, string name, float def)
        {
            string s = e.GetAttribute(name);
            float v;
            return s != "" && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>"Arial, 10pt, style=Bold" as FastReport writes it; the size is kept in pixels.</summary>
        internal static Font ParseFont(string s)
        {
            string family = "Arial";
            float pt = 9;
            FontStyle style = FontStyle.Regular;
            if (s != "")
            {
                string[] parts = s.Split(',');
                family = parts[0].Trim();
                foreach (string part in parts)
                {
                    string p = part.Trim();
                    if (p.EndsWith("pt")) float.TryParse(p.Substring(0, p.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out pt);
                    if (p.StartsWith("style="))
                        foreach (string st in p.Substring(6).Split(' '))
                            style |= st == "Bold" ? FontStyle.Bold : st == "Italic" ? FontStyle.Italic : st == "Underline" ? FontStyle.Underline : FontStyle.Regular;
                }
            }
            return new Font(family, pt * 96f / 72f, style, GraphicsUnit.Pixel);
        }

        // ---------------------------------------------------------------- output

        /// <summary>Draws a prepared page on a surface whose unit is the 96 dpi pixel.</summary>
        public static void DrawPage(Graphics g, PreparedPage page)
        {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (var fmt = new StringFormat())
                foreach (PreparedObject o in page.Objects)
                {
                    if (o.IsLine)
                    {
                        // Lines are always black and one pixel wide; FastReport draws a line
                        // object with its own border colour and width.
                        g.DrawLine(Pens.Black, o.Bounds.Left, o.Bounds.Top, o.Bounds.Right, o.Bounds.Top + (o.Bounds.Height > 1 ? o.Bounds.Height : 0));
                        continue;
                    }
                    if (o.Image != null)
                    {
                        float k = Math.Min(o.Bounds.Width / o.Image.Width, o.Bounds.Height / o.Image.Height);
                        g.DrawImage(o.Image, o.Bounds.Left, o.Bounds.Top, o.Image.Width * k, o.Image.Height * k);
                        continue;
                    }
                    if (o.FillColor != Color.Empty)
                        using (var b = new SolidBrush(o.FillColor)) g.FillRectangle(b, o.Bounds);
                    if (o.Border) g.DrawRectangle(Pens.Gray, o.Bounds.X, o.Bounds.Y, o.Bounds.Width, o.Bounds.Height);
                    fmt.Alignment = o.HAlign;
                    fmt.Trimming = StringTrimming.EllipsisWord;
                    using (var b = new SolidBrush(o.TextColor))
                        g.DrawString(o.Text, o.Font, b, new RectangleF(o.Bounds.X + 2, o.Bounds.Y + 1, o.Bounds.Width - 4, o.Bounds.Height - 1), fmt);
                }
        }

        /// <summary>A page as a bitmap at the given resolution.</summary>
        public Bitmap PageImage(int index, float dpi)
        {
            PreparedPage p = PreparedPages[index];
            float k = dpi / 96f;
            var bmp = new Bitmap((int)(p.Width * k), (int)(p.Height * k));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(k, k);
                DrawPage(g, p);
            }
            return bmp;
        }

        public void ShowPrepared()
        {
            using (var f = new Preview.PreviewForm(this))
                f.ShowDialog();
        }

        /// <summary>Prints the prepared pages on the given printer (the default one when null).</summary>
        public void PrintPrepared(PrinterSettings settings)
        {
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings = settings ?? PrinterSettings;
                doc.DefaultPageSettings.Landscape = PreparedPages.Count > 0 && PreparedPages[0].Width > PreparedPages[0].Height;
                doc.DocumentName = ReportName;
                int index = 0;
                doc.PrintPage += (s, e) =>
                {
                    // Les coordonnées de l'imprimante sont en centièmes de pouce
                    e.Graphics.ScaleTransform(100f / 96f, 100f / 96f);
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX * 0.96f, -e.PageSettings.HardMarginY * 0.96f);
                    DrawPage(e.Graphics, PreparedPages[index]);
                    index++;
                    e.HasMorePages = index < PreparedPages.Count;
                };
                doc.Print();
            }
        }

        public void Export(Export.ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        /// <summary>The report designer is a separate program: this shows the template's layout only.</summary>
        public void Design()
        {
            using (var f = new Preview.DesignerForm(this))
                f.ShowDialog();
        }

        internal XmlElement PageElement { get { return Page; } }

        public void Dispose()
        {
            foreach (PreparedPage p in PreparedPages)
                foreach (PreparedObject o in p.Objects)
                {
                    if (o.Image != null) o.Image.Dispose();
                    if (o.Font != null) o.Font.Dispose();
                }
            PreparedPages.Clear();
        }
    }
}
