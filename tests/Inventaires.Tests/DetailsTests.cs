/*
 * Tests the detail parts of the item, contract and market-value cards: pictures, attached
 * documents, duplication, the value history and its chart, the event journal and custom field
 * labels. The tests drive the real controls through Helpers: Field and Call reach private controls
 * and handlers, Press raises Click, and Run answers the modal windows a step opens. Documents live
 * in three stores, Ged_Images, Ged_Pdf and Ged_Files, each keyed by a referring row id and a data
 * tag. The same id can therefore carry separate documents for an item, a contract or a company.
 */
using System;
using System.Collections.Generic;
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
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class DetailsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>
        /// Builds a path in the test home, lets write create the file there and returns the path.
        /// The caller decides the content.
        /// </summary>
        string TempFile(string name, Action<string> write)
        {
            string f = System.IO.Path.Combine(env.Home, name);
            write(f);
            return f;
        }

        /// <summary>
        /// The JPEG is 40 x 20 pixels, wider than tall, so the rotation test can detect a quarter
        /// turn by comparing height with width.
        /// </summary>
        string Jpg(string name)
        {
            return TempFile(name, f => { using (Bitmap b = new Bitmap(40, 20)) b.Save(f, ImageFormat.Jpeg); });
        }

        /// <summary>
        /// Collects all document ids of one row and tag across the three stores: images first, then
        /// PDFs, then other files. Callers index the result by that order.
        /// </summary>
        static int[] Docs(int refId, int tag) =>
            Ged_Images.Store.Ids(refId, tag).Concat(Ged_Pdf.Store.Ids(refId, tag)).Concat(Ged_Files.Store.Ids(refId, tag)).ToArray();

        [Fact]
        public void PictureAttachedInThePaneIsStoredAndTurnsWithItsThumbnail()
        {
            env.CreateFolder();
            int item = Row("ITEM", "Title", "Vélo");
            EnterItemCtrl pane = Pane();
            pane.Set(item, false);
            Thumbs thumbs = Field<Thumbs>(pane, "Thumbs_Image");
            // The picture only reaches the thumbnail control here. The post that follows is what
            // writes the item's picture file, checked just after.
            thumbs.SetFromFile(Jpg("velo.jpg"));
            Call(pane, "Menu_Post_Click");
            string full = Location.ImageFileName(Item.ToString(), item, false);
            Assert.True(File.Exists(full));

            // Rotating right must turn both the stored file and the thumbnail bytes kept in
            // ITEM.Img: 40 x 20 becomes 20 x 40, taller than wide.
            Press(Field<Button>(thumbs, "Btn_RotateRight"));
            using (Image stored = Image.FromFile(full))
            using (Image thumb = Image.FromStream(new MemoryStream((byte[])DB.Direct.GetField("ITEM", "Img", item))))
                Assert.True(stored.Height > stored.Width && thumb.Height > thumb.Width);
        }

        [Fact]
        public void DuplicateCopiesThePictureAndDocumentsAndDeletingTheCopyLeavesTheSource()
        {
            int file = env.CreateFolder();
            int item = Row("ITEM", "Title", "Lampe", "Code", "L1");
            string img = Jpg("photo.jpg");
            // The image store gets a 140 x 140 thumbnail made from the picture, while the PDF and
            // file stores take none (null).
            Ged_Images.Store.Add(file, item, Item.Tag(), img, GedTabsCtrl.MakeThumb(img, new Size(140, 140)));
            Ged_Pdf.Store.Add(file, item, Item.Tag(), TempFile("notice.pdf", f => File.WriteAllText(f, "%PDF-1.4")), null);
            Ged_Files.Store.Add(file, item, Item.Tag(), TempFile("facture.txt", f => File.WriteAllText(f, "facture")), null);
            // The item's own picture file is copied in by hand, apart from the stored documents.
            File.Copy(img, Location.ImageFileName(Item.ToString(), item, false));
            // With the Duplicate_Item confirmation switched off, Start opens no window, which the
            // empty list from Run confirms.
            BDObject.SetBoolValue(file, "ConfirmMsg", "Duplicate_Item", false);

            int copy = -1;
            // With a count of 1, Start returns the new ids. The copy's id is assigned inside the
            // lambda because Run takes an Action.
            Assert.Empty(Run(() => copy = Item.Data.Duplicate.Start(item, Item.Data.Duplicate.XmlItemModel, 1, false).Single()));
            // Without a new code the copy keeps the source's and the counter stays.
            Assert.Equal("L1", DB.Direct.GetField("ITEM", "Code", copy));
            Assert.Equal("BI1", CodeCounter.CurrentString(Item.ToString()));

            int[] copied = Docs(copy, Item.Tag());
            Assert.Equal(3, copied.Length);
            // The copied PDF and file keep their file names, read from DOCUMENTFILE. Sorting makes
            // the check independent of store order.
            Assert.Equal(new[] { "facture.txt", "notice.pdf" }, Ged_Files.Store.Ids(copy, Item.Tag()).Concat(Ged_Pdf.Store.Ids(copy, Item.Tag()))
                .Select(id => Convert.ToString(DB.Command.ExeScalar("[FileName]", "[DOCUMENTFILE]", "[Id]=" + id, ""))).OrderBy(s => s));
            Assert.True(File.Exists(Location.ImageFileName(Item.ToString(), copy, false)));

            // Deleting the copy must remove its three documents, their body files and its picture.
            Item.Delete(copy);

            Assert.Empty(Docs(copy, Item.Tag()));
            Assert.False(File.Exists(Ged_Images.Store.BodyFile(copied[0])));
            Assert.False(File.Exists(Location.ImageFileName(Item.ToString(), copy, false)));
            // The source keeps its three documents and their files, so the copy's body files are
            // separate from the source's.
            int[] source = Docs(item, Item.Tag());
            Assert.Equal(3, source.Length);
            Assert.True(File.Exists(Ged_Images.Store.BodyFile(source[0])) && File.Exists(Ged_Pdf.Store.BodyFile(source[1])));
            Assert.True(File.Exists(Location.ImageFileName(Item.ToString(), item, false)));
        }

        [Fact]
        public void DocumentsAttachedInTheContractCardGoWithTheContractOnly()
        {
            int file = env.CreateFolder();
            int company = Row("COMPANY", "CompanyType", Company.Type.Maintenance, "CompanyName", "Dépannage SA");
            int contract = Row("CONTRACT", "ContractType", Contract.Type.Maintenance, "Id_Company", company, "ContractNo", "C-1");
            string pdf = TempFile("contrat.pdf", f => File.WriteAllText(f, "%PDF-1.4"));
            // A company whose id is the contract's keeps its own documents.
            Ged_Pdf.Store.Add(file, contract, Company.Tag(), pdf, null);

            // The card is shown so that it sets up its GedTabsCtrl. The PDF is then stored under
            // whatever file, ref and tag the card gave that control.
            using (EnterContract card = new EnterContract { Id_Contract = contract, ContractType = Contract.Type.Maintenance })
            {
                card.Show();
                GedTabsCtrl ged = (GedTabsCtrl)card.Controls.Find("GedTabsCtrl", true).Single();
                Ged_Pdf.Store.Add(ged.Id_File, ged.Id_Ref, ged.DataTag, pdf, null);
                card.Close();
            }
            // Exactly one PDF under the contract tag shows that the card used the contract's tag;
            // the company PDF with the same id stays under the company tag.
            Assert.Single(Ged_Pdf.Store.Ids(contract, Contract.Tag()));

            // Deleting the contract removes only the documents under its own tag.
            Contract.Delete(contract);

            Assert.Empty(Ged_Pdf.Store.Ids(contract, Contract.Tag()));
            Assert.Single(Ged_Pdf.Store.Ids(contract, Company.Tag()));
        }

        [Fact]
        public void MarketValuesAddedEditedAndDeletedInTheHistoryMoveTheChart()
        {
            env.CreateFolder();
            int item = Row("ITEM", "Title", "Tableau");
            // This value belongs to another item and is dated later than both of this item's
            // values. It must show up neither in this chart nor in this item's last amount.
            Row("MARKETVALUE", "Id_Item", Row("ITEM", "Title", "Vase"), "ValueDate", new DateTime(2024, 1, 1), "Amount", 9m);
            using (EnterMarketValueList form = new EnterMarketValueList { Id_Item = item })
            {
                form.Show();
                // The chart's Values list is fetched once and checked after later steps, so the
                // chart is expected to update this same list in place.
                var chart = Field<List<KeyValuePair<DateTime, decimal>>>(Field<Control>(form, "MarketValueChartEvolutionCtrl"), "Values");
                EnterValue(Field<Control>(form, "Btn_Add"), new DateTime(2020, 1, 1), "100");
                EnterValue(Field<Control>(form, "Btn_Add"), new DateTime(2023, 6, 1), "250");
                Assert.Equal(new[] { 100m, 250m }, chart.Select(p => p.Value));

                // The 2023 entry, the latest date, is changed to 300 and so becomes the last
                // amount.
                EnterValue(Field<Control>(form, "Btn_Edit"), new DateTime(2023, 6, 1), "300");
                Assert.Equal(300m, Item.MarketValue.GetLastAmount(item));
                // Delete asks a question, and answerBoxes lets Yes answer it. The removed row is
                // the 2023 one, leaving the 2020 entry alone in both list and chart.
                Run(() => Press(Field<Control>(form, "Btn_Delete")), Yes, true);

                Assert.Equal(1, Field<MarketValueListCtrl>(form, "MarketValueListCtrl").GetRowCount());
                Assert.Equal(new DateTime(2020, 1, 1), chart.Single().Key);
                // The form title carries the row count in brackets.
                Assert.Equal("Historique des valeurs marchandes (1)", form.Text);
            }
            // After the form closes, the last amount falls back to 100, the 2020 value, and
            // ignores the other item's 9.
            Assert.Equal(100m, Item.MarketValue.GetLastAmount(item));
        }

        /// <summary>Enters a date and an amount in the value card that the button opens.</summary>
        static void EnterValue(Control button, DateTime date, string amount) => Run(() => Press(button), f =>
        {
            Field<ModDateTimePicker>(f, "DateTime_ValueDate").Value = date;
            Field<NumericTextBox>(f, "Ed_Amount").Text = amount;
            // The OK handler is called directly, with the button as sender.
            Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
        });

        [Fact]
        public void JournalEventIsAddedEditedAndDeletedFromTheItemPane()
        {
            env.CreateFolder();
            int item = Row("ITEM", "Title", "Chaudière");
            EnterItemCtrl pane = Pane();
            pane.Set(item, false);
            EventJournalListCtrl journal = Field<EventJournalListCtrl>(pane, "EventJournalListCtrl");

            // The same card adds and then edits, and the button name picks the text. The edit
            // replaces Révision with Révision annuelle in the one journal row.
            foreach (string button in new[] { "Btn_Add", "Btn_Edit" })
                Run(() => Press(Field<Control>(journal, button)), f =>
                {
                    Field<TextBox>(f, "Ed_Desc").Text = button == "Btn_Add" ? "Révision" : "Révision annuelle";
                    Press(Field<Control>(f, "Btn_Ok"));
                });
            Assert.Equal("Révision annuelle", DB.Command.ExeScalar("[EventDesc]", "[EVENTJOURNAL]", "[Id_Ref]=" + item, ""));
            Assert.Equal(1, journal.GetRowCount());

            // The delete question is answered Yes; afterwards both the table and the pane's list
            // are empty.
            Run(() => Press(Field<Control>(journal, "Btn_Delete")), Yes, true);
            Assert.Equal(0, DB.Command.RecordCount("EVENTJOURNAL"));
            Assert.Equal(0, journal.GetRowCount());
        }

        [Fact]
        public void CustomFieldLabelsAreKeptPerFolderWithoutDoublingTheItemRows()
        {
            int file = env.CreateFolder("A");
            Row("ITEM", "Title", "Lampe");
            Row("ITEM", "Title", "Table");
            env.OpenFolder(file);                // reopening gives the folder no second label row
            // The label is set for custom field 1 of items in folder A only.
            DBCustomLab.SetLabel(file, Item.ToString(), 1, "Couleur");
            int other = env.CreateFolder("B");

            // The label is read through the Item From clause, which joins CUSTOMLAB. Two rows,
            // each carrying the label, show the join adds no extra row per item.
            DB.QueryDataSet q = new DB.QueryDataSet("SELECT [CUSTOMLAB].[Item_Misc01] AS Lab " + Sql.Expression.Item.Command.From.ToString() + " WHERE [ITEM].[Id_File]=" + file);
            q.Open();
            int rows = 0;
            if (!q.IsEmpty()) do { rows++; Assert.Equal("Couleur", q.GetField("Lab").ToString()); q.Next(); } while (!q.Eof);
            q.Close();
            Assert.Equal(2, rows);
            // Folder B set no label, so it gets the default label for field 1.
            Assert.Equal(DBCustomLab.DefaultLabel(1), DBCustomLab.GetLabel(other, Item.ToString(), 1));
        }
    }
}
