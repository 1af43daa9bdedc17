/*
 * Edits the category or location tree of the open folder, or serves as a picker for it. The
 * constructor chooses the table, fills ImgList and Cb_Type, then loads the nodes through
 * TreeTable.Load with NodeIcon as the icon callback. Each TreeNode carries a TreeTable.Row in its
 * Tag, and a new node keeps Id -1. Adding, renaming, retyping and deleting change only the
 * TreeView and DeletedIds. Nothing reaches the database until OK, which calls TreeTable.Save in
 * editor mode. In selection mode, OK fills SelectedId and SelectedFullPath instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Editor of the category or location tree of the open folder (add at the root or under the
    /// selected node, rename, delete a node with its children), or, in selection mode, a picker.
    /// </summary>
    public partial class TreeManagerForm : Form
    {
        public enum Kind { Category, Location }

        /// <summary>
        /// These two arrays run in parallel: entry i is the name and embedded icon of level i, five
        /// levels in all.
        /// </summary>
        private static readonly string[] LevelNames = { "Site", "Bâtiment", "Etage", "Pièce", "Contenant" };
        private static readonly string[] LevelIcons = { "place", "building", "level", "room", "container" };

        private readonly Kind TreeKind;
        private readonly bool SelectMode;
        private readonly string Table;

        /// <summary>Ids of the nodes deleted (with their children), written when OK is pressed.</summary>
        private readonly List<int> DeletedIds = new List<int>();
        /// <summary>
        /// Results for selection mode: they stay -1 and "" unless OK is pressed with a node
        /// selected.
        /// </summary>
        public int SelectedId = -1;
        public string SelectedFullPath = "";

        /// <summary>
        /// selectedId is the node to preselect in selection mode; -1 preselects nothing.
        /// </summary>
        public TreeManagerForm(Kind kind, bool selectMode, int selectedId)
        {
            InitializeComponent();
            TreeKind = kind;
            SelectMode = selectMode;
            Table = kind == Kind.Category ? "TREE_CATEGORY" : "TREE_LOCATION";
            string what = kind == Kind.Category ? "catégorie" : "localisation";
            Text = selectMode ? "Choisir une " + what : (kind == Kind.Category ? "Catégories" : "Localisations");

            if (kind == Kind.Location)
            {
                // For Level_1 to Level_5, the folder's stored image is read with the embedded icon
                // passed as default, so ImgList index i is the icon of level i.
                for (int i = 0; i < 5; i++)
                    ImgList.Images.Add(Blank(DataBaseLib.BDObject.GetImageValue(AppLib.AppData.Id_File, "LocationTreeLabel", "Level_" + (i + 1), CommonLib.Resources.GetImageResource("Resources.Images.Tree." + LevelIcons[i] + ".png"))));
                // Item 0 means "icon by depth", so items 1 to 5 line up with Row.ImageIndex values
                // 1 to 5.
                Cb_Type.Items.Add("Selon le niveau");
                Cb_Type.Items.AddRange(LevelNames);
            }
            else
            {
                // The category tree has a single image at index 0, which matches NodeIcon always
                // returning 0 for categories.
                ImgList.Images.Add(Blank(CommonLib.Resources.GetImageResource("Resources.Images.Tree.category.png")));
                Lab_Type.Visible = Cb_Type.Visible = false;
            }

            // Load names each node after its id, and the Find below depends on that.
            TreeTable.Load(Table, Tree.Nodes, NodeIcon);
            Tree.ExpandAll();
            if (selectMode)
            {
                Pan_Edit.Visible = false;
                Btn_Ok.Text = "Choisir";
                // Find searches node Names recursively. Nodes added in this session have no Name
                // until saved.
                TreeNode[] found = Tree.Nodes.Find(selectedId.ToString(), true);
                if (selectedId != -1 && found.Length > 0) Tree.SelectedNode = found[0];
            }
            ControlsState();
        }

        /// <summary>Shows the editor; true when the tree was saved, deletedIds then receives the ids removed.</summary>
        internal static bool ShowEditor(Kind kind, List<int> deletedIds)
        {
            using (TreeManagerForm f = new TreeManagerForm(kind, false, -1))
            {
                // The result is OK only through Btn_Ok_Click, which has already saved the tree in
                // editor mode.
                if (f.ShowDialog() != DialogResult.OK) return false;
                deletedIds.AddRange(f.DeletedIds);
                return true;
            }
        }

        private static Image Blank(Image img)
        {
            // A missing image becomes a blank 16×16 bitmap so the ImgList indices keep their level
            // positions.
            return img ?? new Bitmap(16, 16);
        }

        private int NodeIcon(int level, int imageIndex)
        {
            if (TreeKind == Kind.Category) return 0;
            // An explicit type 1 to 5 gives icon type−1; otherwise depth is used, capped at 4. For
            // example, a node at depth 6 with ImageIndex -1 gets icon 4.
            return imageIndex >= 1 && imageIndex <= 5 ? imageIndex - 1 : Math.Min(level, 4);
        }

        private void SetIcon(TreeNode n)
        {
            // This reapplies the icon to the node and its whole subtree. Every node must already
            // carry a Row Tag.
            n.ImageIndex = n.SelectedImageIndex = NodeIcon(n.Level, ((TreeTable.Row)n.Tag).ImageIndex);
            foreach (TreeNode c in n.Nodes) SetIcon(c);
        }

        private void ControlsState()
        {
            bool sel = Tree.SelectedNode != null;
            // Btn_AddRoot is not listed here, so it stays enabled with no selection.
            Btn_AddChild.Enabled = Btn_Rename.Enabled = Btn_Delete.Enabled = Cb_Type.Enabled = sel;
            if (SelectMode) Btn_Ok.Enabled = sel;
        }

        /// <summary>The name typed, or null (with a message) when it is empty.</summary>
        private string TypedName()
        {
            // Because the text is trimmed, a name of only spaces counts as empty.
            string name = Ed_Name.Text.Trim();
            if (name != "") return name;
            MessageBox.Show(this, "Le nom ne peut pas être vide.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Ed_Name.Focus();
            return null;
        }

        private void AddNode(TreeNodeCollection col)
        {
            string name = TypedName();
            if (name == null) return;
            // The node is added without a key, and the fresh Row has Id -1. Save inserts it as new
            // and names it after its id.
            TreeNode n = col.Add(name);
            n.Tag = new TreeTable.Row();
            SetIcon(n);
            Tree.SelectedNode = n;
            n.EnsureVisible();
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Ed_Name.Text = e.Node.Text;
            int img = ((TreeTable.Row)e.Node.Tag).ImageIndex;
            // The combo index equals ImageIndex. For example, 3 selects "Etage", whose icon is 2.
            // Any other value selects item 0.
            if (TreeKind == Kind.Location) Cb_Type.SelectedIndex = img >= 1 && img <= 5 ? img : 0;
            ControlsState();
        }

        private void Tree_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as "Choisir", but only in selection mode.
            if (SelectMode && Tree.SelectedNode != null) Btn_Ok_Click(sender, e);
        }

        private void Btn_AddRoot_Click(object sender, EventArgs e)
        {
            AddNode(Tree.Nodes);
        }

        private void Btn_AddChild_Click(object sender, EventArgs e)
        {
            if (Tree.SelectedNode != null) AddNode(Tree.SelectedNode.Nodes);
        }

        private void Btn_Rename_Click(object sender, EventArgs e)
        {
            if (Tree.SelectedNode == null) return;
            string name = TypedName();
            if (name != null) Tree.SelectedNode.Text = name;
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode n = Tree.SelectedNode;
            if (n == null) return;
            if (MessageBox.Show(this, "Supprimer \"" + n.Text + "\"" + (n.Nodes.Count > 0 ? " et tout ce qu'il contient" : "") + " ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Ids are collected before Remove while the subtree is still reachable. Unsaved nodes
            // (Id -1) are skipped. The rows are deleted only on OK, so Cancel keeps them.
            TreeTable.CollectIds(n, DeletedIds);
            n.Remove();
            ControlsState();
        }

        private void Cb_Type_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Item 0 is stored as -1, meaning "by depth". Save writes only values above 0 and
            // stores null otherwise.
            if (Tree.SelectedNode == null) return;
            ((TreeTable.Row)Tree.SelectedNode.Tag).ImageIndex = Cb_Type.SelectedIndex > 0 ? Cb_Type.SelectedIndex : -1;
            SetIcon(Tree.SelectedNode);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (SelectMode)
            {
                if (Tree.SelectedNode == null) return;
                SelectedId = ((TreeTable.Row)Tree.SelectedNode.Tag).Id;
                // FullPath joins the node texts with the TreeView's PathSeparator.
                SelectedFullPath = Tree.SelectedNode.FullPath;
            }
            else
                TreeTable.Save(Table, Tree.Nodes, DeletedIds);
            DialogResult = DialogResult.OK;
        }
    }
}
