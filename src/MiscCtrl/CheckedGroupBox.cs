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

        public string Title
        {
            get { return Check.Text; }
            set { Check.Text = value; base.Text = CheckVisible ? "" : value; FitCheckBox(); }
        }

        private bool _TitleVisible = true;
        public bool TitleVisible { get { return _TitleVisible; } set { _TitleVisible = value; Check.Visible = value && _CheckVisible; base.Text = value && !_CheckVisible ? Title : ""; } }

        private bool _CheckVisible = true;
        /// <summary>Without the check box the title is plain text and the content is always enabled.</summary>
        public bool CheckVisible
        {
            get { return _CheckVisible; }
            set { _CheckVisible = value; Check.Visible = value && _TitleVisible; base.Text = value || !_TitleVisible ? "" : Title; ApplyChecked(); }
        }

        public Font TitleFont { get { return Check.Font; } set { Check.Font = value; FitCheckBox(); } }
        public bool CheckBoxAutoSize { get { return Check.AutoSize; } set { Check.AutoSize = value; FitCheckBox(); } }
        /// <summary>Stretches the check box over the whole width of the box.</summary>
        private bool _CheckBoxAutoWidth;
        public bool CheckBoxAutoWidth { get { return _CheckBoxAutoWidth; } set { _CheckBoxAutoWidth = value; FitCheckBox(); } }
        public Size CheckBoxSize { get { return Check.Size; } set { Check.Size = value; FitCheckBox(); } }

        private bool _ReadOnly;
        /// <summary>A read-only box keeps its state: the check box cannot be changed.</summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; Check.AutoCheck = !value; } }

        private void FitCheckBox()
        {
            if (_CheckBoxAutoWidth) { Check.AutoSize = false; Check.Width = Width - 16; }
        }

        private void ApplyChecked()
        {
            bool on = !_CheckVisible || Check.Checked;
            foreach (Control c in Controls) if (c != Check) c.Enabled = on;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Check) { e.Control.Enabled = !_CheckVisible || Check.Checked; Check.BringToFront(); }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); FitCheckBox(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Check.BackColor = BackColor; }
        protected override void OnParentBackColorChanged(EventArgs e) { base.OnParentBackColorChanged(e); Check.BackColor = BackColor; }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Check.BackColor = BackColor; }
    }
}
