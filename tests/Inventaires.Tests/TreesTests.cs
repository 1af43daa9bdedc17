/*
 * Drives the category and location tree editors through their dialogs, then checks what the
 * database and the main tree show afterwards. Each test creates a folder in a fresh
 * TestEnvironment and makes its changes through Edit. Edit shows the dialog, runs the edits,
 * presses OK and returns the deleted ids. After each edit, the main tree is refreshed with its
 * Update methods before anything is read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonForm;
using DataBaseLib;
using MiscCtrl;
using PeldeNex.Inventaires.Components;
using Xunit;
using static PeldeNex.Inventaires.Tests.Helpers;
using TreeView = System.Windows.Forms.TreeView;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>Categories and locations edited in their tree editors, as the Paramètres menu opens them.</summary>
    public class TreesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own environment, and
        /// Dispose releases it.
        /// </summary>
        readonly TestEnvironment env = new TestEnvironment();

        public void Dispose() => env.Dispose();

        /// <summary>Opens an editor, lets edit work in it, presses OK (questions answered Yes); returns the deleted ids.</summary>
        static List<int> Edit(bool category, Action<TreeManagerForm> edit)
        {
            List<int> deleted = new List<int>();
            bool saved = false;
            // The callback gets each form the dialog shows. Any form that is not the editor is
            // answered Yes, so confirmations asked during the edits or on OK let the save go
            // through.
            Run(() => saved = category ? CategoryManagerTreeMethode.ShowDialog(ref deleted) : LocationManagerTreeMethode.ShowDialog(ref deleted), f =>
            {
                if (!(f is TreeManagerForm t)) { Yes(f); return; }
                edit(t);
                Call(t, "Btn_Ok_Click");
            }, true);
            // A false result means the dialog closed without saving, so the test stops here rather
            // than on a later, less clear assert.
            Assert.True(saved);
            return deleted;
        }

        /// <summary>Types a name and presses one of the editor's buttons.</summary>
        static void Type(TreeManagerForm f, string button, string name)
        {
            Field<TextBox>(f, "Ed_Name").Text = name;
            Call(f, button);
        }

        static TreeView Tree(Control c) => Field<TreeView>(c, "Tree");

        [Fact]
        public void TreesBuiltInTheEditorsShowInTheMainTreeAndFollowARename()
        {
            env.CreateFolder();
            // Each added child lands under the node added just before it, which gives the chain
            // Maison, Cuisine, Placard checked below.
            Edit(false, f => { Type(f, "Btn_AddRoot_Click", "Maison"); Type(f, "Btn_AddChild_Click", "Cuisine"); Type(f, "Btn_AddChild_Click", "Placard"); });
            // An empty name is refused with a message.
            Edit(true, f => { Type(f, "Btn_AddRoot_Click", " "); Type(f, "Btn_AddRoot_Click", "Meubles"); Type(f, "Btn_AddChild_Click", "Chaises"); });

            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            TreeNode locations = Header(main, "location");
            Assert.Equal("Maison", locations.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("Placard", locations.Nodes[0].Nodes[0].Nodes[0].Text);
            // FullPath starts with the header node's text, so the category path begins with
            // Catégories.
            Assert.Equal("Catégories\\Meubles\\Chaises", Header(main, "category").Nodes.Cast<TreeNode>().Single().Nodes[0].FullPath);

            Edit(false, f => { Tree(f).SelectedNode = Tree(f).Nodes[0]; Type(f, "Btn_Rename_Click", "Appartement"); });
            // The main tree does not show the rename until UpdateLocationNodes runs. The same
            // header node object is read again afterwards.
            main.UpdateLocationNodes();

            Assert.Equal("Appartement", locations.Nodes[0].Text);
            // A node's Name holds its record id as text, and SelectLocationCtrl rebuilds the path
            // from that id without the header.
            int cupboard = int.Parse(locations.Nodes[0].Nodes[0].Nodes[0].Name);
            Assert.Equal("Appartement\\Cuisine\\Placard", new SelectLocationCtrl { Id = cupboard }.FullPath);
        }

        [Fact]
        public void DeletingANodeWithItsChildrenResetsTheItemsThatUsedThem()
        {
            env.CreateFolder();
            Edit(true, f =>
            {
                Type(f, "Btn_AddRoot_Click", "Meubles");
                Type(f, "Btn_AddChild_Click", "Chaises");
                Tree(f).SelectedNode = Tree(f).Nodes[0];
                // Meubles is reselected first so that Tables becomes its second child rather than
                // a child of Chaises.
                Type(f, "Btn_AddChild_Click", "Tables");
                Type(f, "Btn_AddRoot_Click", "Déco");
                Type(f, "Btn_AddRoot_Click", "Jardin");
            });
            int[] ids = new[] { "Meubles", "Chaises", "Tables", "Déco", "Jardin" }.Select(t => DB.Command.GetId("TREE_CATEGORY", "[NodeTitle]='" + t + "'")).ToArray();
            // There is one item for every category except Meubles, so Chaises, Tables, Déco and
            // Jardin each have a user.
            int[] items = ids.Skip(1).Select(id => Row("ITEM", "Id_Category", id)).ToArray();
            MainTreeCtrl main = new MainTreeCtrl();
            main.CreateTree();
            // Expand from the context menu with no node selected does nothing.
            Call(main, "MenuStrip_Expand_Click");

            // Two neighbouring categories are deleted.
            List<int> deleted = Edit(true, f => { for (int i = 0; i < 2; i++) { Tree(f).SelectedNode = Tree(f).Nodes[0]; Call(f, "Btn_Delete_Click"); } });
            // Items are reset before the main tree is refreshed. The deleted list includes the
            // removed children as well as the selected nodes.
            Item.UpdateDeletedCategories(deleted);
            main.UpdateCategoryNodes();

            // The first delete removes Meubles along with Chaises and Tables. The second removes
            // Déco, which is then the first root. That makes four ids, compared after sorting.
            Assert.Equal(ids.Take(4), deleted.OrderBy(i => i));
            Assert.Equal(1, DB.Command.RecordCount("TREE_CATEGORY"));
            // -1 marks an item whose category was deleted; only the Jardin item keeps its id.
            Assert.Equal(new[] { -1, -1, -1, ids[4] }, items.Select(i => Convert.ToInt32(DB.Direct.GetField("ITEM", "Id_Category", i))));
            Assert.Equal("Jardin", Header(main, "category").Nodes.Cast<TreeNode>().Single().Text);
        }
    }
}
