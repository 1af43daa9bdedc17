using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using MiscCtrl;
using PeldeNex.Inventaires.Components;
using Xunit;
using Application = System.Windows.Forms.Application;
using TreeView = System.Windows.Forms.TreeView;

namespace PeldeNex.Inventaires.Tests
{
    public class ItemsTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Click(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>Runs action, closing the modal windows it opens (or giving them to answer); returns their types.</summary>
        static List<string> Run(Action action, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        shown.Add(f.GetType().Name);
                        f.BeginInvoke(new Action(() => { if (answer == null || f.GetType().Name == "MessageBoxForm") f.Close(); else answer(f); }));
                    }
                };
                t.Start();
                action();
                t.Stop();
            }
            return shown;
        }

        static int AddItem(string code, string title, params object[] fields)
        {
            int id = DB.Tools.AddNewEmptyRecord("ITEM");
            DB.Direct.SetField("ITEM", "Id_File", id, AppData.Id_File);
            DB.Direct.SetField("ITEM", "Code", id, code);
            DB.Direct.SetField("ITEM", "Title", id, title);
            for (int i = 0; i < fields.Length; i += 2) DB.Direct.SetField("ITEM", (string)fields[i], id, fields[i + 1]);
            return id;
        }

        static object Get(int item, string field) => DB.Direct.GetField("ITEM", field, item);

        static EnterItemCtrl Pane()
        {
            EnterItemCtrl pane = new EnterItemCtrl { OrderBy = "[ITEM].[Code], [ITEM].[Title]" };
            pane.DataInitialization();
            return pane;
        }

        static TreeView Tree(MainTreeCtrl main) => (TreeView)main.Controls.Find("TreeView", true).Single();

        static TreeNode Header(MainTreeCtrl main, string tag) => Tree(main).Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == tag);

        [Fact]
        public void AddedItemIsSavedWithItsCodeAndTheNextOneGetsTheFollowingCode()
        {
            env.CreateFolder();
            EnterItemCtrl pane = Pane();
            List<EnterItemCtrl.CtrlEventArgs> posted = new List<EnterItemCtrl.CtrlEventArgs>();
            pane.AfterPost += (s, e) => posted.Add(e);

            Click(pane, "Menu_Add_Click");
            int item = pane.Id;
            Assert.Equal(Status.GetIntoServiceId(), Convert.ToInt32(Get(item, "Id_Status")));
            Field<DataComboBox>(pane, "Cb_Title").Text = "Vélo de course";
            Field<DataComboBox>(pane, "Cb_Brand").Text = "Lapierre";
            Field<TextBox>(pane, "Ed_SerialNo").Text = "SN-42";
            Field<NumericTextBox>(pane, "Ed_Quantity").Text = "2";
            Field<NumericTextBox>(pane, "Ed_PurchasePrice").Text = "1299,50";
            string photo = System.IO.Path.Combine(env.Home, "velo.jpg");
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(300, 200)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            Field<Thumbs>(pane, "Thumbs_Image").SetFromFile(photo);
            Click(pane, "Menu_Post_Click");

            Assert.Equal("Vélo de course", Get(item, "Title"));
            Assert.Equal("Lapierre", Get(item, "Brand"));
            Assert.Equal("SN-42", Get(item, "SerialNo"));
            Assert.Equal(2m, Convert.ToDecimal(Get(item, "Quantity")));
            Assert.Equal(1299.5m, Convert.ToDecimal(Get(item, "PurchasePrice")));
            Assert.Equal(DBNull.Value, Get(item, "PurchaseDate"));
            Assert.IsType<byte[]>(Get(item, "Img"));
            Assert.True(System.IO.File.Exists(Location.ImageFileName(Item.ToString(), item, false)));
            Assert.Equal(item, posted.Single().Id);
            Assert.True(posted.Single().Add);

            string code = Get(item, "Code").ToString();
            Click(pane, "Menu_Add_Click");
            Assert.NotEqual(item, pane.Id);
            Assert.NotEqual(code, Get(pane.Id, "Code").ToString());
            Assert.Equal(CodeCounter.CurrentString(Item.ToString()), Get(pane.Id, "Code").ToString());
        }

        [Fact]
        public void NavigationSavesTheEditedItemAndFollowsTheCodeOrder()
        {
            env.CreateFolder();
            int b = AddItem("B", "Chaise"), c = AddItem("C", "Table"), a = AddItem("A", "Lampe");
            EnterItemCtrl pane = Pane();
            pane.Set(b, false);

            Field<TextBox>(pane, "Ed_Comment").Text = "Pied réparé";
            Click(pane, "Menu_Next_Click");
            Assert.Equal(c, pane.Id);
            Assert.Equal("Pied réparé", Get(b, "Comment"));
            Assert.Equal("Table", Field<DataComboBox>(pane, "Cb_Title").Text);

            Click(pane, "Menu_First_Click");
            Assert.Equal(a, pane.Id);
            Click(pane, "Menu_Prior_Click");
            Assert.Equal(a, pane.Id);
            Click(pane, "Menu_Last_Click");
            Assert.Equal(c, pane.Id);
            Click(pane, "Menu_Prior_Click");
            Assert.Equal(b, pane.Id);
            Assert.Equal("Pied réparé", Field<TextBox>(pane, "Ed_Comment").Text);
        }

        [Fact]
        public void AnItemWithoutPurchaseDateKeepsNoneAndADateIsKept()
        {
            env.CreateFolder();
            DateTime bought = new DateTime(2021, 3, 14);
            int none = AddItem("A", "Lampe"), dated = AddItem("B", "Table", "PurchaseDate", bought);
            EnterItemCtrl pane = Pane();

            pane.Set(none, false);
            Field<TextBox>(pane, "Ed_Comment").Text = "vu";
            pane.Set(dated);
            Field<TextBox>(pane, "Ed_Comment").Text = "vu";
            pane.Set(none);

            Assert.Equal(DBNull.Value, Get(none, "PurchaseDate"));
            Assert.Equal(bought, Convert.ToDateTime(Get(dated, "PurchaseDate")).Date);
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
            pane.AfterDelete += (s, e) => main.DeleteItemInTree(e.Id);
            pane.Set(a, false);

            Click(pane, "Menu_Delete_Click");

            Assert.Equal(0, DB.Command.RecordCount("ITEM", "[Id]=" + a));
            Assert.Equal(new[] { b.ToString() }, Header(main, "all").Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(b, pane.Id);
        }

        [Fact]
        public void TreeShowsTheItemUnderEachOfItsLinksAndSelectingItShowsIt()
        {
            env.CreateFolder();
            int location = DB.Tools.AddNewEmptyRecord("TREE_LOCATION");
            DB.Direct.SetField("TREE_LOCATION", "Id_File", location, AppData.Id_File);
            DB.Direct.SetField("TREE_LOCATION", "NodeTitle", location, "Garage");
            DB.Direct.SetField("TREE_LOCATION", "NodeLevel", location, 0);
            DB.Direct.SetField("TREE_LOCATION", "NodeIndex", location, 0);
            DB.Direct.SetField("TREE_LOCATION", "NodePos", location, 0);
            int supplier = DB.Tools.AddNewEmptyRecord("COMPANY");
            DB.Direct.SetField("COMPANY", "Id_File", supplier, AppData.Id_File);
            DB.Direct.SetField("COMPANY", "CompanyType", supplier, (int)Company.Type.Supplier);
            DB.Direct.SetField("COMPANY", "CompanyName", supplier, "Cycles SA");
            int item = AddItem("V1", "Vélo", "Brand", "Lapierre", "Id_Location", location, "Id_Supplier", supplier);
            int other = AddItem("V2", "Casque");

            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            List<int> selected = new List<int>();
            main.SelectItem += (s, e) => selected.Add(e.Id);

            Assert.Equal(new[] { "Localisations", "Catégories", "Utilisateurs", "Propriétaires", "Fournisseur", "Contrats de garantie",
                "Contrats de maintenance", "Contrats d'assurance", "Contrats de location", "Tous les biens" }, Tree(main).Nodes.Cast<TreeNode>().Select(n => n.Text));
            Header(main, "location").Expand();
            Header(main, "supplier").Expand();
            TreeNode garage = Header(main, "location").Nodes.Cast<TreeNode>().Single();
            TreeNode cycles = Header(main, "supplier").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Garage", garage.Text);
            Assert.Equal(new[] { item.ToString() }, garage.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(new[] { item.ToString() }, cycles.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(Item.GetDesignation("V1", "Vélo", "Lapierre", ""), garage.Nodes[0].Text);

            Tree(main).SelectedNode = Header(main, "all");
            Assert.Equal(new[] { item.ToString(), other.ToString() }, Header(main, "all").Nodes.Cast<TreeNode>().Select(n => n.Name));
            Tree(main).SelectedNode = garage.Nodes[0];
            Assert.Equal(new[] { item }, selected);
        }

        [Fact]
        public void ItemCardAddsOnOkAndDropsTheNewItemOnCancel()
        {
            env.CreateFolder();
            int id = -1;
            bool ok = false;
            Run(() => ok = Dialog.EnterItem.Show(ref id), f =>
            {
                Field<DataComboBox>(Field<EnterItemCtrl>(f, "EnterItemCtrl"), "Cb_Title").Text = "Scie sauteuse";
                f.GetType().GetMethod("Btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Field<Control>(f, "Btn_Ok"), EventArgs.Empty });
            });
            Assert.True(ok);
            Assert.Equal("Scie sauteuse", Get(id, "Title"));

            int cancelled = -1;
            Run(() => ok = Dialog.EnterItem.Show(ref cancelled), f => { cancelled = Field<EnterItemCtrl>(f, "EnterItemCtrl").Id; f.Close(); });
            Assert.False(ok);
            Assert.NotEqual(-1, cancelled);
            Assert.Equal(0, DB.Command.RecordCount("ITEM", "[Id]=" + cancelled));
            Assert.Equal(1, DB.Command.RecordCount("ITEM"));
        }

        [Fact]
        public void DuplicatingAndAddingStopAtTwentyItems()
        {
            Shareware.Init();
            int file = env.CreateFolder();
            BDObject.SetBoolValue(file, "ConfirmMsg", "Duplicate_Item", false);
            int source = AddItem("V1", "Vélo");
            for (int i = 2; i <= 18; i++) AddItem("X" + i, "Objet");
            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            main.UpdateItemsInTree();
            Tree(main).SelectedNode = Header(main, "all").Nodes.Cast<TreeNode>().Single(n => n.Name == source.ToString());

            List<string> shown = Run(() => Click(main, "MenuStrip_Duplicate_Click"), f =>
            {
                f.Controls.Find("Num_Count", true).OfType<NumericUpDown>().Single().Value = 2;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.Equal(new[] { "DuplicateRecord" }, shown);
            Assert.Equal(20, DB.Command.RecordCount("ITEM"));
            Assert.Equal(20, Header(main, "all").Nodes.Count);
            Assert.Equal(2, DB.Command.RecordCount("ITEM", "[Title]='Vélo' AND [Id]<>" + source));

            shown = Run(() => Click(main, "MenuStrip_Duplicate_Click"));
            Assert.Equal(new[] { "MessageBoxForm", "MessageForm" }, shown);
            EnterItemCtrl pane = Pane();
            shown = Run(() => Click(pane, "Menu_Add_Click"));
            Assert.Equal(new[] { "MessageBoxForm", "MessageForm" }, shown);
            Assert.Equal(20, DB.Command.RecordCount("ITEM"));
            Assert.Equal(-1, pane.Id);
        }
    }
}
