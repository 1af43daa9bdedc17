using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace MiscCtrl
{
    /// <summary>
    /// Titled combo box whose drop-down list is kept in the database: the list named DataFieldName in
    /// COMBOITEMS (of the open folder when UseFileId), or, when DataBaseBuildListField names a column
    /// ("[ITEM].[Brand]"), the values already used in that column. With CanEdit a value typed that is
    /// not in the list is added to it when the field is left.
    /// </summary>
    public class DataComboBox : UserControl
    {
        public enum Appearances { Origin, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;
        public event EventHandler ValueChanged;

        private readonly Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 15, Font = new Font("Arial", 8.25F), TextAlign = ContentAlignment.MiddleLeft };
        private readonly ModComboBox Cb_List = new ModComboBox { Dock = DockStyle.Top, Font = new Font("Arial", 8.25F), FormattingEnabled = true };
        private readonly ToolTip Tip = new ToolTip();
        private bool _Loading, _Loaded;

        public DataComboBox()
        {
            Cb_List.TextChanged += Cb_List_TextChanged;
            Cb_List.DropDown += (s, e) => RefreshDropDownList();
            Cb_List.Leave += (s, e) => AddTypedValue();
            Controls.Add(Cb_List);
            Controls.Add(Lab_Title);
            Size = new Size(150, 35);
        }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        private bool _HideLabel;
        public bool HideLabel { get { return _HideLabel; } set { _HideLabel = value; Lab_Title.Visible = !value; } }

        private string _DataFieldName = "";
        /// <summary>Name of the list in COMBOITEMS.</summary>
        public string DataFieldName { get { return _DataFieldName; } set { _DataFieldName = value ?? ""; if (_Loaded) RefreshDropDownList(); } }
        /// <summary>Column whose used values make the list instead ("[TABLE].[Column]"), "" for none.</summary>
        public string DataBaseBuildListField { get; set; } = "";
        public bool UseFileId { get; set; } = true;
        public bool CanEdit { get; set; }
        public bool Sorted { get { return Cb_List.Sorted; } set { Cb_List.Sorted = value; } }
        /// <summary>Shows the whole text as a tooltip (for texts wider than the box).</summary>
        public bool ActiveToolTip { get; set; }
        public string NoSelectionText { get; set; } = "";
        public Color NoSelectionTextColor { get; set; }
        public bool NoSelectionVisible { get; set; }

        public ComboBoxStyle ComboBoxDropDownStyle { get { return Cb_List.DropDownStyle; } set { Cb_List.DropDownStyle = value; } }
        public DrawMode ComboBoxDrawMode { get { return Cb_List.DrawMode; } set { Cb_List.DrawMode = value; } }
        public int ComboBoxItemHeight { get { return Cb_List.ItemHeight; } set { Cb_List.ItemHeight = value; } }
        public FlatStyle ComboBoxFlatStyle { get { return Cb_List.FlatStyle; } set { Cb_List.FlatStyle = value; } }
        public Font ComboBoxFont { get { return Cb_List.Font; } set { Cb_List.Font = value; } }
        private bool _IsFlat;
        public bool IsFlat { get { return _IsFlat; } set { _IsFlat = value; Cb_List.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; } }

        private Appearances _Appearance = Appearances.Origin;
        /// <summary>OwnerDraw draws the items itself (fixed 14 pixel lines).</summary>
        public Appearances Appearance
        {
            get { return _Appearance; }
            set { _Appearance = value; if (value == Appearances.OwnerDraw) { Cb_List.DrawMode = DrawMode.OwnerDrawFixed; Cb_List.ItemHeight = 14; } else Cb_List.DrawMode = DrawMode.Normal; }
        }

        public bool ReadOnly { get { return !Cb_List.Enabled; } set { Cb_List.Enabled = !value; } }

        public override string Text
        {
            get { return Cb_List.Text; }
            set
            {
                value = value ?? "";
                if (Cb_List.DropDownStyle == ComboBoxStyle.DropDownList && value != "" && !Cb_List.Items.Contains(value)) Cb_List.Items.Add(value);
                if (Cb_List.DropDownStyle == ComboBoxStyle.DropDownList) Cb_List.SelectedItem = value == "" ? null : value;
                else Cb_List.Text = value;
            }
        }

        /// <summary>The values the list offers, from the database.</summary>
        private List<string> ListItems()
        {
            int idFile = DBComboBox.FileId(UseFileId);
            return string.IsNullOrEmpty(DataBaseBuildListField) ? DBComboBox.GetItems(_DataFieldName, idFile) : DBComboBox.GetUsedValues(DataBaseBuildListField, idFile);
        }

        /// <summary>Reloads the drop-down list from the database, keeping the text.</summary>
        public void RefreshDropDownList()
        {
            if (DesignMode || !DB.Connection.DBIsOpen()) return;
            _Loaded = true;
            string text = Cb_List.Text;
            _Loading = true;
            try
            {
                Cb_List.BeginUpdate();
                Cb_List.Items.Clear();
                foreach (string s in ListItems()) Cb_List.Items.Add(s);
                Cb_List.EndUpdate();
                if (Cb_List.DropDownStyle == ComboBoxStyle.DropDownList) { if (text != "" && !Cb_List.Items.Contains(text)) Cb_List.Items.Add(text); Cb_List.SelectedItem = text == "" ? null : text; }
                else if (Cb_List.Text != text) Cb_List.Text = text;
            }
            finally { _Loading = false; }
        }

        private void AddTypedValue()
        {
            string v = Cb_List.Text.Trim();
            if (!CanEdit || v == "" || _DataFieldName == "" || !DB.Connection.DBIsOpen() || Cb_List.Items.Contains(v)) return;
            if (DBComboBox.AddItem(_DataFieldName, DBComboBox.FileId(UseFileId), v)) { _Loading = true; Cb_List.Items.Add(v); _Loading = false; }
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            if (ActiveToolTip) Tip.SetToolTip(Cb_List, Cb_List.Text);
            OnTextChanged(e);
            Change?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!_Loaded) RefreshDropDownList();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Cb_List.Visible) Cb_List.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Lab_Title.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Lab_Title.ForeColor = ForeColor; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
