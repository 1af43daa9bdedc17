using System;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace MiscCtrl
{
    /// <summary>
    /// The twelve custom fields Misc01..Misc12 of a record, their labels kept per folder by
    /// DBCustomLab under DataTag ("Item", "People", "SupplierCompany" ...). A click on a label
    /// renames it.
    /// </summary>
    public class CustomFieldsPanel : UserControl
    {
        public event EventHandler TextChange;

        private readonly LinkLabel[] Labs = new LinkLabel[12];
        private readonly TextBox[] Eds = new TextBox[12];
        private readonly ToolTip Tip = new ToolTip();
        private string _DataTag = "";
        private bool Setting;
        private Padding _InMargin = new Padding(10, 0, 10, 10);

        public bool UseFileId { get; set; } = true;
        private int FileId { get { return UseFileId ? AppLib.AppData.Id_File : -1; } }

        public CustomFieldsPanel()
        {
            AutoScroll = true;
            for (int i = 0; i < 12; i++)
            {
                int n = i + 1;
                Labs[i] = new LinkLabel { Text = DBCustomLab.DefaultLabel(n), AutoSize = true, LinkBehavior = LinkBehavior.HoverUnderline, LinkColor = Color.Black, ActiveLinkColor = Color.Blue };
                Labs[i].LinkClicked += (s, e) => RenameLabel(n);
                Tip.SetToolTip(Labs[i], "Cliquer pour renommer ce champ");
                Eds[i] = new TextBox();
                Eds[i].TextChanged += (s, e) => { if (!Setting) TextChange?.Invoke(this, EventArgs.Empty); };
                Controls.Add(Labs[i]);
                Controls.Add(Eds[i]);
            }
            LayoutFields();
        }

        public string DataTag
        {
            get { return _DataTag; }
            set { _DataTag = value ?? ""; RefreshCtrl(); }
        }

        public bool ReadOnly { get; set; }

        public Padding InMargin
        {
            get { return _InMargin; }
            set { _InMargin = value; LayoutFields(); }
        }

        private string Get(int n) { return Eds[n - 1].Text; }
        private void Set(int n, string v) { Setting = true; Eds[n - 1].Text = v ?? ""; Setting = false; }

        public string FieldMisc01 { get { return Get(1); } set { Set(1, value); } }
        public string FieldMisc02 { get { return Get(2); } set { Set(2, value); } }
        public string FieldMisc03 { get { return Get(3); } set { Set(3, value); } }
        public string FieldMisc04 { get { return Get(4); } set { Set(4, value); } }
        public string FieldMisc05 { get { return Get(5); } set { Set(5, value); } }
        public string FieldMisc06 { get { return Get(6); } set { Set(6, value); } }
        public string FieldMisc07 { get { return Get(7); } set { Set(7, value); } }
        public string FieldMisc08 { get { return Get(8); } set { Set(8, value); } }
        public string FieldMisc09 { get { return Get(9); } set { Set(9, value); } }
        public string FieldMisc10 { get { return Get(10); } set { Set(10, value); } }
        public string FieldMisc11 { get { return Get(11); } set { Set(11, value); } }
        public string FieldMisc12 { get { return Get(12); } set { Set(12, value); } }

        /// <summary>Reloads the labels of the fields.</summary>
        public void RefreshCtrl()
        {
            bool db = _DataTag != "" && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen();
            for (int i = 0; i < 12; i++) Labs[i].Text = db ? DBCustomLab.GetLabel(FileId, _DataTag, i + 1) : DBCustomLab.DefaultLabel(i + 1);
        }

        private void RenameLabel(int n)
        {
            if (_DataTag == "" || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            string s = AskLabel("Libellé du champ " + n + " :", Labs[n - 1].Text);
            if (s == null) return;
            DBCustomLab.SetLabel(FileId, _DataTag, n, s.Trim());
            RefreshCtrl();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutFields();
        }

        private void LayoutFields()
        {
            if (Eds[11] == null) return;
            int y = _InMargin.Top + 8 + AutoScrollPosition.Y, w = Math.Max(100, ClientSize.Width - _InMargin.Horizontal);
            for (int i = 0; i < 12; i++)
            {
                Labs[i].Location = new Point(_InMargin.Left, y);
                Eds[i].SetBounds(_InMargin.Left, y + 16, w, 20);
                y += 44;
            }
        }

        /// <summary>The label typed in a small dialog; null when cancelled.</summary>
        private string AskLabel(string prompt, string value)
        {
            using (Form f = new Form { Text = "Champ personnalisé", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 100) })
            {
                Label l = new Label { Text = prompt, Location = new Point(10, 10), AutoSize = true };
                TextBox t = new TextBox { Text = value, Location = new Point(10, 30), Width = 340 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 65) };
                Button no = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(275, 65) };
                f.Controls.AddRange(new Control[] { l, t, ok, no });
                f.AcceptButton = ok; f.CancelButton = no;
                return f.ShowDialog(this) == DialogResult.OK ? t.Text : null;
            }
        }
    }
}
