// Stand-in for FastReport .NET (not served here): the exports of a prepared report. PDF pages are
// written by PDFsharp (a served package), the image is a JPEG of the pages one under another, and
// the Excel file is an Office Open XML workbook with one row per printed line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        public abstract void Export(Report report, string fileName);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        /// <summary>
        /// Each page is turned into a 150 dpi JPEG and placed as a single picture, so the PDF's
        /// text cannot be selected or searched. FastReport's own PDF export writes text and lines
        /// as vector content.
        /// </summary>
        public override void Export(Report report, string fileName)
        {
            using (var doc = new PdfDocument())
            {
                doc.Info.Title = report.ReportName;
                for (int i = 0; i < report.PreparedPages.Count; i++)
                {
                    PreparedPage p = report.PreparedPages[i];
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromPoint(p.Width * 72 / 96);
                    page.Height = XUnit.FromPoint(p.Height * 72 / 96);
                    using (Bitmap bmp = report.PageImage(i, 150))
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        ms.Position = 0;
                        using (XGraphics g = XGraphics.FromPdfPage(page))
                        using (XImage img = XImage.FromStream(ms))
                            g.DrawImage(img, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                doc.Save(fileName);
            }
        }
    }
}

namespace FastReport.Export.Image
{
    public class ImageExport : FastReport.Export.ExportBase
    {
        /// <summary>
        /// No export settings are offered: pages are always drawn at 96 dpi and saved as one JPEG.
        /// FastReport's image export has its own resolution and image format settings.
        /// </summary>
        public override void Export(Report report, string fileName)
        {
            var pages = new List<Bitmap>();
            for (int i = 0; i < report.PreparedPages.Count; i++) pages.Add(report.PageImage(i, 96));
            using (var all = new Bitmap(pages.Max(b => b.Width), pages.Sum(b => b.Height)))
            {
                using (Graphics g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach (Bitmap b in pages) { g.DrawImageUnscaled(b, 0, y); y += b.Height; }
                }
                all.Save(fileName, ImageFormat.Jpeg);
            }
            foreach (Bitmap b in pages) b.Dispose();
        }
    }
}

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : FastReport.Export.ExportBase
    {
        /// <summary>
        /// Only the text of each object reaches the workbook, as inline strings. Fills, fonts,
        /// borders, pictures, number types and column widths are dropped, unlike FastReport's Excel
        /// export, which rebuilds the page as a formatted sheet.
        /// </summary>
        public override void Export(Report report, string fileName)
        {
            // Les textes d'une même ligne imprimée forment une ligne du classeur, de gauche à droite
            var rows = new List<List<string>>();
            foreach (PreparedPage p in report.PreparedPages)
                foreach (var line in p.Objects.Where(o => o.Text != null).GroupBy(o => o.Bounds.Top).OrderBy(l => l.Key))
                    rows.Add(line.OrderBy(o => o.Bounds.Left).Select(o => o.Text).ToList());
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Count; c++)
                    sheet.Append("<c r=\"" + Column(c) + (r + 1) + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Rapport\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static string Column(int c)
        {
            return c < 26 ? ((char)('A' + c)).ToString() : Column(c / 26 - 1) + (char)('A' + c % 26);
        }

        private static void Entry(ZipArchive zip, string name, string content)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(content);
        }
    }
}
