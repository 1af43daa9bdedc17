/*
 * Holds a decimal range in two numeric boxes, cached in _Min and _Max. Typing updates the cache of
 * the focused box and raises ValueChanged right away, but the ordering rule is applied only when
 * that box loses focus. Code that sets MinValue or MaxValue is ordered at once. SetRange writes
 * the cache and both boxes together, uses _Setting to mute their TextChanged handlers, and raises
 * ValueChanged only when a bound really changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Range of two decimal values "min à max" (search criteria). The range stays ordered: raising the
    /// minimum above the maximum raises the maximum with it, and lowering the maximum lowers the minimum.
    /// </summary>
    public class DecimalSpan : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        private readonly NumericTextBox Ed_Min = new NumericTextBox { AcceptNegativeValue = true, Location = new Point(0, 0), Width = 50 };
        private readonly Label Lab_Operator = new Label { Text = "à", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Location = new Point(50, 0), Size = new Size(20, 20) };
        private readonly NumericTextBox Ed_Max = new NumericTextBox { AcceptNegativeValue = true, Location = new Point(70, 0), Width = 50 };
        /// <summary>
        /// True while SetRange writes both boxes, so their TextChanged handlers stay silent.
        /// </summary>
        private bool _Setting;

        public DecimalSpan()
        {
            // Only text changes while the box has focus count as user input. The value is cached
            // and reported unordered until focus leaves.
            Ed_Min.TextChanged += (s, e) => { if (!_Setting && Ed_Min.Focused) { _Min = Ed_Min.Value; ValueChanged?.Invoke(this, e); } };
            Ed_Max.TextChanged += (s, e) => { if (!_Setting && Ed_Max.Focused) { _Max = Ed_Max.Value; ValueChanged?.Invoke(this, e); } };
            // Example: with a minimum of 5 and a maximum of 3, leaving the minimum box makes the
            // range 5 to 5.
            Ed_Min.Leave += (s, e) => SetRange(Ed_Min.Value, Math.Max(Ed_Min.Value, Ed_Max.Value));
            // Example: with a minimum of 4, typing 2 as the maximum and leaving the box makes the
            // range 2 to 2.
            Ed_Max.Leave += (s, e) => SetRange(Math.Min(Ed_Min.Value, Ed_Max.Value), Ed_Max.Value);
            Controls.AddRange(new Control[] { Ed_Min, Lab_Operator, Ed_Max });
            Size = new Size(120, 20);
        }

        private decimal _Min, _Max;
        /// <summary>
        /// Example: setting 10 while the maximum is 8 gives 10 to 10.
        /// </summary>
        public decimal MinValue { get { return _Min; } set { SetRange(value, Math.Max(value, _Max)); } }
        /// <summary>
        /// Example: setting 3 while the minimum is 6 gives 3 to 3.
        /// </summary>
        public decimal MaxValue { get { return _Max; } set { SetRange(Math.Min(_Min, value), value); } }

        private void SetRange(decimal min, decimal max)
        {
            // Compared before the cache is overwritten. After typing, the cache already holds the
            // typed value, so leaving the box raises nothing unless the other bound moved.
            bool changed = min != _Min || max != _Max;
            _Setting = true;
            _Min = min; _Max = max;
            Ed_Min.Value = min; Ed_Max.Value = max;
            _Setting = false;
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public string Title { get; set; }
        public bool HideTitle { get; set; }
        public string Symbol { get { return Ed_Min.Symbol; } set { Ed_Min.Symbol = value; Ed_Max.Symbol = value; } }
        public Font NumericFont { get { return Ed_Min.Font; } set { Ed_Min.Font = value; Ed_Max.Font = value; Lab_Operator.Font = value; } }
        public int MinEdLeft { get { return Ed_Min.Left; } set { Ed_Min.Left = value; } }
        public int MinEdWidth { get { return Ed_Min.Width; } set { Ed_Min.Width = value; } }
        public int MaxEdLeft { get { return Ed_Max.Left; } set { Ed_Max.Left = value; } }
        public int MaxEdWidth { get { return Ed_Max.Width; } set { Ed_Max.Width = value; } }
        /// <summary>
        /// The label stretches up to the maximum box. For example, with the label at 50 and Ed_Max
        /// at 70, it is 20 wide.
        /// </summary>
        public int OperatorLabLeft { get { return Lab_Operator.Left; } set { Lab_Operator.Left = value; Lab_Operator.Width = Ed_Max.Left - value; } }
        public bool ReadOnly { get; set; }
    }
}
