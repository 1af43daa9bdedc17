using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Date field: a title over a date picker. When Nullable, a check box in the picker says whether
    /// there is a date at all (Value is then null without it).
    /// </summary>
    public class ModDateTimePicker : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        private readonly Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 15, Font = new Font("Arial", 8.25F), TextAlign = ContentAlignment.MiddleLeft };
        private readonly DateTimePicker Picker = new DateTimePicker { Dock = DockStyle.Top, Font = new Font("Arial", 8.25F) };
        private bool _Setting;
        private bool _Checked = true;

        private void CheckedChange()
        {
            if (!Nullable || Picker.Checked == _Checked) return;
            _Checked = Picker.Checked;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public ModDateTimePicker()
        {
            Picker.ValueChanged += (s, e) => { _Checked = Picker.Checked; if (!_Setting) ValueChanged?.Invoke(this, e); };
            // Cocher ou décocher la date ne change pas la valeur du sélecteur de Mono : c'est signalé ici
            Picker.MouseUp += (s, e) => CheckedChange();
            Picker.KeyUp += (s, e) => CheckedChange();
            Controls.Add(Picker);
            Controls.Add(Lab_Title);
            Size = new Size(120, 35);
        }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        private bool _HideTitle;
        public bool HideTitle { get { return _HideTitle; } set { _HideTitle = value; Lab_Title.Visible = !value; } }
        public DateTimePickerFormat Format { get { return Picker.Format; } set { Picker.Format = value; } }
        public string CustomFormat { get { return Picker.CustomFormat; } set { Picker.CustomFormat = value; } }
        public Font DateFont { get { return Picker.Font; } set { Picker.Font = value; } }
        public Font ReadOnlyCtrlFont { get; set; }
        public Color ReadOnlyCtrlBackColor { get; set; }
        public Color ReadOnlyCtrlForeColor { get; set; }
        public Font ReadOnlyFont { get; set; }

        public bool Nullable { get { return Picker.ShowCheckBox; } set { Picker.ShowCheckBox = value; } }
        public bool ReadOnly { get { return !Picker.Enabled; } set { Picker.Enabled = !value; } }

        /// <summary>The date (a DateTime), or null when Nullable and no date is ticked.</summary>
        public object Value
        {
            get { return Nullable && !Picker.Checked ? null : (object)Picker.Value; }
            set
            {
                bool none = value == null || value is DBNull;
                DateTime d = none ? DateTime.Today : Convert.ToDateTime(value);
                if (d < Picker.MinDate) d = Picker.MinDate;
                if (d > Picker.MaxDate) d = Picker.MaxDate;
                _Setting = true;
                Picker.Value = d;
                if (Nullable) Picker.Checked = !none;
                _Checked = Picker.Checked;
                _Setting = false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Picker.Visible) Picker.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Lab_Title.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Lab_Title.ForeColor = ForeColor; }
    }
}
