using System;
using System.Globalization;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Text box holding a decimal Value, shown with DigitsCount decimals and an optional Symbol
    /// (e.g. "1 234,50 €"). Only number characters can be typed; the value is made positive unless
    /// AcceptNegativeValue.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        private decimal _Value;
        private bool _Formatting;

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            ShowValue();
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; } = 100;
        public bool MinMaxEnabled { get; set; }
        public bool AcceptNegativeValue { get; set; }
        public bool ForceNegativeValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool UpDownKeyIncrement { get; set; }

        private int _DigitsCount = 2;
        public int DigitsCount { get { return _DigitsCount; } set { _DigitsCount = Math.Max(0, Math.Min(10, value)); ShowValue(); } }

        private string _Symbol = "";
        public string Symbol { get { return _Symbol; } set { _Symbol = value ?? ""; ShowValue(); } }

        /// <summary>The value of the text as it stands (also while it is typed).</summary>
        public decimal Value
        {
            get { return Focused ? Check(Parse(base.Text)) : _Value; }
            set { _Value = Check(value); ShowValue(); }
        }

        /// <summary>Setting the text reads a number from it (either decimal separator) and shows it formatted.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_Formatting) { base.Text = value; return; }
                _Value = Check(Parse(value));
                ShowValue();
            }
        }

        /// <summary>Reads a number from a text: spaces, the symbol and group separators are ignored, ',' and '.' are both decimal separators.</summary>
        private static decimal Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in text)
                if (char.IsDigit(c) || c == ',' || c == '.' || c == '-') sb.Append(c);
            string s = sb.ToString();
            bool negative = s.StartsWith("-");
            s = s.Replace("-", "");
            int dec = Math.Max(s.LastIndexOf(','), s.LastIndexOf('.'));
            string ip = dec < 0 ? s : s.Substring(0, dec), fp = dec < 0 ? "" : s.Substring(dec + 1);
            ip = ip.Replace(",", "").Replace(".", "");
            decimal v;
            if (!decimal.TryParse((ip == "" ? "0" : ip) + (fp == "" ? "" : "." + fp), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v)) return 0;
            return negative ? -v : v;
        }

        /// <summary>Applies the sign rule and the number of decimals.</summary>
        private decimal Check(decimal v)
        {
            if (!AcceptNegativeValue) v = Math.Abs(v);
            return Math.Round(v, _DigitsCount, MidpointRounding.AwayFromZero);
        }

        private string Format(decimal v, bool withSymbol)
        {
            string s = v.ToString("N" + _DigitsCount, CultureInfo.CurrentCulture);
            return withSymbol && _Symbol != "" ? s + " " + _Symbol : s;
        }

        private void ShowValue()
        {
            _Formatting = true;
            base.Text = Focused ? _Value.ToString("F" + _DigitsCount, CultureInfo.CurrentCulture) : Format(_Value, true);
            _Formatting = false;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            _Formatting = true;
            base.Text = _Value.ToString("F" + _DigitsCount, CultureInfo.CurrentCulture);
            _Formatting = false;
            SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            _Value = Check(Parse(base.Text));
            base.OnLeave(e);
            _Formatting = true;
            base.Text = Format(_Value, true);
            _Formatting = false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!(char.IsControl(c) || char.IsDigit(c) || c == ',' || c == '.' || (c == '-' && AcceptNegativeValue)))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
