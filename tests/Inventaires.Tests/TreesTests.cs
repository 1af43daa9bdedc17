using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using DataBaseLib;
using MiscCtrl;
using PeldeNex.Inventaires.Components;
using Xunit;
using TreeView = System.Windows.Forms.TreeView;

namespace PeldeNex.Inventaires.Tests
{
    public class TreesTests : IDisposable
    {
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        static TreeNode Node(TreeNodeCollection parent, string text)
        {
            TreeNode n = parent.Add(text);
            n.Tag = new TreeTable.Row();
            return n;
        }

        static int Id(TreeNode n) => ((TreeTable.Row)n.Tag).Id;

        static int AddItem(string field, int nodeId)
        {
            int id = DB.Tools.AddNewEmptyRecord("ITEM");
            DB.Direct.SetField("ITEM", "Id_File", id, AppData.Id_File);
            DB.Direct.SetField("ITEM", field, id, nodeId);
            return id;
        }

        [Fact]
        public void MainTreeShowsTheSavedTreesAndFollowsARename()
        {
            env.CreateFolder();
            TreeView loc = new TreeView();
            TreeNode house = Node(loc.Nodes, "Maison");
            Node(house.Nodes, "Salon");
            TreeNode cupboard = Node(Node(house.Nodes, "Cuisine").Nodes, "Placard");
            TreeTable.Save("TREE_LOCATION", loc.Nodes, new List<int>());
            TreeView cat = new TreeView();
            TreeNode chairs = Node(Node(cat.Nodes, "Meubles").Nodes, "Chaises");
            TreeTable.Save("TREE_CATEGORY", cat.Nodes, new List<int>());

            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            TreeView tree = (TreeView)main.Controls.Find("TreeView", true).Single();
            TreeNode locations = tree.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "location");
            TreeNode categories = tree.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "category");

            Assert.Equal(new[] { "Maison" }, locations.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Salon", "Cuisine" }, locations.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(Id(cupboard).ToString(), locations.Nodes[0].Nodes[1].Nodes[0].Name);
            Assert.Equal("Chaises", categories.Nodes[0].Nodes[0].Text);

            house.Text = "Appartement";
            TreeTable.Save("TREE_LOCATION", loc.Nodes, new List<int>());
            main.UpdateLocationNodes();

            Assert.Equal("Appartement", locations.Nodes[0].Text);
            Assert.Equal("Appartement\\Cuisine\\Placard", new SelectLocationCtrl { Id = Id(cupboard) }.FullPath);
            Assert.Equal("Meubles\\Chaises", new SelectCategoryCtrl { Id = Id(chairs) }.FullPath);
        }

        [Fact]
        public void DeletingANodeWithItsChildrenResetsTheItemsThatUsedThem()
        {
            env.CreateFolder();
            TreeView cat = new TreeView();
            TreeNode furniture = Node(cat.Nodes, "Meubles");
            TreeNode chairs = Node(furniture.Nodes, "Chaises");
            TreeNode tables = Node(furniture.Nodes, "Tables");
            TreeNode deco = Node(cat.Nodes, "Déco");
            TreeTable.Save("TREE_CATEGORY", cat.Nodes, new List<int>());
            int a = AddItem("Id_Category", Id(chairs)), b = AddItem("Id_Category", Id(tables)), c = AddItem("Id_Category", Id(deco));

            // What the editor does when "Meubles" is deleted and OK pressed.
            List<int> deleted = new List<int>();
            TreeTable.CollectIds(furniture, deleted);
            furniture.Remove();
            TreeTable.Save("TREE_CATEGORY", cat.Nodes, deleted);
            Item.UpdateDeletedCategories(deleted);

            Assert.Equal(new[] { Id(furniture), Id(chairs), Id(tables) }.OrderBy(i => i), deleted.OrderBy(i => i));
            Assert.Equal(1, DB.Command.RecordCount("TREE_CATEGORY"));
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Category", a)));
            Assert.Equal(-1, Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Category", b)));
            Assert.Equal(Id(deco), Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Category", c)));
        }
    }
}
