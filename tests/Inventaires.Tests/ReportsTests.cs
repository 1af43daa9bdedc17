/*
 * Runs the shipped report definitions through FastReport, each against a new folder. Reports are
 * checked in three ways: by the texts on their preview pages, by the files they export (PDF,
 * image, Excel), or by an email sent to a minimal SMTP server on the loopback interface. Preview
 * expects exactly one preview form; its handler reads the prepared pages and closes the form.
 * Export expects no form at all, since any form would be an error message. The constructor has to
 * register the SQLite connection before any report runs, the same way the program's start-up does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>Reports.* definitions run by ReportLib on the templates shipped with the program.</summary>
    public class ReportsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();
        readonly string dir;

        public ReportsTests()
        {
            // Registered by fMain_Load in the program
            FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
            // Each test gets an open folder, so rows added through Row belong to it.
            env.CreateFolder();
            // The trailing separator lets Export's callers append the returned name and an
            // extension directly.
            dir = System.IO.Path.Combine(env.Home, "export") + System.IO.Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
        }

        public void Dispose() => env.Dispose();

        /// <summary>Runs a report that opens its preview and returns the texts of its pages.</summary>
        static List<string> Preview(Action show)
        {
            // Texts are gathered from every object on every prepared page. Objects with a null
            // Text are skipped.
            var texts = new List<string>();
            // The handler runs while the preview is open and closes it, so Run returns. The list
            // of shown forms must be exactly the preview.
            Assert.Equal(new[] { "PreviewForm" }, Run(show, f =>
            {
                texts.AddRange(Field<FastReport.Report>(f, "Rpt").PreparedPages.SelectMany(pg => pg.Objects).Where(o => o.Text != null).Select(o => o.Text));
                f.Close();
            }));
            return texts;
        }

        /// <summary>Writes the item sheet in the export folder; a failure would show a message.</summary>
        string Export(int item, ReportLib.Export.Format format)
        {
            // The returned name has no extension; each caller adds the one for the format it asked
            // for.
            string name = null;
            Assert.Empty(Run(() => name = Reports.Item.Fich(item, dir, format, false)));
            return name;
        }

        [Fact]
        public void ItemSheetIsExportedToPdfImageAndExcelWithItsOwners()
        {
            int item = Row("ITEM", "Code", "BI1", "Title", "Vélo rouge", "PurchasePrice", 250.5m);
            int owner = Row("PEOPLE", "Name", "Dupont", "ForeName", "Jean");
            Row("ITEMPEOPLELIST", "Id_Item", item, "Id_People", owner, "PeopleType", (int)People.Type.Owner, "RateShare", 100);

            string name = Export(item, ReportLib.Export.Format.Pdf);
            // The first four characters of a PDF file are its signature.
            Assert.Equal("%PDF", File.ReadAllText(dir + name + ".pdf").Substring(0, 4));

            // The return value is ignored because the same item gives the same base name in every
            // format. The first export's name is reused with ".jpg".
            Export(item, ReportLib.Export.Format.Image);
            using (var img = Image.FromFile(dir + name + ".jpg"))
                Assert.True(img.Height > img.Width);

            // An xlsx file is a zip archive; its first worksheet is plain XML that can be searched
            // for cell texts.
            Export(item, ReportLib.Export.Format.Excel);
            using (ZipArchive zip = ZipFile.OpenRead(dir + name + ".xlsx"))
            using (var r = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
            {
                string sheet = r.ReadToEnd();
                Assert.Contains("Vélo rouge", sheet);
                // The owner appears as name and forename joined by a space, which shows the
                // ITEMPEOPLELIST link is followed.
                Assert.Contains("Dupont Jean", sheet);
            }
        }

        [Fact]
        public void ItemSheetSentByEmailArrivesWithItsPdf()
        {
            int item = Row("ITEM", "Title", "Vélo rouge");
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // As the options dialog keeps them
            BDObject.SetStringValue(AppData.Id_File, "SMTP", "Host", "127.0.0.1");
            BDObject.SetIntValue(AppData.Id_File, "SMTP", "Port", ((IPEndPoint)server.LocalEndpoint).Port);
            BDObject.SetStringValue(AppData.Id_File, "SMTP", "UserName", "moi@example.org");
            BDObject.SetStringValue(AppData.Id_File, "SMTP", "PassWord", "secret");
            // Just enough SMTP: every command is accepted, the message is kept.
            var mail = System.Threading.Tasks.Task.Run(() =>
            {
                // The server accepts a single connection and replies to each line from the client
                // in turn.
                using (TcpClient c = server.AcceptTcpClient())
                using (var r = new StreamReader(c.GetStream()))
                using (var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    string text = "", line;
                    w.WriteLine("220 test");
                    // The loop ends on QUIT or when the client closes the stream. After DATA,
                    // lines are collected until the lone "." that ends the message; the null check
                    // stops a cut-off message instead of looping forever.
                    while ((line = r.ReadLine()) != null && !line.StartsWith("QUIT"))
                        if (line == "DATA")
                        {
                            w.WriteLine("354 go");
                            while ((line = r.ReadLine() ?? ".") != ".") text += line + "\n";
                            w.WriteLine("250 ok");
                        }
                        else w.WriteLine("250 ok");
                    w.WriteLine("221 bye");
                    return text;
                }
            });
            bool sent = false;
            // Ed_To is read with Type.GetField and no binding flags, which finds only public
            // fields. Accepting the dialog sends the mail.
            Run(() => sent = Item.SendByEmail(item, null), f =>
            {
                ((TextBox)f.GetType().GetField("Ed_To").GetValue(f)).Text = "dupont@example.org";
                ((Button)f.AcceptButton).PerformClick();
            });
            // Stopping the listener after the send returns frees the port. The message text is
            // taken from the task, which is not cancelled by the stop.
            server.Stop();
            Assert.True(sent);
            // The wait is capped at ten seconds so a stuck exchange fails the test instead of
            // hanging it.
            Assert.True(mail.Wait(10000));
            Assert.Contains("To: dupont@example.org", mail.Result);
            Assert.Contains(".pdf", mail.Result);
            Assert.Contains("JVBERi", mail.Result);   // "%PDF" in base64
        }

        [Fact]
        public void CompanyAndContractListsShowOnlyTheirKind()
        {
            int supplier = Row("COMPANY", "CompanyName", "Fournitures Durand", "CompanyType", (int)Company.Type.Supplier);
            int insurer = Row("COMPANY", "CompanyName", "Assurances Morel", "CompanyType", (int)Company.Type.Insurance);
            Row("CONTRACT", "ContractNo", "G-001", "ContractType", (int)Contract.Type.Guarantee, "Id_Company", supplier);
            Row("CONTRACT", "ContractNo", "A-002", "ContractType", (int)Contract.Type.Insurance, "Id_Company", insurer);

            // A company of the other type is added on purpose, so the report must filter on
            // CompanyType.
            List<string> suppliers = Preview(() => Reports.Company.List(Company.Type.Supplier, "", ""));
            Assert.Contains("Fournitures Durand", suppliers);
            Assert.DoesNotContain("Assurances Morel", suppliers);

            // Contracts are filtered the same way on ContractType: the guarantee contract must not
            // appear in the insurance list.
            List<string> insurance = Preview(() => Reports.Contract.List(Contract.Type.Insurance, "", ""));
            Assert.Contains("A-002", insurance);
            Assert.DoesNotContain("G-001", insurance);
        }

        [Fact]
        public void ItemListsDifferInTheirColumnsAndAnEmptyFolderGivesAnEmptyList()
        {
            // Before any item is added, the report prints its empty-list text rather than failing.
            Assert.Contains("Aucun enregistrement", Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Light)));

            Row("ITEM", "Code", "BI1", "Title", "Lampe", "Brand", "Lumos");
            List<string> light = Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Light));
            List<string> full = Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Full));
            Assert.Contains("Lampe", light);
            // The brand is a column only in the full list: it appears there and not in the light
            // list.
            Assert.DoesNotContain("Lumos", light);
            Assert.Contains("Lumos", full);
            Assert.Contains("Fournisseur", full);
        }
    }
}
