using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using MiscCtrl;
using PeldeNex.Inventaires.Components;
using Xunit;

namespace PeldeNex.Inventaires.Tests
{
    public class DetailsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        static int AddRow(string table, params object[] fields)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "Id_File", id, AppData.Id_File);
            for (int i = 0; i < fields.Length; i += 2) DB.Direct.SetField(table, (string)fields[i], id, fields[i + 1]);
            return id;
        }

        string TempFile(string name, Action<string> write)
        {
            string f = System.IO.Path.Combine(env.Home, name);
            write(f);
            return f;
        }

        string Jpg(string name)
        {
            return TempFile(name, f => { using (Bitmap b = new Bitmap(40, 20)) b.Save(f, ImageFormat.Jpeg); });
        }

        static int[] Docs(int refId, int tag) =>
            Ged_Images.Store.Ids(refId, tag).Concat(Ged_Pdf.Store.Ids(refId, tag)).Concat(Ged_Files.Store.Ids(refId, tag)).ToArray();

        [Fact]
        public void DuplicateCopiesThePictureAndDocumentsAndDeletingTheCopyLeavesTheSource()
        {
            int file = env.CreateFolder();
            int item = AddRow("ITEM", "Title", "Lampe");
            string img = Jpg("photo.jpg");
            Ged_Images.Store.Add(file, item, Item.Tag(), img, GedTabsCtrl.MakeThumb(img, new Size(140, 140)));
            Ged_Pdf.Store.Add(file, item, Item.Tag(), TempFile("notice.pdf", f => File.WriteAllText(f, "%PDF-1.4")), null);
            Ged_Files.Store.Add(file, item, Item.Tag(), TempFile("facture.txt", f => File.WriteAllText(f, "facture")), null);
            File.Copy(img, Location.ImageFileName(Item.ToString(), item, false));
            BDObject.SetBoolValue(file, "ConfirmMsg", "Duplicate_Item", false);

            int copy = Item.Data.Duplicate.Start(item, Item.Data.Duplicate.XmlItemModel, 1, false).Single();

            int[] copied = Docs(copy, Item.Tag());
            Assert.Equal(3, copied.Length);
            Assert.Equal(new[] { "facture.txt", "notice.pdf" }, Ged_Files.Store.Ids(copy, Item.Tag()).Concat(Ged_Pdf.Store.Ids(copy, Item.Tag()))
                .Select(id => Convert.ToString(DB.Command.ExeScalar("[FileName]", "[DOCUMENTFILE]", "[Id]=" + id, ""))).OrderBy(s => s));
            Assert.True(File.Exists(Location.ImageFileName(Item.ToString(), copy, false)));

            Item.Delete(copy);

            Assert.Empty(Docs(copy, Item.Tag()));
            Assert.False(File.Exists(Ged_Images.Store.BodyFile(copied[0])));
            Assert.False(File.Exists(Location.ImageFileName(Item.ToString(), copy, false)));
            int[] source = Docs(item, Item.Tag());
            Assert.Equal(3, source.Length);
            Assert.True(File.Exists(Ged_Images.Store.BodyFile(source[0])) && File.Exists(Ged_Pdf.Store.BodyFile(source[1])));
            Assert.True(File.Exists(Location.ImageFileName(Item.ToString(), item, false)));
        }

        [Fact]
        public void DocumentsAttachedInTheContractCardGoWithTheContractOnly()
        {
            int file = env.CreateFolder();
            int company = AddRow("COMPANY", "CompanyType", Company.Type.Maintenance, "CompanyName", "Dépannage SA");
            int contract = AddRow("CONTRACT", "ContractType", Contract.Type.Maintenance, "Id_Company", company, "ContractNo", "C-1");
            string pdf = TempFile("contrat.pdf", f => File.WriteAllText(f, "%PDF-1.4"));
            // A company whose id is the contract's keeps its own documents.
            Ged_Pdf.Store.Add(file, contract, Company.Tag(), pdf, null);

            using (EnterContract card = new EnterContract { Id_Contract = contract, ContractType = Contract.Type.Maintenance })
            {
                card.Show();
                GedTabsCtrl ged = (GedTabsCtrl)card.Controls.Find("GedTabsCtrl", true).Single();
                Ged_Pdf.Store.Add(ged.Id_File, ged.Id_Ref, ged.DataTag, pdf, null);
                card.Close();
            }
            Assert.Single(Ged_Pdf.Store.Ids(contract, Contract.Tag()));

            Contract.Delete(contract);

            Assert.Empty(Ged_Pdf.Store.Ids(contract, Contract.Tag()));
            Assert.Single(Ged_Pdf.Store.Ids(contract, Company.Tag()));
        }

        [Fact]
        public void MarketValuesListAndChartFollowTheRows()
        {
            env.CreateFolder();
            int item = AddRow("ITEM", "Title", "Tableau");
            int other = AddRow("ITEM", "Title", "Vase");
            int v1 = AddRow("MARKETVALUE", "Id_Item", item, "ValueDate", new DateTime(2020, 1, 1), "Amount", 100m);
            int v2 = AddRow("MARKETVALUE", "Id_Item", item, "ValueDate", new DateTime(2023, 6, 1), "Amount", 250m);
            AddRow("MARKETVALUE", "Id_Item", other, "ValueDate", new DateTime(2024, 1, 1), "Amount", 9m);

            MarketValueListCtrl list = new MarketValueListCtrl { VisibleColumns = new[] { "ValueDate", "Amount", "Comment" }, Dock = DockStyle.Fill };
            ItemMarketValueChartEvolutionCtrl chart = new ItemMarketValueChartEvolutionCtrl();
            Form form = new Form();
            form.Controls.Add(list);
            form.Show();
            int refreshed = 0;
            list.RefreshGrid += (s, e) => { refreshed++; chart.RefreshChart(); };
            list.CreateDataSet();
            list.ItemId = item;
            chart.ItemId = item;
            list.RefreshList(-1);

            Assert.Equal(2, list.GetRowCount());
            Assert.Equal(v2, list.Id);
            Assert.Equal(new[] { 100m, 250m }, chart.Points.Select(p => p.Value));
            Assert.Equal(250m, Item.MarketValue.GetLastAmount(item));

            Item.MarketValue.Delete(v2);
            list.RefreshList(-1);

            Assert.Equal(2, refreshed);
            Assert.Equal(1, list.GetRowCount());
            Assert.Equal(v1, list.Id);
            Assert.Equal(new DateTime(2020, 1, 1), chart.Points.Single().Key);
            Assert.Equal(100m, Item.MarketValue.GetLastAmount(item));
            form.Dispose();
        }

        [Fact]
        public void CustomFieldLabelsAreKeptPerFolderWithoutDoublingTheItemRows()
        {
            int file = env.CreateFolder("A");
            AddRow("ITEM", "Title", "Lampe");
            AddRow("ITEM", "Title", "Table");
            env.OpenFolder(file);
            DBCustomLab.SetLabel(file, Item.ToString(), 1, "Couleur");
            int other = env.CreateFolder("B");

            DB.QueryDataSet q = new DB.QueryDataSet("SELECT [CUSTOMLAB].[Item_Misc01] AS Lab " + Sql.Expression.Item.Command.From.ToString() + " WHERE [ITEM].[Id_File]=" + file);
            q.Open();
            int rows = 0;
            if (!q.IsEmpty()) do { rows++; Assert.Equal("Couleur", q.GetField("Lab").ToString()); q.Next(); } while (!q.Eof);
            q.Close();
            Assert.Equal(2, rows);
            Assert.Equal(DBCustomLab.DefaultLabel(1), DBCustomLab.GetLabel(other, Item.ToString(), 1));
        }
    }
}
