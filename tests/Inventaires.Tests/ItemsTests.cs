/*
 * Tests the item pane, the main tree and the item card as a user works them: adding, saving,
 * navigating, checking codes, picking links, deleting and duplicating. Each test opens a folder
 * and adds ITEM rows through AddItem. It then builds an EnterItemCtrl with Pane or a MainTreeCtrl,
 * runs private menu handlers with Call, and answers windows with Run. Results are read back from
 * the ITEM table with Get and from the tree, whose item nodes are named by the item id as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using MiscCtrl;
using PeldeNex.Inventaires.Components;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;
using TreeView = System.Windows.Forms.TreeView;

namespace PeldeNex.Inventaires.Tests
{
    public class ItemsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>
        /// Code and Title come first, then any extra field/value pairs, all passed to Row as one
        /// flat array.
        /// </summary>
        static int AddItem(string code, string title, params object[] fields) =>
            Row("ITEM", new object[] { "Code", code, "Title", title }.Concat(fields).ToArray());

        /// <summary>
        /// Returns the raw stored value. Callers convert it, and a date never set comes back as
        /// DBNull.
        /// </summary>
        static object Get(int item, string field) => DB.Direct.GetField("ITEM", field, item);

        static TreeView Tree(MainTreeCtrl main) => (TreeView)main.Controls.Find("TreeView", true).Single();

        [Fact]
        public void AddedItemIsSavedWithItsCodeAndTheNextOneGetsTheFollowingCode()
        {
            env.CreateFolder();
            EnterItemCtrl pane = Pane();
            List<EnterItemCtrl.CtrlEventArgs> posted = new List<EnterItemCtrl.CtrlEventArgs>();
            // The posts are collected to check that one post reports the new item's id and that it
            // was an add.
            pane.AfterPost += (s, e) => posted.Add(e);

            // The add creates the ITEM row at once, with the in-service status, so pane.Id is
            // already a database id before any post.
            Call(pane, "Menu_Add_Click");
            int item = pane.Id;
            Assert.Equal(Status.GetIntoServiceId(), Convert.ToInt32(Get(item, "Id_Status")));
            Field<DataComboBox>(pane, "Cb_Title").Text = "Vélo de course";
            Field<DataComboBox>(pane, "Cb_Brand").Text = "Lapierre";
            Field<TextBox>(pane, "Ed_SerialNo").Text = "SN-42";
            Field<NumericTextBox>(pane, "Ed_Quantity").Text = "-2";               // no negative quantity
            Field<NumericTextBox>(pane, "Ed_PurchasePrice").Text = "1 299,505 €"; // read as shown, two decimals
            Call(pane, "Menu_Post_Click");

            Assert.Equal("Vélo de course", Get(item, "Title"));
            Assert.Equal("Lapierre", Get(item, "Brand"));
            Assert.Equal("SN-42", Get(item, "SerialNo"));
            // The quantity -2 is stored as 2.
            Assert.Equal(2m, Convert.ToDecimal(Get(item, "Quantity")));
            // 1 299,505 € is read as 1299.505 and rounded to 1299.51.
            Assert.Equal(1299.51m, Convert.ToDecimal(Get(item, "PurchasePrice")));
            // A purchase date never entered stays DBNull.
            Assert.Equal(DBNull.Value, Get(item, "PurchaseDate"));
            Assert.Equal(item, posted.Single().Id);
            Assert.True(posted.Single().Add);

            // A second add takes the counter's current code, which differs from the first item's
            // code.
            string code = Get(item, "Code").ToString();
            Call(pane, "Menu_Add_Click");
            Assert.NotEqual(item, pane.Id);
            Assert.NotEqual(code, Get(pane.Id, "Code").ToString());
            Assert.Equal(CodeCounter.CurrentString(Item.ToString()), Get(pane.Id, "Code").ToString());
        }

        [Fact]
        public void NavigationSavesTheEditedItemAndFollowsTheCodeOrder()
        {
            env.CreateFolder();
            DateTime bought = new DateTime(2021, 3, 14);
            // The items are added in the order B, C, A, but the pane moves in code order A, B, C,
            // since Pane orders by code and then title.
            int b = AddItem("B", "Chaise", "PurchaseDate", bought), c = AddItem("C", "Table"), a = AddItem("A", "Lampe");
            EnterItemCtrl pane = Pane();
            pane.Set(b, false);

            Field<TextBox>(pane, "Ed_Comment").Text = "Pied réparé";
            // Moving on from B saves the comment typed into it and leaves B's purchase date as it
            // was.
            Call(pane, "Menu_Next_Click");
            Assert.Equal(c, pane.Id);
            Assert.Equal("Pied réparé", Get(b, "Comment"));
            Assert.Equal(bought, Convert.ToDateTime(Get(b, "PurchaseDate")).Date);
            Assert.Equal("Table", Field<DataComboBox>(pane, "Cb_Title").Text);

            Call(pane, "Menu_First_Click");
            Assert.Equal(a, pane.Id);
            // Prior on the first item stays on that item.
            Call(pane, "Menu_Prior_Click");
            Assert.Equal(a, pane.Id);
            Call(pane, "Menu_Last_Click");
            Assert.Equal(c, pane.Id);
            Call(pane, "Menu_Prior_Click");
            Assert.Equal(b, pane.Id);
            // Back on B, the pane shows the comment that was saved.
            Assert.Equal("Pied réparé", Field<TextBox>(pane, "Ed_Comment").Text);

            // Opening the statuses from the main window saves the edited item first.
            using (fMain main = new fMain())
            {
                // fMain's own pane is initialised and positioned by hand before the comment is
                // typed.
                EnterItemCtrl mainPane = Field<EnterItemCtrl>(main, "EnterItemCtrl");
                mainPane.DataInitialization();
                mainPane.Set(a, false);
                Field<TextBox>(mainPane, "Ed_Comment").Text = "Abat-jour neuf";
                // No answer is given, so Run closes the status window the menu opens.
                Run(() => Call(main, "Menu_Parameters_Status_Click"));
            }
            Assert.Equal("Abat-jour neuf", Get(a, "Comment"));
        }

        [Fact]
        public void ACodeAlreadyUsedIsShownAndAnItemWithoutTitleIsNotSaved()
        {
            env.CreateFolder();
            AddItem("A", "Lampe");
            int b = AddItem("B", "Table");
            EnterItemCtrl pane = Pane();
            pane.Set(b, false);
            TextBox code = Field<TextBox>(pane, "Ed_Code");
            // YellowGreen marks a code that no other item uses.
            Assert.Equal(System.Drawing.Color.YellowGreen, code.BackColor);

            code.Text = "A";
            // Typing A, Lampe's code, turns the box OrangeRed at once, before any post.
            Assert.Equal(System.Drawing.Color.OrangeRed, code.BackColor);
            Field<DataComboBox>(pane, "Cb_Title").Text = "";
            // Posting with an empty title shows one message box, which Run closes, and the item
            // keeps code B and title Table.
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Call(pane, "Menu_Post_Click")));
            Assert.Equal("B", Get(b, "Code"));
            Assert.Equal("Table", Get(b, "Title"));
        }

        [Fact]
        public void LinksPickedInThePaneAndACustomFieldAreSaved()
        {
            env.CreateFolder();
            Status.TestAndAddDefault();
            int sold = DB.Command.GetId("STATUS", "[Title]='Vendu'");
            int supplier = Row("COMPANY", "CompanyType", (int)Company.Type.Supplier, "CompanyName", "Cycles SA");
            int contract = Row("CONTRACT", "ContractType", (int)Contract.Type.Maintenance, "ContractNo", "M-7", "Id_Company", supplier);
            int category = Row("TREE_CATEGORY", "NodeTitle", "Sport");
            int item = AddItem("V1", "Vélo");
            EnterItemCtrl pane = Pane();
            pane.Set(item, false);

            Pick(pane, "SelectStatusCtrl", sold);
            Pick(pane, "SelectSupplierCtrl", supplier);
            Pick(pane, "SelectMaintenanceContractCtrl", contract);
            // The category selector is driven through its window. The tree's first node, Sport,
            // the only category, is selected and confirmed.
            Run(() => Press(Field<Button>(Field<Control>(pane, "SelectCategoryCtrl"), "Btn_Select")), f =>
            {
                TreeView tree = Field<TreeView>(f, "Tree");
                tree.SelectedNode = tree.Nodes[0];
                Call(f, "Btn_Ok_Click");
            });
            // The first text box of the custom fields panel is saved to ITEM.Misc01.
            Field<TextBox[]>(Field<CustomFieldsPanel>(pane, "CustomFieldsPanel"), "Eds")[0].Text = "Rouge";
            // The maintenance contract selector shows the contract number followed by the company
            // name.
            Assert.StartsWith("M-7 - Cycles SA", Field<Control>(pane, "SelectMaintenanceContractCtrl").Text);
            Call(pane, "Menu_Post_Click");

            // All five links are checked in one array. Misc01 is compared as stored, and the ids
            // after conversion to int.
            Assert.Equal(new object[] { sold, supplier, contract, category, "Rouge" },
                new[] { "Id_Status", "Id_Supplier", "Id_MaintenanceContract", "Id_Category", "Misc01" }.Select(f => f == "Misc01" ? Get(item, f) : Convert.ToInt32(Get(item, f))));
        }

        static void Pick(EnterItemCtrl pane, string selector, int id)
        {
            // The selectors are of different types, so their Id property is set by reflection,
            // which skips their own windows.
            object c = Field<object>(pane, selector);
            c.GetType().GetProperty("Id").SetValue(c, id);
        }

        [Fact]
        public void DeletedItemLeavesTheDatabaseAndTheTree()
        {
            int file = env.CreateFolder();
            BDObject.SetBoolValue(file, "ConfirmMsg", "Delete_Item", false);
            int a = AddItem("A", "Lampe"), b = AddItem("B", "Table");
            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            main.UpdateItemsInTree();
            EnterItemCtrl pane = Pane();
            // The pane does not touch the tree; this handler removes the deleted item's node.
            pane.AfterDelete += (s, e) => main.DeleteItemInTree(e.Id);
            pane.Set(a, false);

            Assert.Empty(Run(() => Call(pane, "Menu_Delete_Click")));   // no question: switched off

            Assert.Equal(0, DB.Command.RecordCount("ITEM", "[Id]=" + a));
            Assert.Equal(new[] { b.ToString() }, Header(main, "all").Nodes.Cast<TreeNode>().Select(n => n.Name));
            // After the delete, the pane moves on to the remaining item, B.
            Assert.Equal(b, pane.Id);
        }

        [Fact]
        public void TreeShowsTheItemUnderEachOfItsLinksAndSelectingItShowsIt()
        {
            env.CreateFolder();
            // Level, index and position 0 make Garage a top-level location.
            int location = Row("TREE_LOCATION", "NodeTitle", "Garage", "NodeLevel", 0, "NodeIndex", 0, "NodePos", 0);
            int supplier = Row("COMPANY", "CompanyType", (int)Company.Type.Supplier, "CompanyName", "Cycles SA");
            int item = AddItem("V1", "Vélo", "Brand", "Lapierre", "Id_Location", location, "Id_Supplier", supplier);
            int other = AddItem("V2", "Casque");

            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            List<int> selected = new List<int>();
            main.SelectItem += (s, e) => selected.Add(e.Id);

            // The tree has ten header nodes in this order, with Tous les biens last.
            Assert.Equal(new[] { "Localisations", "Catégories", "Utilisateurs", "Propriétaires", "Fournisseur", "Contrats de garantie",
                "Contrats de maintenance", "Contrats d'assurance", "Contrats de location", "Tous les biens" }, Tree(main).Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The headers are expanded before their child nodes are read.
            Header(main, "location").Expand();
            Header(main, "supplier").Expand();
            TreeNode garage = Header(main, "location").Nodes.Cast<TreeNode>().Single();
            TreeNode cycles = Header(main, "supplier").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Garage", garage.Text);
            // The item appears under both its location and its supplier.
            Assert.Equal(new[] { item.ToString() }, garage.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(new[] { item.ToString() }, cycles.Nodes.Cast<TreeNode>().Select(n => n.Name));
            // The node text is the item's designation built from code, title and brand, with an
            // empty fourth part.
            Assert.Equal(Item.GetDesignation("V1", "Vélo", "Lapierre", ""), garage.Nodes[0].Text);

            Tree(main).SelectedNode = Header(main, "all");
            // Selecting the all header lists both items, V1 before V2.
            Assert.Equal(new[] { item.ToString(), other.ToString() }, Header(main, "all").Nodes.Cast<TreeNode>().Select(n => n.Name));
            Tree(main).SelectedNode = garage.Nodes[0];
            // Only selecting the item node raises SelectItem, once, with the item's id; selecting
            // the header raised none.
            Assert.Equal(new[] { item }, selected);
        }

        [Fact]
        public void ItemCardAddsOnOkAndDropsTheNewItemOnCancel()
        {
            env.CreateFolder();
            int id = -1;
            bool ok = false;
            // Show takes id by ref and fills it with the item created. The answer types a title
            // and calls the OK handler.
            Run(() => ok = Dialog.EnterItem.Show(ref id), f =>
            {
                Field<DataComboBox>(Field<EnterItemCtrl>(f, "EnterItemCtrl"), "Cb_Title").Text = "Scie sauteuse";
                Call(f, "Btn_Ok_Click", Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
            Assert.True(ok);
            Assert.Equal("Scie sauteuse", Get(id, "Title"));

            int cancelled = -1;
            // The cancel answer records the id of the item the card had already created, then
            // closes the card without OK. That row must be gone, leaving only the first item.
            Run(() => ok = Dialog.EnterItem.Show(ref cancelled), f => { cancelled = Field<EnterItemCtrl>(f, "EnterItemCtrl").Id; f.Close(); });
            Assert.False(ok);
            Assert.NotEqual(-1, cancelled);
            Assert.Equal(0, DB.Command.RecordCount("ITEM", "[Id]=" + cancelled));
            Assert.Equal(1, DB.Command.RecordCount("ITEM"));
        }

        [Fact]
        public void DuplicatingAndAddingStopAtTwentyItems()
        {
            // Shareware.Init is called before anything else; the limit this test expects is twenty
            // items.
            Shareware.Init();
            int file = env.CreateFolder();
            BDObject.SetBoolValue(file, "ConfirmMsg", "Duplicate_Item", false);
            int source = AddItem("V1", "Vélo");
            // With V1 this makes 18 items: V1 plus X2 to X18.
            for (int i = 2; i <= 18; i++) AddItem("X" + i, "Objet");
            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            main.UpdateItemsInTree();
            Tree(main).SelectedNode = Header(main, "all").Nodes.Cast<TreeNode>().Single(n => n.Name == source.ToString());

            // The duplicate window is answered with 2 copies, bringing the folder to 18 + 2 = 20.
            // The copies get new codes.
            List<string> shown = Run(() => Call(main, "MenuStrip_Duplicate_Click"), f =>
            {
                f.Controls.Find("Num_Count", true).OfType<NumericUpDown>().Single().Value = 2;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.Equal(new[] { "DuplicateRecord" }, shown);
            Assert.Equal(20, DB.Command.RecordCount("ITEM"));
            Assert.Equal(20, Header(main, "all").Nodes.Count);
            Assert.Equal(2, DB.Command.RecordCount("ITEM", "[Title]='Vélo' AND [Code]<>'V1'"));

            // At 20 items, another duplicate shows a message box and then a message form, both
            // closed by Run, and adds nothing.
            shown = Run(() => Call(main, "MenuStrip_Duplicate_Click"));
            Assert.Equal(new[] { "MessageBoxForm", "MessageForm" }, shown);
            EnterItemCtrl pane = Pane();
            // Adding is refused the same way, and the pane stays on no item (-1).
            shown = Run(() => Call(pane, "Menu_Add_Click"));
            Assert.Equal(new[] { "MessageBoxForm", "MessageForm" }, shown);
            Assert.Equal(20, DB.Command.RecordCount("ITEM"));
            Assert.Equal(-1, pane.Id);

            // The limit counts the items of the open folder only.
            env.CreateFolder("Bureau");
            // The new folder holds no items, so adding succeeds without any window.
            Assert.Empty(Run(() => Call(pane, "Menu_Add_Click")));
            Assert.NotEqual(-1, pane.Id);
        }
    }
}
