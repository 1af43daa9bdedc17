/*
 * Tests the list controls for people, companies, contracts and statuses, the entry cards that
 * create those rows, and the owners and shares of an item. Each test seeds rows with Row inside a
 * folder from the environment. It then drives a control directly, or through Run with a callback
 * acting on each form shown, and checks the database through DB and the model classes. Tests that
 * delete first switch off that kind's confirmation flag, so an empty list from Run shows the
 * deletion ran without any dialog. Cards reserve their row, and with it the next code, when shown;
 * OK keeps the row and closing without OK removes it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using PeldeNex.Inventaires.Components;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>People, companies, contracts, statuses and an item's owners, through their list controls.</summary>
    public class ListsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so every test starts with a fresh environment.
        /// </summary>
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>
        /// Inserts an ITEMPEOPLELIST row tying an item to a person with a role and a share (0 by
        /// default), and returns the new link's id, which later tests use to read RateShare back.
        /// </summary>
        static int Link(int item, int people, People.Type type, int share = 0) =>
            Row("ITEMPEOPLELIST", "Id_Item", item, "Id_People", people, "PeopleType", (int)type, "RateShare", share);

        [Fact]
        public void PeopleListFiltersByLetterKeywordOwnerTabAndSavedFilter()
        {
            // Ailleurs goes into the "Autre" folder, created before the folder the list reads.
            // That is why the count below is 3 and not 4.
            int other = env.CreateFolder("Autre");
            Row("PEOPLE", "Name", "Ailleurs");
            env.CreateFolder();
            int dupont = Row("PEOPLE", "Name", "Dupont", "ForeName", "Jean", "City", "Lyon");
            Row("PEOPLE", "CompanyName", "Ateliers Martin", "City", "Paris");
            Row("PEOPLE", "Name", "Bernard", "City", "Paris");
            Link(Row("ITEM", "Title", "Vélo"), dupont, People.Type.Owner, 100);

            PeopleListCtrl list = new PeopleListCtrl();
            list.CreateDataSet();
            // -1 asks for no particular row, yet a row still ends up selected, so Id is no longer
            // -1.
            list.RefreshList(-1);
            Assert.Equal(3, list.RowCount);
            Assert.NotEqual(-1, list.Id);

            // The letter D keeps only Dupont. Passing the current Id keeps the selection where it
            // can.
            list.AlphaCharFilter = "D";
            list.RefreshList(list.Id);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(dupont, list.Id);

            list.AlphaCharFilter = "";
            // The lower-case keyword matches City "Paris" in two rows, Ateliers Martin and
            // Bernard, so the search ignores case.
            list.SearchKeyWord = "paris";
            list.RefreshList(-1);
            Assert.Equal(2, list.RowCount);

            list.SearchKeyWord = "";
            // The Owner tab keeps only people linked as owners, here Dupont through Vélo.
            list.PeopleType = People.Type.Owner;
            list.RefreshList(-1);
            Assert.Equal(dupont, list.Id);
            Assert.Equal(1, list.RowCount);

            // The filter saved by the filter button (DataQuery) for the People class.
            list.PeopleType = People.Type.None;
            // The saved query is a single AND condition, PEOPLE.City equal to Lyon. Once loaded
            // into QueryList it leaves only Dupont.
            People.Data.Query.Save("<Queries><Query><Logic>AND</Logic><Field>PeopleCity</Field><Sql>[PEOPLE].[City]</Sql><DataType>String</DataType>"
                + "<Operator>EQ</Operator><Value>Lyon</Value></Query></Queries>");
            list.QueryList = People.Data.Query.Load();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(dupont, list.Id);
        }

        [Fact]
        public void DeletingAPersonFromTheListRemovesItAndItsItemLinks()
        {
            env.CreateFolder();
            // With the confirmation off, the delete button acts without showing a question.
            BDObject.SetBoolValue(AppData.Id_File, "ConfirmMsg", "Delete_People", false);
            int p = Row("PEOPLE", "Name", "Durand");
            int keep = Row("PEOPLE", "Name", "Petit");
            Link(Row("ITEM", "Title", "Piano"), p, People.Type.User);

            PeopleListCtrl list = new PeopleListCtrl();
            Button delete = new Button();
            list.ControlDelete = delete;
            list.CreateDataSet();
            list.RefreshList(p);
            Assert.Equal(p, list.Id);
            Assert.Empty(Run(() => Press(delete)));

            // The remaining person becomes the selection. The deleted row is gone, and so is its
            // link to Piano.
            Assert.Equal(1, list.RowCount);
            Assert.Equal(keep, list.Id);
            Assert.Equal(-1, DB.Command.GetId("[PEOPLE]", "[PEOPLE].[Id]=" + p));
            Assert.False(People.Item.IsLinked(p));
        }

        [Fact]
        public void CompanyListShowsOneKindAndDeletingASupplierFreesItsItems()
        {
            env.CreateFolder();
            BDObject.SetBoolValue(AppData.Id_File, "ConfirmMsg", "Delete_Company", false);
            int supplier = Row("COMPANY", "CompanyType", (int)Company.Type.Supplier, "CompanyName", "Fournitures SA");
            Row("COMPANY", "CompanyType", (int)Company.Type.Maintenance, "CompanyName", "Répar'Tout");
            int item = Row("ITEM", "Title", "Perceuse", "Id_Supplier", supplier);

            CompanyListCtrl list = new CompanyListCtrl();
            Button add = new Button(), delete = new Button();
            list.ControlAdd = add;
            list.ControlDelete = delete;
            // Restricted to suppliers, the list shows one row and allows adding, because new rows
            // get the list's kind.
            list.CompanyType = Company.Type.Supplier;
            list.CreateDataSet();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(supplier, list.Id);
            Assert.True(add.Enabled);

            // All kinds at once: adding needs a kind.
            list.CompanyType = Company.Type.None;
            // Refreshing with the current Id keeps the supplier selected, so the delete below
            // removes the supplier.
            list.RefreshList(list.Id);
            Assert.Equal(2, list.RowCount);
            Assert.False(add.Enabled);

            Assert.Empty(Run(() => Press(delete)));
            Assert.Equal(1, list.RowCount);
            // Deleting the supplier keeps its item but resets the item's Id_Supplier to -1.
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Supplier", item)));

            // The fields chosen with "..." in the suppliers' list are those its keyword search reads.
            Row("COMPANY", "CompanyType", (int)Company.Type.Supplier, "CompanyName", "Outils", "PostCode", "69003");
            int found = -1;
            // The callback sees the supplier list form, and also the field picker that its
            // settings button opens while the callback is still inside the Press call.
            Run(() => Dialog.EnterCompanyList.Show(Company.Type.Supplier), f =>
            {
                // Ticking "Code postal" in the picker adds the post code to the fields the keyword
                // search reads.
                if (f is CommonForm.DataManagerSelectFieldsList)
                {
                    CheckedListBox fields = Field<CheckedListBox>(Field<Control>(f, "SelectFieldsListCtrl"), "List_Fields");
                    fields.SetItemChecked(fields.FindStringExact("Code postal"), true);
                    Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
                    return;
                }
                MiscCtrl.KeywordSearchCtrl keywords = Field<MiscCtrl.KeywordSearchCtrl>(f, "KeywordSearchCtrl");
                keywords.Text = "69003";
                Press(Field<Button>(keywords, "Btn_Setting"));
                // Read after the picker's OK: one row means only Outils matched, through its post
                // code.
                found = Field<CompanyListCtrl>(f, "CompanyListCtrl").RowCount;
                f.Close();
            });
            Assert.Equal(1, found);
        }

        [Fact]
        public void ContractItemsTabListsLinkedItemsAndDeletingTheContractUnlinksThem()
        {
            env.CreateFolder();
            BDObject.SetBoolValue(AppData.Id_File, "ConfirmMsg", "Delete_Contract", false);
            int company = Row("COMPANY", "CompanyType", (int)Company.Type.Insurance, "CompanyName", "Assur");
            int contract = Row("CONTRACT", "ContractType", (int)Contract.Type.Insurance, "ContractNo", "A-42", "Id_Company", company);
            Row("CONTRACT", "ContractType", (int)Contract.Type.Rent, "ContractNo", "L-1");
            int tv = Row("ITEM", "Title", "Télévision");
            Row("ITEM", "Title", "Lampe");
            // The contract is linked to the television only; the lamp stays unlinked.
            Contract.Item.Link(contract, tv);

            ItemListCtrl items = new ItemListCtrl();
            items.CreateDataSet();
            // ContractId restricts the item list to the items linked to that contract.
            items.ContractId = contract;
            items.RefreshList(-1);
            Assert.Equal(1, items.RowCount);
            Assert.Equal(tv, items.GetId());

            ContractListCtrl list = new ContractListCtrl();
            Button delete = new Button();
            list.ControlDelete = delete;
            // Only the insurance contract A-42 is listed; the rent contract L-1 is left out.
            list.ContractType = Contract.Type.Insurance;
            list.CreateDataSet();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Assert.Empty(Run(() => Press(delete)));

            Assert.Equal(0, list.RowCount);
            // The contract link lives in ITEM.Id_InsuranceContract, and deleting the contract
            // resets it to -1.
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_InsuranceContract", tv)));
            // Once refreshed, the contract filter finds no items.
            items.RefreshList(-1);
            Assert.Equal(0, items.RowCount);
        }

        [Fact]
        public void PersonCardNeedsANameThenTakesTheNextCode()
        {
            env.CreateFolder();
            int id;
            using (EnterPeople card = new EnterPeople())
            {
                card.Show();
                // The card already has its row id once shown, before OK is pressed.
                id = card.Id_People;
                Control ok = Field<Control>(card, "Btn_Ok");
                // OK stays disabled until a name is typed.
                Assert.False(ok.Enabled);
                Field<TextBox>(card, "Ed_Name").Text = "Dupont";
                Assert.True(ok.Enabled);
                Call(card, "Btn_Ok_Click", ok, EventArgs.Empty);
            }
            Assert.Equal("Dupont", People.Desc.Name(id));
            // The first person code is P1, and the counter now reads P2, one step on.
            Assert.Equal("P1", People.Desc.Code(id));
            Assert.Equal("P2", CodeCounter.CurrentString(People.ToString()));
        }

        [Fact]
        public void ContractCardNeedsANumberAndACompanyThenTakesTheNextCode()
        {
            env.CreateFolder();
            int company = Row("COMPANY", "CompanyType", (int)Company.Type.Insurance, "CompanyName", "Assur");
            int id;
            using (EnterContract card = new EnterContract { ContractType = Contract.Type.Insurance })
            {
                card.Show();
                id = card.Id_Contract;
                Control ok = Field<Control>(card, "Btn_Ok");
                Assert.False(ok.Enabled);
                // OK needs both a company and a contract number before it enables.
                Field<CompanySelectSingleLineCtrl>(card, "SelectCompanyCtrl").Id = company;
                Field<TextBox>(card, "Ed_ContractNo").Text = "A-42";
                Assert.True(ok.Enabled);
                Call(card, "Btn_Ok_Click", ok, EventArgs.Empty);
            }
            // Insurance contracts take codes with the CA prefix.
            Assert.Equal("CA1", Contract.Desc.Code(id));
            Assert.Equal("Assur", Contract.Desc.Company.Name(id));

            // A card left without OK takes its new row away again.
            using (EnterContract card = new EnterContract { ContractType = Contract.Type.Insurance })
            {
                card.Show();
                id = card.Id_Contract;
                // Showing the card already takes the next code, CA2. Closing it without OK deletes
                // the reserved row.
                Assert.Equal("CA2", Field<TextBox>(card, "Ed_Code").Text);
                card.Close();
            }
            Assert.Equal(-1, DB.Command.GetId("[CONTRACT]", "[CONTRACT].[Id]=" + id));
        }

        [Fact]
        public void CompanyCardSavesTheKindItWasOpenedForWithTheCodeOfThatKind()
        {
            env.CreateFolder();
            int id = -1;
            // Opened with id -1 for an insurance company, the card writes the new id back through
            // ref, and Show returns true after OK.
            Run(() => Assert.True(Dialog.EnterCompany.Show(ref id, Company.Type.Insurance)), f =>
            {
                Field<TextBox>(f, "Ed_CompanyName").Text = "Assur";
                Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
            Assert.Equal(Company.Type.Insurance, Company.GetType(id));
            Assert.Equal("Assur", Company.Desc.Name(id));
            // The code follows the kind, here SA1, with the "InsuranceCompany" counter moved on to
            // SA2.
            Assert.Equal("SA1", Company.Desc.Code(id));
            Assert.Equal("SA2", CodeCounter.CurrentString("InsuranceCompany"));
        }

        [Fact]
        public void BuiltInStatusesCannotBeDeletedFromTheStatusForm()
        {
            env.CreateFolder();
            Status.TestAndAddDefault();
            int custom = Row("STATUS", "Title", "Prêté");
            using (EnterStatus form = new EnterStatus())
            {
                form.Show();
                StatusListCtrl list = Field<StatusListCtrl>(form, "StatusListCtrl");
                // The built-in statuses plus the custom one make six rows. The first selected is
                // "En service", shown with its colour on Lab_Status.
                Assert.Equal(6, list.RowCount);
                Assert.Equal("En service", Status.GetTitle(list.Id));
                Assert.Equal(System.Drawing.Color.FromArgb(255, 171, 236, 19).ToArgb(), Field<Control>(form, "Lab_Status").BackColor.ToArgb());
                // For a built-in status both deleting and editing the title are disabled.
                Assert.False(Field<Control>(form, "Btn_Delete").Enabled);
                Assert.False(Field<TextBox>(form, "Ed_Title").Enabled);

                list.Id = custom;
                Assert.Equal("Prêté", Field<TextBox>(form, "Ed_Title").Text);
                // A custom status can be renamed and deleted.
                Assert.True(Field<Control>(form, "Btn_Delete").Enabled);

                // An edited status is saved when another row is clicked, and the clicked row shows.
                Field<TextBox>(form, "Ed_Title").Text = "Prêté à Paul";
                list.Id = Status.GetIntoServiceId();
                Assert.Equal("En service", Field<TextBox>(form, "Ed_Title").Text);
                Assert.Equal("Prêté à Paul", Status.GetTitle(custom));
                form.Close();
            }
        }

        [Fact]
        public void OwnerAddedInTheItemPaneTakesHisShareAndTheOrderIsKept()
        {
            env.CreateFolder();
            int item = Row("ITEM", "Title", "Maison");
            int a = Link(item, Row("PEOPLE", "Name", "Aubert"), People.Type.Owner, 100);
            int blanc = Row("PEOPLE", "Name", "Blanc");
            Link(item, Row("PEOPLE", "Name", "Colin"), People.Type.User);
            // The item pane is loaded with the item. The owner list holds Aubert and the user list
            // holds Colin.
            EnterItemCtrl pane = Pane();
            pane.Set(item, false);
            ItemPeopleListCtrl owners = Field<ItemPeopleListCtrl>(pane, "ItemPeopleOwnerListCtrl");
            Assert.Equal(1, owners.RowCount);
            Assert.Equal(1, Field<ItemPeopleListCtrl>(pane, "ItemPeopleUserListCtrl").RowCount);

            // The owner add button opens the link dialog, where Blanc is chosen and OK is pressed.
            Run(() => Press(Field<Control>(pane, "Btn_ItemPeopleOwnerList_Add")), f =>
            {
                Field<SelectPeopleCtrl>(f, "SelectPeopleCtrl").Id = blanc;
                Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
            // The label shows the new owner count. The new link is selected, and the 100 share is
            // split evenly, giving 50 and 50.
            Assert.Equal("Propriétaires (2)", Field<Control>(pane, "Lab_ItemPeopleOwnerList").Text);
            int b = owners.Id;
            Assert.Equal(blanc, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "Id_People", b)));
            Assert.Equal(new[] { 50, 50 }, new[] { a, b }.Select(l => Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", l))));

            // The new owner sits second, so it can move up. After the move and a reload it comes
            // first, and moving up is disabled.
            Control up = Field<Control>(pane, "Btn_ItemPeopleOwnerList_MoveUp");
            Assert.True(up.Enabled);
            Press(up);
            pane.Set(item, false);
            Assert.Equal(b, owners.Id);
            Assert.False(up.Enabled);

            // With six owners, raising one share takes the excess from the five others.
            int chalet = Row("ITEM", "Title", "Chalet");
            // Six owner links on Chalet, all for Blanc, with shares 50+10+10+10+10+10 making 100.
            int[] links = new[] { 50, 10, 10, 10, 10, 10 }.Select(v => Link(chalet, blanc, People.Type.Owner, v)).ToArray();
            int first = links[0];
            Run(() => Dialog.EnterItemPeople.Show(ref first, chalet, People.Type.Owner), f =>
            {
                Field<MiscCtrl.TrackBar>(f, "RateShareTrackBarCtrl").Value = 60;
                Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
            // Raising the first share from 50 to 60 takes the extra 10 evenly from the five
            // others, 2 each, giving 8 each so the total stays at 100.
            Assert.Equal(new[] { 60, 8, 8, 8, 8, 8 }, links.Select(l => Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", l))));
        }

        [Fact]
        public void RateShareDialogGivesTheOtherOwnerTheRestAndSaves()
        {
            env.CreateFolder();
            int item = Row("ITEM", "Title", "Maison");
            int a = Link(item, Row("PEOPLE", "Name", "Aubert"), People.Type.Owner, 60);
            int b = Link(item, Row("PEOPLE", "Name", "Blanc"), People.Type.Owner, 40);
            // Two owners hold 60 and 40. The dialog shows one share control per owner.
            using (PeopleRateShare form = new PeopleRateShare { Id_Item = item, PeopleType = People.Type.Owner })
            {
                form.Show();
                PeopleRateShareCtrl second = Field<PeopleRateShareCtrl>(form, "PeopleRateShareCtrl2");
                Assert.Equal(b, second.Id);
                // Entering the second control makes it the one being changed. Setting it to 70
                // sets the first to the remaining 30.
                Call(second, "OnEnter", EventArgs.Empty);
                second.Value = 70;
                Assert.Equal(30, Field<PeopleRateShareCtrl>(form, "PeopleRateShareCtrl1").Value);
                // OK writes both shares, 30 and 70, to the links.
                Call(form, "Btn_Ok_Click", Field<Control>(form, "Btn_Ok"), EventArgs.Empty);
            }
            Assert.Equal(30, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", a)));
            Assert.Equal(70, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", b)));

            // Opened from the owners dialog, a share of 99 keeps its 99, and the chart names the
            // owners who have no company name.
            DB.Direct.SetField("ITEMPEOPLELIST", "RateShare", a, 99);
            DB.Direct.SetField("ITEMPEOPLELIST", "RateShare", b, 1);
            // Filled from the chart data of the owners dialog.
            List<People.Item.DataStruct> chart = new List<People.Item.DataStruct>();
            int link = a;
            Run(() => Dialog.EnterItemPeople.Show(ref link, item, People.Type.Owner), f =>
            {
                // The owners dialog reads the chart data and then opens the rate share dialog. The
                // callback handles that nested dialog first, pressing only OK, and then closes the
                // owners dialog with OK.
                if (f is EnterItemPeople)
                {
                    Field<PeopleRateShareGraphCtrl>(f, "PeopleRateShareGraphCtrl").Data.GetDataStruct(ref chart);
                    Press(Field<Control>(f, "Btn_RateShare"));
                }
                Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
            // Each chart entry pairs the person's name with its share, 99 and 1.
            Assert.Equal(new[] { "Aubert 99", "Blanc 1" }, chart.Select(d => d.People + " " + d.RateValue));
            Assert.Equal(99, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", a)));
            Assert.Equal(1, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", b)));
        }
    }
}
