using System;
using System.Drawing;
using System.Windows.Forms;
using CommonForm;

namespace MiscCtrl
{
    /// <summary>
    /// One-line picker of a node of the category or location tree: shows the node's full path,
    /// "..." opens the tree to choose one, "×" clears. Id is -1 when none is chosen.
    /// </summary>
    public abstract class SelectTreeNodeCtrl : UserControl
    {
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
        /// <summary>Raised when the user chooses or clears the node.</summary>
        public event SelectionChangedHandler SelectionChanged;

        private readonly Label Lab_Title = new Label { AutoSize = true, Location = new Point(0, 0) };
        private readonly TextBox Ed_Path = new TextBox { ReadOnly = true, BackColor = Color.White, TabStop = false };
        private readonly Button Btn_Select = new Button { Text = "...", TabStop = false, Padding = Padding.Empty, Font = new Font("Arial", 8F, FontStyle.Bold) };
        private readonly Button Btn_Clear = new Button { Text = "×", TabStop = false, Padding = Padding.Empty, Font = new Font("Arial", 8F, FontStyle.Bold) };
        private int _Id = -1;

        protected abstract TreeManagerForm.Kind Kind { get; }
        private string Table { get { return Kind == TreeManagerForm.Kind.Category ? "TREE_CATEGORY" : "TREE_LOCATION"; } }

        protected SelectTreeNodeCtrl()
        {
            Controls.AddRange(new Control[] { Lab_Title, Ed_Path, Btn_Select, Btn_Clear });
            Btn_Select.Click += (s, e) => Choose();
            Btn_Clear.Click += (s, e) => { if (_Id != -1) { Id = -1; SelectionChanged?.Invoke(this, EventArgs.Empty); } };
            Ed_Path.DoubleClick += (s, e) => Choose();
            ToolTip tip = new ToolTip();
            tip.SetToolTip(Btn_Select, "Choisir");
            tip.SetToolTip(Btn_Clear, "Aucune");
            LayoutParts();
        }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        public bool TitleVisible { get; set; }

        /// <summary>The chosen node; setting it shows that node's path (an unknown id gives -1).</summary>
        public int Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                if (DesignMode || _Id == -1) { Ed_Path.Text = ""; return; }
                Ed_Path.Text = TreeTable.GetFullPath(Table, _Id);
                if (Ed_Path.Text == "") _Id = -1;
            }
        }

        public string FullPath { get { return Ed_Path.Text; } set { Ed_Path.Text = value ?? ""; } }

        private void Choose()
        {
            if (!DataBaseLib.DB.Connection.DBIsOpen()) return;
            using (TreeManagerForm f = new TreeManagerForm(Kind, true, _Id))
            {
                if (f.ShowDialog(this) != DialogResult.OK || f.SelectedId == _Id) return;
                _Id = f.SelectedId;
                Ed_Path.Text = f.SelectedFullPath;
            }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            int top = 14, h = Math.Max(20, Math.Min(23, Height - top));
            Btn_Clear.SetBounds(Width - h, top, h, h);
            Btn_Select.SetBounds(Width - 2 * h - 2, top, h, h);
            Ed_Path.SetBounds(0, top, Math.Max(10, Width - 2 * h - 4), h);
        }
    }

    /// <summary>Picker of a category (TREE_CATEGORY).</summary>
    public class SelectCategoryCtrl : SelectTreeNodeCtrl
    {
        protected override TreeManagerForm.Kind Kind { get { return TreeManagerForm.Kind.Category; } }
    }
}
