using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Options-dialog layout: a tree on the left lists the PageContainer pages (nested by their Level)
    /// and selecting a node shows its page on the right.
    /// </summary>
    public class TreePanelsCtrl : UserControl
    {
        public enum ControleType { TreeView }

        private readonly TreeView Tree = new TreeView();
        private bool _Dirty = true, _Selecting, _Loaded;

        public TreePanelsCtrl()
        {
            Pages = new SmartTabsControls.OwnedCollection<PageContainer>(PageAdded);
            Tree.Dock = DockStyle.Left;
            Tree.Width = 220;
            Tree.BorderStyle = BorderStyle.None;
            Tree.HideSelection = false;
            Tree.FullRowSelect = true;
            Tree.ShowLines = false;
            Tree.ItemHeight = 20;
            Tree.VistaStyle = true;
            Tree.AfterSelect += Tree_AfterSelect;
            Controls.Add(Tree);
        }

        public SmartTabsControls.OwnedCollection<PageContainer> Pages { get; private set; }
        public ControleType SelectControleType { get; set; } = ControleType.TreeView;
        public string MustExpandText { get; set; } = "";
        public bool TreeExpanded { get; set; } = true;
        public int TreeWidth { get { return Tree.Width; } set { Tree.Width = value; LayoutPages(); } }
        public Color TreeBackColor { get { return Tree.BackColor; } set { Tree.BackColor = value; } }
        public bool TreeRightShadowVisible { get; set; }
        private bool _Active = true;
        /// <summary>While inactive the tree is hidden and the current page stays as it is.</summary>
        public bool Active { get { return _Active; } set { _Active = value; Tree.Visible = value; LayoutPages(); } }

        private int _SelectedPageIndex = -1;
        public int SelectedPageIndex
        {
            get { return _SelectedPageIndex; }
            set { if (value >= 0 && value < Pages.Count) ShowPage(Pages[value]); else _SelectedPageIndex = value; }
        }

        public string SelectPage
        {
            get { return _SelectedPageIndex >= 0 && _SelectedPageIndex < Pages.Count ? Pages[_SelectedPageIndex].Name : ""; }
            set { SelectName(value); }
        }

        /// <summary>Shows the page with that name and selects its node.</summary>
        public void SelectName(string name)
        {
            foreach (PageContainer p in Pages)
                if (p.Name == name) { ShowPage(p); return; }
        }

        private void PageAdded(PageContainer added)
        {
            if (added.Parent != this) Controls.Add(added);
            _Dirty = true;
            LayoutPages();
        }

        private void BuildTree()
        {
            if (!_Dirty) return;
            _Dirty = false;
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            TreeNode[] last = new TreeNode[16];
            foreach (PageContainer p in Pages)
            {
                if (!p.Active) continue;
                int level = Math.Max(0, Math.Min(15, p.Level));
                while (level > 0 && last[level - 1] == null) level--;
                TreeNode n = new TreeNode(p.Text) { Tag = p, Name = p.Name };
                if (level == 0) Tree.Nodes.Add(n); else last[level - 1].Nodes.Add(n);
                last[level] = n;
                for (int i = level + 1; i < last.Length; i++) last[i] = null;
            }
            if (TreeExpanded) Tree.ExpandAll();
            Tree.EndUpdate();
        }

        private TreeNode FindNode(TreeNodeCollection nodes, PageContainer page)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == page) return n;
                TreeNode c = FindNode(n.Nodes, page);
                if (c != null) return c;
            }
            return null;
        }

        private void ShowPage(PageContainer page)
        {
            _SelectedPageIndex = Pages.IndexOf(page);
            foreach (PageContainer p in Pages) p.Visible = p == page;
            page.BringToFront();
            LayoutPages();
            // The pages get their captions and levels after being added: the tree is built once loaded.
            if (!_Loaded) return;
            BuildTree();
            TreeNode n = FindNode(Tree.Nodes, page);
            if (n != null && Tree.SelectedNode != n)
            {
                _Selecting = true;
                Tree.SelectedNode = n;
                _Selecting = false;
            }
            if (n != null && page.MustExpand) n.Expand();
            page.Invalidate();
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_Selecting || e.Node == null) return;
            PageContainer p = e.Node.Tag as PageContainer;
            if (p != null) ShowPage(p);
        }

        private void LayoutPages()
        {
            int left = _Active ? Tree.Width : 0;
            foreach (PageContainer p in Pages)
                p.SetBounds(left, 0, Math.Max(0, ClientSize.Width - left), ClientSize.Height);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _Loaded = true;
            _Dirty = true;
            if (_SelectedPageIndex >= 0 && _SelectedPageIndex < Pages.Count) ShowPage(Pages[_SelectedPageIndex]);
            else if (Pages.Count > 0) ShowPage(Pages[0]);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutPages();
        }
    }
}
