/*
 * Exercises the tools menu features on a fresh data location: backup and restore with picture
 * files, the backup journal, compacting, moving the data folder, and text import and export.
 * Imports are driven either through the import dialog or by passing a file's lines and a column
 * model straight to each kind's Import.Start. ImportModel builds that column model from field and
 * column-title pairs. Values reads back one string per row from a query whose column is named V. A
 * theory checks the number-to-words form against French wording.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Microsoft.Win32;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    public class ToolsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>
        /// Arguments come in field and column-title pairs. For example, ("CompanyCity", "Ville")
        /// gives one Column element with FieldName CompanyCity and ImportColumnTitle Ville. An odd
        /// count would index past the end of the array.
        /// </summary>
        static string ImportModel(params string[] fieldTitle)
        {
            string xml = "<Columns>";
            for (int i = 0; i < fieldTitle.Length; i += 2)
                xml += "<Column name='" + fieldTitle[i] + "'><FieldName>" + fieldTitle[i] + "</FieldName><ImportColumnTitle>" + fieldTitle[i + 1] + "</ImportColumnTitle></Column>";
            return xml + "</Columns>";
        }

        /// <summary>
        /// Only the column aliased V is read. Convert.ToString turns a database null into an empty
        /// string.
        /// </summary>
        static List<string> Values(string sql)
        {
            List<string> list = new List<string>();
            DB.QueryDataSet q = new DB.QueryDataSet(sql);
            q.Open();
            for (; !q.Eof; q.Next()) list.Add(Convert.ToString(q.GetField("V")));
            q.Close();
            return list;
        }

        static int AddPeople(string name, string companyName, string city) => Row("PEOPLE", "Name", name, "CompanyName", companyName, "City", city);

        [Fact]
        public void RestoringABackupBringsBackItsDataAndPictures()
        {
            env.CreateFolder();
            int dupont = AddPeople("Dupont", "", "Lyon");
            // The picture file path is derived from the table and the row's Id, so restoring the
            // row also finds its picture.
            string picture = Location.ImageFileName("People", dupont, false);
            File.WriteAllText(picture, "photo de Dupont");
            string file = Location.DataBackupPath() + "TEST_BACKUP.bkp";

            Run(() => Backup.BackupExe(file));
            Assert.True(File.Exists(file));
            // Each backup adds a row to the BACKUP table.
            Assert.Equal(1, DB.Command.RecordCount("BACKUP"));

            // Both changes are made after the backup: an extra person is added and the picture is
            // deleted. The restore must undo both.
            AddPeople("Durand", "", "Paris");
            File.Delete(picture);
            Backup.Restore(file);

            Assert.Equal(new[] { "Dupont" }, Values("SELECT [Name] AS V FROM [PEOPLE]"));
            Assert.Equal("photo de Dupont", File.ReadAllText(picture));
            // The BACKUP row still names the file after the restore.
            Assert.Equal(new[] { file }, Values("SELECT [FileName] AS V FROM [BACKUP]"));
        }

        [Fact]
        public void BackupMadeShowsInTheJournal()
        {
            env.CreateFolder();
            string file = Location.DataBackupPath() + "JOURNAL.bkp";
            Run(() => Backup.BackupExe(file));
            ListViewItem row = null;
            // The journal form lists the one backup. Its row is read inside the handler, then the
            // form is closed so Run returns.
            using (fMain main = new fMain())
                Run(() => Call(main, "Menu_Tools_Backup_Log_Click"), f => { row = Field<ListView>(f, "LV_Backup").Items.Cast<ListViewItem>().Single(); f.Close(); });
            Assert.Equal(file, row.SubItems[1].Text);
            // The third column shows the file size in kilobytes with a " Ko" suffix.
            Assert.EndsWith(" Ko", row.SubItems[2].Text);
        }

        [Fact]
        public void CompactingShrinksTheDatabaseAndKeepsItsRows()
        {
            env.CreateFolder();
            int p = AddPeople("Dupont", "", "Lyon");
            // Writing 1 MiB and then clearing it leaves free pages in the file, which compacting
            // must give back.
            DB.Direct.SetField("PEOPLE", "Comment", p, new string('x', 1 << 20));
            DB.Direct.SetField("PEOPLE", "Comment", p, "");
            long before = new FileInfo(Location.DataBasePath()).Length;
            // Exactly one message box is expected during the repair. Run is given the Yes helper
            // and true for that form.
            using (fMain main = new fMain())
                Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Call(main, "Menu_Tools_Backup_Repare_Click"), Yes, true));
            // The file must end up under half its earlier size.
            Assert.True(new FileInfo(Location.DataBasePath()).Length < before / 2);
            // Reconnecting proves the compacted file can be reopened and still holds the row.
            DB.Connection.Close();
            DB.Initialization();
            Assert.Equal(new[] { "Dupont" }, Values("SELECT [Name] AS V FROM [PEOPLE]"));
        }

        [Fact]
        public void DataMovedBesideTheProgramIsReopenedFromThere()
        {
            int id = env.CreateFolder("Maison");
            // This is the folder used for the Application location; any earlier copy is removed so
            // the move starts from nothing.
            string target = CommonForm.DataLocation.DataDir(AppLib.Path.DataLocationDir.Application);
            if (Directory.Exists(target)) Directory.Delete(target, true);
            // The move keeps the choice in the user's registry: what was there is put back.
            string key = "Software\\" + AppData.SoftwareRegKey + "\\Data";
            object kept = Registry.GetValue("HKEY_CURRENT_USER\\" + key, "Location", null);
            try
            {
                using (fMain main = new fMain())
                {
                    Field<Components.EnterItemCtrl>(main, "EnterItemCtrl").DataInitialization();   // as fMain_Load
                    Run(() => Call(main, "Menu_Tools_Data_Location_Click"), f =>
                    {
                        // Confirmation forms are answered Yes; only the location form gets the
                        // radio button and OK.
                        if (!(f is CommonForm.DataLocation)) { Yes(f); return; }
                        Field<RadioButton>(f, "Rb_Application").Checked = true;
                        Call(f, "Btn_Ok_Click");
                    }, true);
                }
                // The database path now starts with the new folder, and the folder title is still
                // read from it.
                Assert.StartsWith(target, Location.DataBasePath());
                Assert.Equal("Maison", UserFile.GetTitle(id));
            }
            finally
            {
                // The data is moved back to the Root location even when an assertion fails. If no
                // value existed before, the registry value is deleted instead of being rewritten.
                CommonForm.DataLocation.Move(AppLib.Path.DataLocationDir.Root);
                Directory.Delete(target, true);
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key))
                    if (kept == null) k.DeleteValue("Location"); else k.SetValue("Location", kept);
            }
        }

        [Fact]
        public void PeopleExportedThenErasedComeBackByTheImport()
        {
            int folder = env.CreateFolder();
            AddPeople("Dupont", "Dupont & Fils", "Orléans");
            AddPeople("Martin", "", "Nice");
            string file = System.IO.Path.Combine(env.Home, "personnes.txt");

            // The filter limits the export to this folder's people. Accepting the dialog writes
            // the file to the given path.
            Run(() => Assert.True(People.Data.Export.Dialog.Show("[PEOPLE].[Id_File]=" + folder.ToString(), "")), f =>
            {
                Field<TextBox>(f, "Ed_FileName").Text = file;
                ((Button)f.AcceptButton).PerformClick();
            });
            // All data is erased, so the import is the only source of the rows checked below.
            Data.DeleteAll();
            Assert.Equal(0, DB.Command.RecordCount("PEOPLE"));
            // A new folder receives the import. The final query is limited to AppData.Id_File,
            // which is this folder.
            env.CreateFolder();

            // The same file is imported twice, yet only one row per person remains, so the second
            // pass adds no duplicates.
            for (int pass = 0; pass < 2; pass++)
                using (CommonForm.DataImportSelectFieldsList f = new CommonForm.DataImportSelectFieldsList())
                {
                    f.XmlDataBaseFieldsModelString = People.Data.GetXmlDataBaseFieldsModelString();
                    f.FileName = file;
                    Run(() => Assert.Equal(DialogResult.OK, f.ShowDialog()), d => ((Button)d.AcceptButton).PerformClick());
                    // The import reuses the column mapping, data lines, separator and TestDouble
                    // setting chosen in the dialog.
                    Run(() => People.Data.Import.Start(People.Data.GetXmlDataBaseFieldsModelString(), f.XmlImportModelString, f.ImportData, f.Separator, f.TestDouble));
                }

            // IFNULL turns a missing company name into an empty string, so a person without one
            // gives two bars in a row.
            Assert.Equal(new[] { "Dupont|Dupont & Fils|Orléans", "Martin||Nice" },
                Values("SELECT [Name] || '|' || IFNULL([CompanyName], '') || '|' || [City] AS V FROM [PEOPLE] WHERE [Id_File]=" + AppData.Id_File + " ORDER BY [Name]"));
        }

        [Fact]
        public void ImportDialogRefusesAFileWithoutMatchingColumnsOrData()
        {
            string other = System.IO.Path.Combine(env.Home, "autre.txt"), empty = System.IO.Path.Combine(env.Home, "vide.txt");
            File.WriteAllText(other, "Article;Prix\nChaise;12\n");
            File.WriteAllText(empty, "");
            // One file has no column matching a people field, the other is empty. Either way the
            // dialog must return Cancel.
            foreach (string file in new[] { other, empty })
                using (CommonForm.DataImportSelectFieldsList f = new CommonForm.DataImportSelectFieldsList())
                {
                    f.XmlDataBaseFieldsModelString = People.Data.GetXmlDataBaseFieldsModelString();
                    f.FileName = file;
                    // The close is queued with BeginInvoke, so the dialog ends even when pressing
                    // accept leaves it open.
                    Run(() => Assert.Equal(DialogResult.Cancel, f.ShowDialog()), d => { ((Button)d.AcceptButton).PerformClick(); d.BeginInvoke(new Action(d.Close)); });
                }
        }

        [Fact]
        public void CompanyImportGivesTheChosenTypeAndSkipsDuplicatesOfThatType()
        {
            env.CreateFolder();
            // The lines hold a header, a row, an exact duplicate of that row, and a row with no
            // company name.
            string[] lines = { "Société;Ville", "Garage Martin;Tours", "Garage Martin;Tours", ";Blois" };
            string import = ImportModel("CompanyCompanyName", "Société", "CompanyCity", "Ville");
            Run(() => Company.Data.Import.Start(Company.Data.GetXmlDataBaseFieldsModelString(Company.Type.Supplier), import, lines, ";", true, Company.Type.Supplier));
            Run(() => Company.Data.Import.Start(Company.Data.GetXmlDataBaseFieldsModelString(Company.Type.Insurance), import, lines, ";", true, Company.Type.Insurance));

            // Each import adds one company of its own type. The duplicate is skipped within the
            // type, and the row with no name adds nothing.
            Assert.Equal(new[] { "1 Garage Martin Tours", "3 Garage Martin Tours" }, Values("SELECT [CompanyType] || ' ' || [CompanyName] || ' ' || [City] AS V FROM [COMPANY] ORDER BY [CompanyType]"));
        }

        [Fact]
        public void ContractImportCreatesContractsOfTheChosenType()
        {
            env.CreateFolder();
            // The date and the amount are written with the current culture, so the import parses
            // them back to the same values. The last line has no contract number.
            string[] lines = { "N° de contrat\tDébut\tMontant\tSociété", "M-12\t" + new DateTime(2024, 3, 15).ToShortDateString() + "\t" + 120.5.ToString() + "\tGarage", "\t\t10\t" };
            string import = ImportModel("ContractContractNo", "N° de contrat", "ContractBeginDate", "Début", "ContractAmount", "Montant", "ContractCompanyDesc", "Société");
            Run(() => Contract.Data.Import.Start(Contract.Data.GetXmlDataBaseFieldsModelString(Contract.Type.Maintenance), import, lines, "\t", true, Contract.Type.Maintenance));

            // Only one contract is created: the line without a number gives none.
            Assert.Equal(1, DB.Command.RecordCount("CONTRACT"));
            // An empty condition is used because only one contract row exists.
            int id = DB.Command.GetId("CONTRACT", "");
            Assert.Equal(Contract.Type.Maintenance, Contract.GetType(id));
            Assert.Equal("M-12", Contract.Desc.No(id));
            Assert.Equal(new DateTime(2024, 3, 15), Contract.Desc.BeginDate(id));
            Assert.Equal(120.5m, Convert.ToDecimal(DB.Direct.GetField("CONTRACT", "Amount", id)));
        }

        [Fact]
        public void ItemImportStopsAtTheTwentyItemsOfTheFreeVersion()
        {
            // Shareware.Init applies the free version's limit, so 2 of the 22 lines are not
            // imported.
            Shareware.Init();
            env.CreateFolder();
            string dates = "|" + new DateTime(2024, 1, 1).ToShortDateString() + "|" + new DateTime(2026, 1, 1).ToShortDateString();
            List<string> lines = new List<string> { "Désignation|Propriétaire|Garantie|Début|Fin|Statut" };
            // For i from 1 to 20, i % 2 alternates between G-0 and G-1, and every fourth line (4,
            // 8, 12, 16, 20) gets the status "Réformé".
            for (int i = 1; i <= 22; i++) lines.Add("Bien " + i.ToString() + "|Dupont|G-" + (i % 2).ToString() + dates + (i % 4 == 0 ? "|Réformé" : "|"));
            string import = ImportModel("ItemTitle", "Désignation", "OwnerName", "Propriétaire", "GuaranteeContractNo", "Garantie", "GuaranteeContractBeginDate", "Début", "GuaranteeContractEndDate", "Fin", "StatusTitle", "Statut");
            Run(() => Item.Data.Import.Start(Item.Data.GetXmlDataBaseFieldsModelString(), import, lines.ToArray(), "|", true));

            // All 20 items share one owner, so a single person is created and linked 20 times.
            Assert.Equal(20, DB.Command.RecordCount("ITEM"));
            Assert.Equal(1, DB.Command.RecordCount("PEOPLE"));
            // That gives 10 items per contract, and 5 items with the new status against 15 with
            // the default one.
            Assert.Equal(20, DB.Command.RecordCount("ITEMPEOPLELIST", "[PeopleType]=1"));
            // Contracts differing only by their number are two contracts.
            Assert.Equal(new[] { "G-0 10", "G-1 10" }, Values("SELECT [CONTRACT].[ContractNo] || ' ' || COUNT(*) AS V FROM [ITEM] JOIN [CONTRACT] ON [CONTRACT].[Id]=[ITEM].[Id_GuaranteeContract] GROUP BY [CONTRACT].[Id] ORDER BY 1"));
            // A new status title is made once, in grey; a row without one keeps "En service".
            Assert.Equal(new[] { "En service 15", "Réformé 5 255;192;192;192" }, Values("SELECT [STATUS].[Title] || ' ' || COUNT(*) || CASE WHEN [STATUS].[Title]='Réformé' THEN ' ' || [BackGroundColor] ELSE '' END AS V FROM [ITEM] JOIN [STATUS] ON [STATUS].[Id]=[ITEM].[Id_Status] GROUP BY [STATUS].[Id] ORDER BY 1"));
        }

        /// <summary>
        /// The boolean switches on currency wording in euros and centimes; without it, decimals are
        /// read after "virgule". Text that is not a number gives the invalid-number message.
        /// </summary>
        [Theory]
        [InlineData("1 234,50", true, "mille deux cent trente-quatre euros et cinquante centimes")]
        [InlineData("1000000", true, "un million d'euros")]
        [InlineData("0,01", true, "un centime")]
        [InlineData("71", false, "soixante et onze")]
        [InlineData("80", false, "quatre-vingts")]
        [InlineData("81", false, "quatre-vingt-un")]
        [InlineData("280200", false, "deux cent quatre-vingt mille deux cents")]
        [InlineData("2000000021", false, "deux milliards vingt et un")]
        [InlineData("3,05", false, "trois virgule zéro cinq")]
        [InlineData("12a", false, "(nombre non valide)")]
        public void NumberIsWrittenInFrenchWords(string number, bool euros, string words)
        {
            using (CommonForm.NumberToWords f = new CommonForm.NumberToWords())
            {
                Field<CheckBox>(f, "Chk_Currency").Checked = euros;
                Field<TextBox>(f, "Ed_Number").Text = number;
                // No method is called: setting the number's text is enough for Ed_Words to hold
                // the result.
                Assert.Equal(words, Field<TextBox>(f, "Ed_Words").Text);
            }
        }
    }
}
