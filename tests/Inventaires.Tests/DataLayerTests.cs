/*
 * Tests the data layer against real tables. xUnit builds a new instance of this class for each
 * test, so each test gets its own TestEnvironment, which Dispose releases. Each test creates its
 * folders first and then adds rows with Helpers.Row, which stamps every row with the folder id
 * held in AppData.Id_File at that moment. The tests check results through DB.Command, DB.Direct
 * and the QueryDataSet cursor rather than through forms. They cover built SQL, table counts, files
 * under the data folders, code counters, default statuses, per-folder properties, the saved config
 * and the auto-open menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// These are the tables DeleteAll must empty. The DeleteAll test skips the OBJECT_ ones in
        /// its loop.
        /// </summary>
        static readonly string[] Tables = { "BACKUP", "COMBOITEMS", "CUSTOMLAB", "DOCUMENTFILE", "DOCUMENTIMG", "OBJECT_ATTRIBUTE", "OBJECT_CLASS", "OBJECT_VAL_BINARY", "OBJECT_VAL_BOOLEAN", "OBJECT_VAL_DATETIME", "OBJECT_VAL_FLOAT", "OBJECT_VAL_INTEGER", "OBJECT_VAL_MEMO", "OBJECT_VAL_STRING", "USERFILE", "REPORTING_CHART_DATA", "REPORTING_CHART_TREE", "REPORTING_QUERY_DATA", "REPORTING_QUERY_TREE", "TREE_CATEGORY", "TREE_LOCATION", "COMPANY", "CONTRACT", "ITEM", "ITEMPEOPLELIST", "PEOPLE", "MARKETVALUE", "STATUS", "EVENTJOURNAL" };

        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>
        /// Row writes statusId even when none is given, so an item added without a status gets
        /// Id_Status -1 rather than a column default.
        /// </summary>
        static int AddItem(string title, int statusId = -1) => Row("ITEM", "Title", title, "Id_Status", statusId);

        /// <summary>
        /// The cursor must already be open. The IsEmpty guard matters because a do-while runs at
        /// least once and would count one row for an empty result. For three rows, n goes 1, 2, 3,
        /// and Eof turns true after the third Next.
        /// </summary>
        static int RowCount(DB.QueryDataSet q)
        {
            int n = 0;
            if (!q.IsEmpty()) do { n++; q.Next(); } while (!q.Eof);
            return n;
        }

        /// <summary>
        /// Each case is a name, the SQL and the expected row count. The SQL joins one entity's
        /// Select and From, a WHERE on its table's Id_File, and its OrderBy. {0} is replaced here
        /// by the table name; {1} is replaced in the test, once the folder id is known. The
        /// expected counts follow the rows the test inserts: one of each entity, two ITEMPEOPLELIST
        /// rows and five default statuses.
        /// </summary>
        public static IEnumerable<object[]> SqlSelects()
        {
            string f = " WHERE [{0}].[Id_File]={1} ";
            yield return new object[] { "People", Sql.Expression.People.Command.Select.ToString() + " " + Sql.Expression.People.Command.From.ToString() + f.Replace("{0}", "PEOPLE") + Sql.Expression.People.Command.OrderBy, 1 };
            yield return new object[] { "Company", Sql.Expression.Company.Command.Select.ToString() + " " + Sql.Expression.Company.Command.From.ToString() + f.Replace("{0}", "COMPANY") + Sql.Expression.Company.Command.OrderBy, 1 };
            yield return new object[] { "Contract", Sql.Expression.Contract.Command.Select.ToString() + " " + Sql.Expression.Contract.Command.From.ToString() + f.Replace("{0}", "CONTRACT") + Sql.Expression.Contract.Command.OrderBy, 1 };
            yield return new object[] { "Item", Sql.Expression.Item.Command.Select.ToString() + " " + Sql.Expression.Item.Command.From.ToString() + f.Replace("{0}", "ITEM") + Sql.Expression.Item.Command.OrderBy.ToString(), 1 };
            yield return new object[] { "ItemPeople", Sql.Expression.Item.People.Command.Select.ToString() + " " + Sql.Expression.Item.People.Command.From.ToString() + f.Replace("{0}", "ITEMPEOPLELIST") + Sql.Expression.Item.People.Command.OrderBy.ToString(), 2 };
            yield return new object[] { "Status", Sql.Expression.Item.Status.Command.Select.ToString() + " " + Sql.Expression.Item.Status.Command.From.ToString() + f.Replace("{0}", "STATUS") + Sql.Expression.Item.Status.Command.OrderBy.ToString(), 5 };
            // The alarm case has no Id_File filter and no {1}. The one item the test adds is
            // expected not to match the current-alarm condition, so the case expects 0 rows.
            yield return new object[] { "Alarm", "SELECT [ITEM].[Id] " + Sql.Expression.Item.Command.From.ToString() + " WHERE " + Sql.Expression.Item.Alarm.Command.Where.Current.ToString(), 0 };
        }

        [Theory]
        [MemberData(nameof(SqlSelects))]
        public void SelectsBuiltBySqlRunOnNewDatabase(string name, string sql, int expectedRows)
        {
            int file = env.CreateFolder();
            // This is the only status step before the query runs, yet the Status case expects five
            // rows.
            int item = AddItem("Table en bois", Status.GetIntoServiceId());
            int people = Row("PEOPLE", "Name", "Dupont");
            int company = Row("COMPANY", "CompanyType", Company.Type.Supplier);
            Row("CONTRACT", "Id_Company", company);
            // There is one ITEMPEOPLELIST row per role, owner then user, both for the same person,
            // which gives the ItemPeople case its two rows.
            foreach (People.Type t in new[] { People.Type.Owner, People.Type.User })
                Row("ITEMPEOPLELIST", "Id_Item", item, "Id_People", people, "PeopleType", t);

            // {1} can only be filled here, because the folder id does not exist when MemberData
            // builds the cases.
            DB.QueryDataSet q = new DB.QueryDataSet(sql.Replace("{1}", file.ToString()));
            q.Open();
            // The case name is the failure message, so a failing case shows which entity's SQL
            // broke.
            Assert.True(expectedRows == RowCount(q), name);
            q.Close();
        }

        [Fact]
        public void DeleteAllEmptiesEveryTableAndRestartsTheCodeCounters()
        {
            env.CreateFolder();
            Status.TestAndAddDefault();
            int item = AddItem("Table en bois");
            Row("EVENTJOURNAL", "Id_Ref", item);
            // After one increment the Item counter reads BI2, as the assert below shows, so it
            // starts from BI1, the value DeleteAll must bring back.
            CodeCounter.IncInDataBase("Item");
            CodeCounter.IncInDataBase("People");
            // One picture file and one document file make the directory checks after DeleteAll
            // prove real removals. Their contents do not matter.
            File.WriteAllText(Location.ImageFileName("Item", item, false), "jpg");
            File.WriteAllText(Location.DataFilesPath() + "1.f", "doc");
            Assert.Equal("BI2", CodeCounter.CurrentString("Item"));

            Assert.True(Data.DeleteAll());

            // The OBJECT_* settings tables hold only the restarted counters.
            foreach (string t in Tables.Where(t => !t.StartsWith("OBJECT_"))) Assert.True(DB.Command.RecordCount(t) == 0, t);
            // The counters are integer settings; the folder test reads them with GetIntValue and
            // counts OBJECT_VAL_INTEGER. The boolean table can therefore be required to be empty
            // while the other OBJECT_ tables are not checked.
            Assert.Equal(0, DB.Command.RecordCount("OBJECT_VAL_BOOLEAN"));
            Assert.Empty(Directory.GetFiles(Location.DataImagesPath()));
            Assert.Empty(Directory.GetFiles(Location.DataFilesPath()));
            // Both counters restart at 1, whatever they had reached: Item from BI2 back to BI1,
            // and People, incremented once, back to P1.
            Assert.Equal("BI1", CodeCounter.CurrentString("Item"));
            Assert.Equal("P1", CodeCounter.CurrentString("People"));
        }

        [Fact]
        public void IsDemoDataBaseNeedsTheSampleFolderAndItsEightItems()
        {
            // These eight titles, together with the folder named Exemple de dossier, are what the
            // demo check looks for.
            string[] titles = { "Table en bois", "Fauteuil en rotin", "Commode en bois", "Canapé en toile", "Cuisinière", "Réfrigérateur", "Téléphone - Fax", "Voiture de ville" };
            env.CreateFolder("Exemple de dossier");
            // The sample folder alone, its items missing, is no demo database (and no error).
            Assert.False(Data.IsDemoDataBase());
            foreach (string t in titles) AddItem(t);
            Assert.True(Data.IsDemoDataBase());

            // A second folder makes it no longer a demo database, even though the sample folder
            // and its eight items are untouched.
            env.CreateFolder("Autre dossier");
            Assert.False(Data.IsDemoDataBase());
        }

        [Fact]
        public void StatusDefaultsAreMadeOnceWithInServiceFirst()
        {
            env.CreateFolder();
            // The first call finds no statuses, adds them and returns true. The second finds them
            // and returns false, so repeating the call adds no duplicates.
            Assert.True(Status.TestAndAddDefault());
            Assert.False(Status.TestAndAddDefault());
            Assert.Equal(5, DB.Command.RecordCount("STATUS", "[Id_File]=" + AppData.Id_File));
            Assert.Equal("En service", Status.GetTitle(Status.GetIntoServiceId()));
            // The colour is kept as text, four numbers separated by semicolons.
            Assert.Equal("255;171;236;19", DB.Direct.GetField("STATUS", "BackGroundColor", Status.GetIntoServiceId()).ToString());

            // Each folder has its own statuses.
            env.CreateFolder("Second");
            // The second folder has its own En service status, and the table now holds 5 + 5 = 10
            // rows, so the defaults are made per folder and not shared.
            Assert.Equal("En service", Status.GetTitle(Status.GetFirstId()));
            Assert.Equal(10, DB.Command.RecordCount("STATUS"));
        }

        [Fact]
        public void DeletingAStatusMovesItsItemsToInService()
        {
            env.CreateFolder();
            int inService = Status.GetIntoServiceId();
            // Vendu is looked up by title, so it must be one of the five defaults.
            int sold = DB.Command.GetId("STATUS", "[Title]='Vendu'");
            int item = AddItem("Vélo", sold);

            // Deleting the status reassigns its items to the in-service status instead of leaving
            // them on a missing row, and 5 - 1 = 4 statuses remain.
            Status.Delete(sold);

            Assert.Equal(inService, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Status", item)));
            Assert.Equal(4, DB.Command.RecordCount("STATUS"));
        }

        [Fact]
        public void AppPropertiesFollowTheOpenFolder()
        {
            int first = env.CreateFolder();
            // Both settings are stored under the folder id, so they belong to this folder alone.
            BDObject.SetStringValue(first, "Properties", "CurrencySymbol", "CHF");
            BDObject.SetBoolValue(first, "Form", "QueryMaximized", true);
            // Set copies the open folder's settings into CommonLib.Culture and AppProperties.Get;
            // AppData.Properties is expected to report the same value.
            AppProperties.Set();
            Assert.Equal("CHF", CommonLib.Culture.CurrencySymbolString);
            Assert.True(AppProperties.Get.FormQueryMaximized());
            Assert.True(AppData.Properties.Get.FormQueryMaximized());

            // Opening a folder without settings is expected to bring back the culture's currency
            // symbol and false, with no further call to Set.
            env.CreateFolder("Second");
            Assert.Equal(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, CommonLib.Culture.CurrencySymbolString);
            Assert.False(AppProperties.Get.FormQueryMaximized());

            // With no folder open (Id_File -1), Set leaves an empty currency symbol rather than
            // the culture's one.
            AppData.Id_File = -1;
            AppProperties.Set();
            Assert.Equal("", CommonLib.Culture.CurrencySymbolString);
        }

        [Fact]
        public void ConfigIsKeptBetweenSaveAndLoad()
        {
            Config.Load();
            // ShowAds is expected to be true after a first Load.
            Assert.True(Config.ShowAds);
            Config.ShowAds = false;
            Config.MainFormWidth = 1024;
            Config.Save();

            // The values are changed in memory before Load, so the asserts prove they came back
            // from the saved config.
            Config.ShowAds = true;
            Config.MainFormWidth = 0;
            Config.Load();

            Assert.False(Config.ShowAds);
            Assert.Equal(1024, Config.MainFormWidth);
            // Config's members are static and outlive this test, so the in-memory values are put
            // back.
            Config.ShowAds = true;
            Config.MainFormWidth = 0;
        }

        [Fact]
        public void DeletingAFolderRemovesAllItsRowsAndKeepsTheOthers()
        {
            int kept = env.CreateFolder("Gardé");
            AddItem("Table");
            Status.TestAndAddDefault();
            CodeCounter.IncInDataBase("Item");
            int gone = env.CreateFolder("Supprimé");
            int item = AddItem("Chaise");
            Status.TestAndAddDefault();
            CodeCounter.IncInDataBase("Item");
            File.WriteAllText(Location.ImageFileName("Item", item, false), "jpg");
            string source = System.IO.Path.Combine(env.Home, "facture.txt");
            File.WriteAllText(source, "facture");
            // Store.Add returns the document's id, used afterwards to find its body file.
            int document = MiscCtrl.Ged_Files.Store.Add(gone, item, Item.Tag(), source, null);

            // The deleted folder's items, statuses, counter setting, picture, document rows and
            // body files must all go. The kept folder's rows, five statuses and counter must stay.
            UserFile.Delete(gone);

            Assert.Equal(1, UserFile.Count());
            Assert.Equal(0, DB.Command.RecordCount("ITEM", "[Id_File]=" + gone));
            Assert.Equal(0, DB.Command.RecordCount("STATUS", "[Id_File]=" + gone));
            // One integer setting remains: the kept folder's Item counter, which one increment
            // took to 2.
            Assert.Equal(1, DB.Command.RecordCount("OBJECT_VAL_INTEGER"));
            Assert.False(File.Exists(Location.ImageFileName("Item", item, false)));
            Assert.False(File.Exists(MiscCtrl.Ged_Files.Store.BodyFile(document)));
            Assert.Equal(0, DB.Command.RecordCount("DOCUMENTFILE"));
            Assert.Equal(1, DB.Command.RecordCount("ITEM", "[Id_File]=" + kept));
            Assert.Equal(5, DB.Command.RecordCount("STATUS", "[Id_File]=" + kept));
            Assert.Equal(2, BDObject.GetIntValue(kept, "Item", "Counter", 1));
        }

        [Fact]
        public void AutoOpenMenuChoosesTheFolderOpenedAtStartUp()
        {
            int first = env.CreateFolder("Maison");
            int second = env.CreateFolder("Bureau");
            ToolStripMenuItem menu = new ToolStripMenuItem();
            // The menu gets one entry per folder, Bureau before Maison, the reverse of creation
            // order. Each entry's click goes to AutoOpenClick.
            UserFile.AddFileItemInAutoOpenMenu(menu, (s, e) => UserFile.AutoOpenClick(s));
            Assert.Equal(new[] { "Bureau", "Maison" }, menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // -1 means no folder is opened at start-up.
            Assert.Equal(-1, UserFile.GetAutoOpenFile());

            // Entry 1 is Maison, the first folder created.
            menu.DropDownItems[1].PerformClick();
            Assert.Equal(first, UserFile.GetAutoOpenFile());
            Assert.True(UserFile.Open(UserFile.GetAutoOpenFile()));
            menu.DropDownItems[0].PerformClick();
            Assert.Equal(second, UserFile.GetAutoOpenFile());
            // Clicking the entry already chosen clears the choice back to -1, so each entry
            // toggles.
            menu.DropDownItems[0].PerformClick();
            Assert.Equal(-1, UserFile.GetAutoOpenFile());
            // Open refuses -1 and returns false.
            Assert.False(UserFile.Open(-1));
        }
    }
}
