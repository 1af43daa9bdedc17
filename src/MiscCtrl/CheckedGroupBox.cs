using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Group box whose title is a check box: the controls inside are enabled only while it is checked.
    /// </summary>
    public class CheckedGroupBox : GroupBox
    {
        private readonly CheckBox Check = new CheckBox { Location = new Point(8, 0), AutoSize = true, BackColor = SystemColors.Control };

        public event EventHandler CheckedChanged;

        public CheckedGroupBox()
        {
            Check.CheckedChanged += (s, e) => { ApplyChecked(); CheckedChanged?.Invoke(this, e); };
            Controls.Add(Check);
            ApplyChecked();
        }

        public bool Checked { get { return Check.Checked; } set { Check.Checked = value; ApplyChecked(); } }

        public string Title { get { return Check.Text; } set { Check.Text = value; } }
        public bool TitleVisible { get { return Check.Visible; } set { Check.Visible = value; } }
        public bool CheckVisible { get; set; } = true;
        public Font TitleFont { get { return Check.Font; } set { Check.Font = value; } }
        public bool CheckBoxAutoSize { get { return Check.AutoSize; } set { Check.AutoSize = value; } }
        public bool CheckBoxAutoWidth { get; set; }
        public Size CheckBoxSize { get { return Check.Size; } set { Check.Size = value; } }

        private bool _ReadOnly;
        /// <summary>A read-only box keeps its state: the check box cannot be changed.</summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; Check.AutoCheck = !value; } }

        private void ApplyChecked()
        {
            foreach (Control c in Controls) if (c != Check) c.Enabled = Check.Checked;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Check) { e.Control.Enabled = Check.Checked; Check.BringToFront(); }
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Check.BackColor = BackColor; }
        protected override void OnParentBackColorChanged(EventArgs e) { base.OnParentBackColorChanged(e); Check.BackColor = BackColor; }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Check.BackColor = BackColor; }
    }
}
