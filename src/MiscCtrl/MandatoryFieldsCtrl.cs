using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Thin coloured line under a mandatory field, shown while the field is empty. The mandatory
    /// fields sharing an OK button are alternatives (e.g. company name or person's name): while none
    /// of them is filled the button is disabled. Enabling it stays the window's rule (ControlsState),
    /// which may ask more, so this control never enables it against that rule. InfoControl (the
    /// "fields to fill" message) shows while the OK button is disabled.
    /// Empty means: an Id that is -1 or equal to CheckIntegerValue, else a text equal to CheckStringValue.
    /// </summary>
    public class MandatoryFieldsCtrl : Control
    {
        private Control _ControlToCheck;
        private readonly ToolTip Tip = new ToolTip();

        public MandatoryFieldsCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        private bool _Check = true;
        /// <summary>Only checked controls count.</summary>
        public bool Check { get { return _Check; } set { _Check = value; Evaluate(); } }
        public string CheckStringValue { get; set; } = "";
        public int CheckIntegerValue { get; set; }
        public decimal CheckDecimalValue { get; set; }
        public bool CheckBooleanValue { get; set; }
        private Control _OkBtn;
        public Control OkBtn
        {
            get { return _OkBtn; }
            set { _OkBtn = value; if (value != null) value.EnabledChanged += (s, e) => ShowInfo(); Evaluate(); }
        }
        private Control _InfoControl;
        public Control InfoControl { get { return _InfoControl; } set { _InfoControl = value; ShowInfo(); } }
        private string _ToolTipText = "";
        public string ToolTipText { get { return _ToolTipText; } set { _ToolTipText = value ?? ""; Tip.SetToolTip(this, _ToolTipText); } }

        public Control ControlToCheck
        {
            get { return _ControlToCheck; }
            set
            {
                if (_ControlToCheck == value) return;
                _ControlToCheck = value;
                if (value == null) return;
                value.TextChanged += (s, e) => Evaluate();
                // Selection controls (a company...) tell their changes through SelectionChanged.
                EventInfo ev = value.GetType().GetEvent("SelectionChanged");
                if (ev != null) ev.AddEventHandler(value, new EventHandler((s, e) => Evaluate()));
                Evaluate();
            }
        }

        /// <summary>True when the watched control holds a value.</summary>
        private bool IsFilled()
        {
            Control c = _ControlToCheck;
            if (c == null) return true;
            PropertyInfo id = c.GetType().GetProperty("Id", typeof(int));
            if (id != null)
            {
                int v = (int)id.GetValue(c, null);
                return v != -1 && v != CheckIntegerValue;
            }
            return (c.Text ?? "").Trim() != (CheckStringValue ?? "").Trim();
        }

        private static void Collect(Control parent, List<MandatoryFieldsCtrl> list)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is MandatoryFieldsCtrl) list.Add((MandatoryFieldsCtrl)c);
                Collect(c, list);
            }
        }

        /// <summary>Redraws the line and, once the current event is over, applies the rule of the mandatory fields to the OK button.</summary>
        private void Evaluate()
        {
            Invalidate();
            if (IsHandleCreated && !IsDisposed) BeginInvoke((MethodInvoker)ApplyGroup);
            else ApplyGroup();
        }

        /// <summary>True when one of the checked mandatory fields sharing the OK button is filled (or none is checked).</summary>
        private bool GroupFilled()
        {
            Control top = this;
            while (top.Parent != null) top = top.Parent;
            List<MandatoryFieldsCtrl> all = new List<MandatoryFieldsCtrl>();
            Collect(top, all);
            if (!all.Contains(this)) all.Add(this);
            bool any = false, filled = false;
            foreach (MandatoryFieldsCtrl m in all)
                if (m._OkBtn == _OkBtn && m._Check) { any = true; if (m.IsFilled()) filled = true; }
            return !any || filled;
        }

        private void ApplyGroup()
        {
            if (IsDisposed) return;
            bool ok = GroupFilled();
            if (_OkBtn != null && !ok && _OkBtn.Enabled) _OkBtn.Enabled = false;
            ShowInfo();
        }

        private void ShowInfo()
        {
            if (_InfoControl != null) _InfoControl.Visible = _OkBtn != null ? !_OkBtn.Enabled : !GroupFilled();
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Evaluate(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Evaluate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color c = _Check && !IsFilled() ? BackColor : (Parent != null ? Parent.BackColor : BackColor);
            if (c.A < 255 && Parent != null) c = Parent.BackColor;
            using (SolidBrush b = new SolidBrush(c)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaintBackground(PaintEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
