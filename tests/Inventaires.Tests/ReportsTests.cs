using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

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
            env.CreateFolder();
            dir = System.IO.Path.Combine(env.Home, "export") + System.IO.Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
        }

        public void Dispose() => env.Dispose();

        static int Add(string table, params object[] fields)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "Id_File", id, AppData.Id_File);
            for (int i = 0; i < fields.Length; i += 2) DB.Direct.SetField(table, (string)fields[i], id, fields[i + 1]);
            return id;
        }

        /// <summary>Runs a report that opens its preview and returns the texts of its pages.</summary>
        static List<string> Preview(Action show)
        {
            var texts = new List<string>();
            string unexpected = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    timer.Stop();
                    if (f is FastReport.Preview.PreviewForm p)
                        texts.AddRange(p.Report.PreparedPages.SelectMany(pg => pg.Objects).Where(o => o.Text != null).Select(o => o.Text));
                    else
                        unexpected = f.Text;
                    f.Close();
                    return;
                }
            };
            timer.Start();
            show();
            timer.Dispose();
            Assert.Null(unexpected);
            return texts;
        }

        [Fact]
        public void ItemSheetIsExportedToPdfImageAndExcelWithItsOwners()
        {
            int item = Add("ITEM", "Code", "BI1", "Title", "Vélo rouge", "PurchasePrice", 250.5m);
            int owner = Add("PEOPLE", "Name", "Dupont", "ForeName", "Jean");
            Add("ITEMPEOPLELIST", "Id_Item", item, "Id_People", owner, "PeopleType", (int)People.Type.Owner, "RateShare", 100);

            string name = Reports.Item.Fich(item, dir, ReportLib.Export.Format.Pdf, false);
            Assert.Equal("%PDF", File.ReadAllText(dir + name + ".pdf").Substring(0, 4));

            Reports.Item.Fich(item, dir, ReportLib.Export.Format.Image, false);
            using (var img = Image.FromFile(dir + name + ".jpg"))
                Assert.True(img.Height > img.Width);

            Reports.Item.Fich(item, dir, ReportLib.Export.Format.Excel, false);
            using (ZipArchive zip = ZipFile.OpenRead(dir + name + ".xlsx"))
            using (var r = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
            {
                string sheet = r.ReadToEnd();
                Assert.Contains("Vélo rouge", sheet);
                Assert.Contains("Dupont Jean", sheet);
            }
        }

        [Fact]
        public void CompanyAndContractListsShowOnlyTheirKind()
        {
            int supplier = Add("COMPANY", "CompanyName", "Fournitures Durand", "CompanyType", (int)Company.Type.Supplier);
            int insurer = Add("COMPANY", "CompanyName", "Assurances Morel", "CompanyType", (int)Company.Type.Insurance);
            Add("CONTRACT", "ContractNo", "G-001", "ContractType", (int)Contract.Type.Guarantee, "Id_Company", supplier);
            Add("CONTRACT", "ContractNo", "A-002", "ContractType", (int)Contract.Type.Insurance, "Id_Company", insurer);

            List<string> suppliers = Preview(() => Reports.Company.List(Company.Type.Supplier, "", ""));
            Assert.Contains("Fournitures Durand", suppliers);
            Assert.DoesNotContain("Assurances Morel", suppliers);

            List<string> insurance = Preview(() => Reports.Contract.List(Contract.Type.Insurance, "", ""));
            Assert.Contains("A-002", insurance);
            Assert.DoesNotContain("G-001", insurance);
        }

        [Fact]
        public void ItemListsDifferInTheirColumnsAndAnEmptyFolderGivesAnEmptyList()
        {
            Assert.Contains("Aucun enregistrement", Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Light)));

            Add("ITEM", "Code", "BI1", "Title", "Lampe", "Brand", "Lumos");
            List<string> light = Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Light));
            List<string> full = Preview(() => Reports.Item.List("", "", Reports.Item.ListType.Full));
            Assert.Contains("Lampe", light);
            Assert.DoesNotContain("Lumos", light);
            Assert.Contains("Lumos", full);
            Assert.Contains("Fournisseur", full);
        }
    }
}
