/*
 * Covers the first start and a repeated start on the same data, then the folder dialog (create,
 * then rename), folder passwords, and the properties dialog whose settings are stored per folder.
 * Each test gets a new TestEnvironment, created as a field and disposed after the test, so every
 * start begins with no database file.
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
    public class StartupTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        [Fact]
        public void NewHomeGetsItsDatabaseAndDefaultListsOnceOnly()
        {
            // FirstLaunch is true because the environment found no database file before preparing
            // one.
            Assert.True(AppLib.Application.FirstLaunch);
            Assert.True(File.Exists(Location.DataBasePath()));
            int lists = DB.Command.RecordCount("COMBOITEMS");
            Assert.True(lists > 0);
            // The default lists are loaded, yet no folder exists.
            Assert.Equal(0, UserFile.Count());

            // A second start on the same data.
            DB.Initialization();
            // The start-up steps are repeated on the existing file. The unchanged COMBOITEMS count
            // shows the defaults are not inserted a second time.
            DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");
            UpDate.Execute();
            Assert.Equal(lists, DB.Command.RecordCount("COMBOITEMS"));
        }

        [Fact]
        public void FolderDialogCreatesThenRenamesTheFolder()
        {
            int id = -1;
            // Id -1 makes the dialog create a folder. After OK, f.Id holds the new row's Id.
            using (CommonForm.EnterUserFile f = new CommonForm.EnterUserFile { Id = id })
            {
                // An empty title is refused with a message.
                Field<TextBox>(f, "Ed_Title").Text = "  ";
                Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Call(f, "Btn_Ok_Click")));
                Assert.Equal(0, UserFile.Count());
                Field<TextBox>(f, "Ed_Title").Text = "  Maison  ";
                // The title is trimmed before it is saved, so "  Maison  " is stored as "Maison".
                Call(f, "Btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                id = f.Id;
            }
            Assert.Equal(1, UserFile.Count());
            Assert.Equal("Maison", UserFile.GetTitle(id));
            Assert.True(UserFile.Open(id));

            using (CommonForm.EnterUserFile f = new CommonForm.EnterUserFile { Id = id })
            {
                // With an existing Id, Enter_Load fills the title box from the database.
                Call(f, "Enter_Load");
                Assert.Equal("Maison", Field<TextBox>(f, "Ed_Title").Text);
                Field<TextBox>(f, "Ed_Title").Text = "Appartement";
                Call(f, "Btn_Ok_Click");
                // The Id is kept and the count stays at 1, so OK renamed the folder rather than
                // adding another.
                Assert.Equal(id, f.Id);
            }
            Assert.Equal(1, UserFile.Count());
            Assert.Equal("Appartement", UserFile.GetTitle(id));
        }

        [Fact]
        public void OpeningAFolderWithAPasswordTellsAWrongOneAndOpensWithTheRightOne()
        {
            int id = env.CreateFolder("Maison");
            DB.Direct.SetField("USERFILE", "Password", id, "secret1");
            // Closing the open folder lets each pass show whether the password dialog opened it.
            AppData.Id_File = -1;
            // There are three passes: a wrong password, a cancelled password box, and the right
            // password.
            foreach (string typed in new[] { "wrong", null, "secret1" })
            {
                bool opened = false;
                List<string> shown = Run(() => opened = CommonForm.Dialog.OpenUserFile.Show(), f =>
                {
                    // The folder chooser is confirmed directly; any other form is taken to be the
                    // password box.
                    if (f is CommonForm.OpenUserFile) { Call(f, "Btn_Ok_Click"); return; }
                    // The password box: typed, or cancelled when null.
                    if (typed == null) { f.Close(); return; }
                    // The password form is expected to contain exactly one TextBox; Single fails
                    // otherwise.
                    f.Controls.OfType<TextBox>().Single().Text = typed;
                    f.DialogResult = DialogResult.OK;
                });
                // Only the wrong password adds a message box after the chooser and the password
                // form.
                Assert.Equal(typed == "wrong" ? new[] { "OpenUserFile", "Form", "MessageBoxForm" } : new[] { "OpenUserFile", "Form" }, shown);
                Assert.Equal(typed == "secret1", opened);
                // Id_File stays -1 after a wrong or cancelled password, and becomes the folder's
                // Id only with the right one.
                Assert.Equal(typed == "secret1" ? id : -1, AppData.Id_File);
            }
        }

        [Fact]
        public void PropertiesDialogSavesPerFolderSettingsThatTakeEffect()
        {
            int folder = env.CreateFolder();
            // The constructor argument picks the page the dialog opens on: 0 shows "people" here,
            // and 1 shows "smtp" below.
            using (EnterProperties f = new EnterProperties(0))
            {
                Call(f, "Enter_Load");
                Assert.Equal("people", Field<MiscCtrl.TreePanelsCtrl>(f, "TreePanelsCtrl").SelectPage);
                Field<TextBox>(f, "Ed_CurrencySymbol").Text = "CHF";
                Field<TextBox>(f, "Ed_ItemPrefix").Text = "INV";
                Field<RadioButton>(f, "Check_Item_Sort_Title").Checked = true;
                Field<CheckBox>(f, "CheckBox_ConfirmMsg_Delete_Status").Checked = false;
                Call(f, "Btn_Ok_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // Set applies the saved properties of the open folder to the running program.
            AppProperties.Set();
            Assert.Equal("CHF", CommonLib.Culture.CurrencySymbolString);
            // Sorting items by title is stored as this ORDER BY list for the item tree.
            Assert.Equal("[Title], [Code]", BDObject.GetStringValue(folder, "Item", "TreeOrder", ""));
            // The saved prefix begins the next generated item code.
            Assert.StartsWith("INV", CodeCounter.CurrentString("Item"));
            // With its confirmation switched off, deleting a status is confirmed without a question.
            bool confirmed = false;
            // The confirmation key "Delete_Status" was switched off above, so no form is shown and
            // the call returns true.
            Assert.Empty(Run(() => confirmed = CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce statut ?", "Delete_Status")));
            Assert.True(confirmed);

            using (EnterProperties f = new EnterProperties(1))
            {
                Call(f, "Enter_Load");
                Assert.Equal("smtp", Field<MiscCtrl.TreePanelsCtrl>(f, "TreePanelsCtrl").SelectPage);
                // A second opening reads back the values saved by the first one.
                Assert.Equal("CHF", Field<TextBox>(f, "Ed_CurrencySymbol").Text);
                Assert.True(Field<RadioButton>(f, "Check_Item_Sort_Title").Checked);
            }
        }
    }
}
