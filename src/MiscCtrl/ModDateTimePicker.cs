using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Date field: a title over a date picker. When Nullable, a check box in the picker says whether
    /// there is a date at all (Value is then null without it). When ReadOnly, a read-only text box
    /// shows the date instead of the picker.
    /// </summary>
    public class ModDateTimePicker : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        private readonly Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 15, Font = new Font("Arial", 8.25F), TextAlign = ContentAlignment.MiddleLeft };
        private readonly DateTimePicker Picker = new DateTimePicker { Dock = DockStyle.Top, Font = new Font("Arial", 8.25F) };
        private readonly TextBox Ed_ReadOnly = new TextBox { Dock = DockStyle.Top, ReadOnly = true, TabStop = false, Visible = false, BackColor = Color.WhiteSmoke };
        private bool _Setting;
        private bool _Checked = true;

        private void CheckedChange()
        {
            if (!Nullable || Picker.Checked == _Checked) return;
            _Checked = Picker.Checked;
            ShowReadOnly();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public ModDateTimePicker()
        {
            Picker.ValueChanged += (s, e) => { _Checked = Picker.Checked; ShowReadOnly(); if (!_Setting) ValueChanged?.Invoke(this, e); };
            // Cocher ou décocher la date ne change pas la valeur du sélecteur de Mono : c'est signalé ici
            Picker.MouseUp += (s, e) => CheckedChange();
            Picker.KeyUp += (s, e) => CheckedChange();
            Controls.Add(Ed_ReadOnly);
            Controls.Add(Picker);
            Controls.Add(Lab_Title);
            Size = new Size(120, 35);
        }

        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        private bool _HideTitle;
        public bool HideTitle { get { return _HideTitle; } set { _HideTitle = value; Lab_Title.Visible = !value; } }
        public DateTimePickerFormat Format { get { return Picker.Format; } set { Picker.Format = value; ShowReadOnly(); } }
        public string CustomFormat { get { return Picker.CustomFormat; } set { Picker.CustomFormat = value; ShowReadOnly(); } }
        public Font DateFont { get { return Picker.Font; } set { Picker.Font = value; } }
        public Font ReadOnlyCtrlFont { get { return Ed_ReadOnly.Font; } set { Ed_ReadOnly.Font = value; } }
        public Color ReadOnlyCtrlBackColor { get { return Ed_ReadOnly.BackColor; } set { Ed_ReadOnly.BackColor = value; } }
        public Color ReadOnlyCtrlForeColor { get { return Ed_ReadOnly.ForeColor; } set { Ed_ReadOnly.ForeColor = value; } }
        /// <summary>Font of the title while the field is read-only.</summary>
        public Font ReadOnlyFont { get; set; } = new Font("Arial", 8.25F);
        private Font _TitleFont;

        public bool Nullable { get { return Picker.ShowCheckBox; } set { Picker.ShowCheckBox = value; ShowReadOnly(); } }

        private bool _ReadOnly;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                if (_TitleFont == null) _TitleFont = Lab_Title.Font;
                Lab_Title.Font = value ? ReadOnlyFont : _TitleFont;
                Picker.Visible = !value;
                Ed_ReadOnly.Visible = value;
                ShowReadOnly();
            }
        }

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
                ShowReadOnly();
            }
        }

        private void ShowReadOnly()
        {
            if (Nullable && !Picker.Checked) Ed_ReadOnly.Text = "";
            else if (Picker.Format == DateTimePickerFormat.Custom && !string.IsNullOrEmpty(Picker.CustomFormat)) Ed_ReadOnly.Text = Picker.Value.ToString(Picker.CustomFormat);
            else if (Picker.Format == DateTimePickerFormat.Long) Ed_ReadOnly.Text = Picker.Value.ToLongDateString();
            else if (Picker.Format == DateTimePickerFormat.Time) Ed_ReadOnly.Text = Picker.Value.ToLongTimeString();
            else Ed_ReadOnly.Text = Picker.Value.ToShortDateString();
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
