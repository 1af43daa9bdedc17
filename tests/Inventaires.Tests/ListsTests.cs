using System;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using PeldeNex.Inventaires.Components;
using Xunit;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>People, companies, contracts, statuses and an item's owners, through their list controls.</summary>
    public class ListsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        static int Add(string table, params object[] fields)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "Id_File", id, AppData.Id_File);
            for (int i = 0; i < fields.Length; i += 2) DB.Direct.SetField(table, (string)fields[i], id, fields[i + 1]);
            return id;
        }

        static int Link(int item, int people, People.Type type, int share = 0)
        {
            return Add("ITEMPEOPLELIST", "Id_Item", item, "Id_People", people, "PeopleType", (int)type, "RateShare", share);
        }

        /// <summary>Clicks a button the list drives, as the user would.</summary>
        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void PeopleListFiltersByLetterKeywordOwnerTabAndSavedFilter()
        {
            int other = env.CreateFolder("Autre");
            Add("PEOPLE", "Name", "Ailleurs");
            env.CreateFolder();
            int dupont = Add("PEOPLE", "Name", "Dupont", "ForeName", "Jean", "City", "Lyon");
            Add("PEOPLE", "CompanyName", "Ateliers Martin", "City", "Paris");
            Add("PEOPLE", "Name", "Bernard", "City", "Paris");
            Link(Add("ITEM", "Title", "Vélo"), dupont, People.Type.Owner, 100);

            PeopleListCtrl list = new PeopleListCtrl();
            list.CreateDataSet();
            list.RefreshList(-1);
            Assert.Equal(3, list.RowCount);
            Assert.NotEqual(-1, list.Id);

            list.AlphaCharFilter = "D";
            list.RefreshList(list.Id);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(dupont, list.Id);

            list.AlphaCharFilter = "";
            list.SearchKeyWord = "paris";
            list.RefreshList(-1);
            Assert.Equal(2, list.RowCount);

            list.SearchKeyWord = "";
            list.PeopleType = People.Type.Owner;
            list.RefreshList(-1);
            Assert.Equal(dupont, list.Id);
            Assert.Equal(1, list.RowCount);

            // The filter saved by the filter button (DataQuery) for the People class.
            list.PeopleType = People.Type.None;
            People.Data.Query.Save("<Queries><Query><Logic>AND</Logic><Field>PeopleCity</Field><Sql>[PEOPLE].[City]</Sql><DataType>String</DataType>"
                + "<Operator>EQ</Operator><Value>Lyon</Value></Query></Queries>");
            list.QueryList = People.Data.Query.Load();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(dupont, list.Id);
            Assert.Contains("Lyon", new SqlFilter { QueryXml = list.QueryList }.Text());
        }

        [Fact]
        public void DeletingAPersonFromTheListRemovesItAndItsItemLinks()
        {
            env.CreateFolder();
            BDObject.SetBoolValue(AppData.Id_File, "ConfirmMsg", "Delete_People", false);
            int p = Add("PEOPLE", "Name", "Durand");
            int keep = Add("PEOPLE", "Name", "Petit");
            Link(Add("ITEM", "Title", "Piano"), p, People.Type.User);

            PeopleListCtrl list = new PeopleListCtrl();
            Button delete = new Button();
            list.ControlDelete = delete;
            list.CreateDataSet();
            list.RefreshList(p);
            Assert.Equal(p, list.Id);
            Click(delete);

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
            int supplier = Add("COMPANY", "CompanyType", (int)Company.Type.Supplier, "CompanyName", "Fournitures SA");
            Add("COMPANY", "CompanyType", (int)Company.Type.Maintenance, "CompanyName", "Répar'Tout");
            int item = Add("ITEM", "Title", "Perceuse", "Id_Supplier", supplier);

            CompanyListCtrl list = new CompanyListCtrl();
            Button add = new Button(), delete = new Button();
            list.ControlAdd = add;
            list.ControlDelete = delete;
            list.CompanyType = Company.Type.Supplier;
            list.CreateDataSet();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(supplier, list.Id);
            Assert.True(add.Enabled);

            // All kinds at once: adding needs a kind.
            list.CompanyType = Company.Type.None;
            list.RefreshList(list.Id);
            Assert.Equal(2, list.RowCount);
            Assert.False(add.Enabled);

            Click(delete);
            Assert.Equal(1, list.RowCount);
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Supplier", item)));
        }

        [Fact]
        public void ContractItemsTabListsLinkedItemsAndDeletingTheContractUnlinksThem()
        {
            env.CreateFolder();
            BDObject.SetBoolValue(AppData.Id_File, "ConfirmMsg", "Delete_Contract", false);
            int company = Add("COMPANY", "CompanyType", (int)Company.Type.Insurance, "CompanyName", "Assur");
            int contract = Add("CONTRACT", "ContractType", (int)Contract.Type.Insurance, "ContractNo", "A-42", "Id_Company", company);
            Add("CONTRACT", "ContractType", (int)Contract.Type.Rent, "ContractNo", "L-1");
            int tv = Add("ITEM", "Title", "Télévision");
            Add("ITEM", "Title", "Lampe");
            Contract.Item.Link(contract, tv);

            ItemListCtrl items = new ItemListCtrl();
            items.CreateDataSet();
            items.ContractId = contract;
            items.RefreshList(-1);
            Assert.Equal(1, items.RowCount);
            Assert.Equal(tv, items.GetId());

            ContractListCtrl list = new ContractListCtrl();
            Button delete = new Button();
            list.ControlDelete = delete;
            list.ContractType = Contract.Type.Insurance;
            list.CreateDataSet();
            list.RefreshList(-1);
            Assert.Equal(1, list.RowCount);
            Click(delete);

            Assert.Equal(0, list.RowCount);
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_InsuranceContract", tv)));
            items.RefreshList(-1);
            Assert.Equal(0, items.RowCount);
        }

        [Fact]
        public void ContractCardNeedsANumberAndACompanyThenTakesTheNextCode()
        {
            env.CreateFolder();
            int company = Add("COMPANY", "CompanyType", (int)Company.Type.Insurance, "CompanyName", "Assur");
            int id;
            using (EnterContract card = new EnterContract { ContractType = Contract.Type.Insurance })
            {
                card.Show();
                id = card.Id_Contract;
                Control ok = Field<Control>(card, "Btn_Ok");
                Assert.False(ok.Enabled);
                Field<CompanySelectSingleLineCtrl>(card, "SelectCompanyCtrl").Id = company;
                Field<TextBox>(card, "Ed_ContractNo").Text = "A-42";
                Assert.True(ok.Enabled);
                typeof(EnterContract).GetMethod("Btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { ok, EventArgs.Empty });
            }
            Assert.Equal("CA1", Contract.Desc.Code(id));
            Assert.Equal("Assur", Contract.Desc.Company.Name(id));

            // A card left without OK takes its new row away again.
            using (EnterContract card = new EnterContract { ContractType = Contract.Type.Insurance })
            {
                card.Show();
                id = card.Id_Contract;
                Assert.Equal("CA2", Field<TextBox>(card, "Ed_Code").Text);
                card.Close();
            }
            Assert.Equal(-1, DB.Command.GetId("[CONTRACT]", "[CONTRACT].[Id]=" + id));
        }

        [Fact]
        public void BuiltInStatusesCannotBeDeletedFromTheStatusForm()
        {
            env.CreateFolder();
            Status.TestAndAddDefault();
            int custom = Add("STATUS", "Title", "Prêté");
            using (EnterStatus form = new EnterStatus())
            {
                form.Show();
                StatusListCtrl list = Field<StatusListCtrl>(form, "StatusListCtrl");
                Assert.Equal(6, list.RowCount);
                Assert.Equal("En service", Status.GetTitle(list.Id));
                Assert.False(Field<Control>(form, "Btn_Delete").Enabled);
                Assert.False(Field<TextBox>(form, "Ed_Title").Enabled);

                list.Id = custom;
                Assert.Equal("Prêté", Field<TextBox>(form, "Ed_Title").Text);
                Assert.True(Field<Control>(form, "Btn_Delete").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void OwnersListShowsSharesCountAndKeepsTheChosenOrder()
        {
            env.CreateFolder();
            int item = Add("ITEM", "Title", "Maison");
            int a = Link(item, Add("PEOPLE", "Name", "Aubert"), People.Type.Owner, 60);
            int b = Link(item, Add("PEOPLE", "Name", "Blanc"), People.Type.Owner, 40);
            Link(item, Add("PEOPLE", "Name", "Colin"), People.Type.User);

            ItemPeopleListCtrl owners = new ItemPeopleListCtrl { PeopleType = People.Type.Owner, Title = "Propriétaires ({0})" };
            Label title = new Label();
            Button up = new Button(), share = new Button();
            owners.ControlTitle = title;
            owners.ControlMoveUp = up;
            owners.ControlRateShare = share;
            int changes = 0;
            owners.AfterEdit += (s, e) => changes++;
            owners.CreateDataSet();
            owners.ItemId = item;
            Assert.Equal(2, owners.RowCount);
            Assert.Equal("Propriétaires (2)", title.Text);
            Assert.Equal(a, owners.Id);
            Assert.False(up.Enabled);
            Assert.True(share.Enabled);

            owners.Id = b;
            Assert.True(up.Enabled);
            Click(up);
            Assert.Equal(1, changes);
            owners.ItemId = item;
            Assert.Equal(b, owners.Id);
            Assert.Equal(1, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "Pos", b)));

            // A user list shows only the users, without share.
            ItemPeopleListCtrl users = new ItemPeopleListCtrl { PeopleType = People.Type.User, Title = "Utilisateurs ({0})" };
            users.ControlRateShare = share;
            users.CreateDataSet();
            users.ItemId = item;
            Assert.Equal(1, users.RowCount);
            Assert.False(share.Enabled);
        }

        [Fact]
        public void RateShareDialogGivesTheOtherOwnerTheRestAndSaves()
        {
            env.CreateFolder();
            int item = Add("ITEM", "Title", "Maison");
            int a = Link(item, Add("PEOPLE", "Name", "Aubert"), People.Type.Owner, 60);
            int b = Link(item, Add("PEOPLE", "Name", "Blanc"), People.Type.Owner, 40);
            using (PeopleRateShare form = new PeopleRateShare { Id_Item = item, PeopleType = People.Type.Owner })
            {
                form.Show();
                PeopleRateShareCtrl second = Field<PeopleRateShareCtrl>(form, "PeopleRateShareCtrl2");
                Assert.Equal(b, second.Id);
                typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(second, new object[] { EventArgs.Empty });
                second.Value = 70;
                Assert.Equal(30, Field<PeopleRateShareCtrl>(form, "PeopleRateShareCtrl1").Value);
                typeof(PeopleRateShare).GetMethod("Btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { Field<Control>(form, "Btn_Ok"), EventArgs.Empty });
            }
            Assert.Equal(30, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", a)));
            Assert.Equal(70, Convert.ToInt32(DB.Direct.GetField("ITEMPEOPLELIST", "RateShare", b)));
        }

        [Fact]
        public void SelectorsShowTheChosenRecordAndTellTheirHost()
        {
            env.CreateFolder();
            int company = Add("COMPANY", "CompanyType", (int)Company.Type.Maintenance, "CompanyName", "Répar'Tout");
            int contract = Add("CONTRACT", "ContractType", (int)Contract.Type.Maintenance, "ContractNo", "M-7", "Id_Company", company);
            ContractSelectSingleLineCtrl sel = new ContractSelectSingleLineCtrl { ContractType = Contract.Type.Maintenance };
            int changed = 0;
            sel.SelectionChanged += (s, e) => changed++;
            sel.Id = contract;
            Assert.StartsWith("M-7 - Répar'Tout", sel.Text);
            sel.Id = contract;
            sel.Id = -1;
            Assert.Equal("", sel.Text);
            Assert.Equal(2, changed);

            Status.TestAndAddDefault();
            int sold = DB.Command.GetId("STATUS", "[Title]='Vendu'");
            using (Form host = new Form())
            {
                StatusComboBoxCtrl status = new StatusComboBoxCtrl();
                host.Controls.Add(status);
                host.Show();
                status.Id = sold;
                Assert.Equal(sold, status.Id);
            }
        }
    }
}
