/*
 * Holds a date range in two pickers and keeps the start no later than the end. Every change,
 * whether typed by the user or assigned by code, passes through the MinDateValue or MaxDateValue
 * setter. The setter moves the other end when needed and writes both pickers through SetRange.
 * While SetRange writes, _Setting blocks the pickers' own ValueChanged handlers from re-entering,
 * and DateChanged is raised once per SetRange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Range of two dates "Du ... Au ..." (search criteria). The range stays ordered: a start after the
    /// end moves the end to it, an end before the start moves the start to it.
    /// </summary>
    public class DateTimeSpan : UserControl
    {
        public delegate void DateChangedHandler(object sender, EventArgs e);
        public event DateChangedHandler DateChanged;

        private readonly Label Lab_Min = new Label { Text = "Du", AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(0, 0), Size = new Size(15, 20) };
        private readonly ModDateTimePicker Ed_Min = new ModDateTimePicker { HideTitle = true, Format = DateTimePickerFormat.Short, Location = new Point(15, 0), Width = 95 };
        private readonly Label Lab_Max = new Label { Text = "Au", AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Location = new Point(115, 0), Size = new Size(15, 20) };
        private readonly ModDateTimePicker Ed_Max = new ModDateTimePicker { HideTitle = true, Format = DateTimePickerFormat.Short, Location = new Point(130, 0), Width = 95 };
        /// <summary>
        /// True while SetRange writes both pickers, so their change events do not run the setters
        /// again.
        /// </summary>
        private bool _Setting;

        public DateTimeSpan()
        {
            // Assigning the property its own value applies the ordering rule to a date the user
            // picked.
            Ed_Min.ValueChanged += (s, e) => { if (!_Setting) MinDateValue = MinDateValue; };
            Ed_Max.ValueChanged += (s, e) => { if (!_Setting) MaxDateValue = MaxDateValue; };
            Controls.AddRange(new Control[] { Lab_Min, Ed_Min, Lab_Max, Ed_Max });
            Size = new Size(228, 20);
        }

        public bool EventsEnabled { get; set; } = true;

        /// <summary>
        /// Example: with the end at 01/05, setting the start to 10/05 sets both to 10/05.
        /// </summary>
        public DateTime MinDateValue { get { return Convert.ToDateTime(Ed_Min.Value); } set { SetRange(value, MaxDateValue < value ? value : MaxDateValue); } }
        /// <summary>
        /// Example: with the start at 10/05, setting the end to 01/05 sets both to 01/05.
        /// </summary>
        public DateTime MaxDateValue { get { return Convert.ToDateTime(Ed_Max.Value); } set { SetRange(MinDateValue > value ? value : MinDateValue, value); } }

        /// <summary>
        /// DateChanged is raised on every call, even when neither date changed.
        /// </summary>
        private void SetRange(DateTime min, DateTime max)
        {
            _Setting = true;
            Ed_Min.Value = min; Ed_Max.Value = max;
            _Setting = false;
            DateChanged?.Invoke(this, EventArgs.Empty);
        }

        public DateTimePickerFormat Format { get { return Ed_Min.Format; } set { Ed_Min.Format = value; Ed_Max.Format = value; } }
        public string CustomFormat { get { return Ed_Min.CustomFormat; } set { Ed_Min.CustomFormat = value; Ed_Max.CustomFormat = value; } }
        public Font DateFont { get { return Ed_Min.DateFont; } set { Ed_Min.DateFont = value; Ed_Max.DateFont = value; } }
        public string Title { get; set; }
        public bool HideTitle { get; set; }
        public string MinTitle { get { return Lab_Min.Text; } set { Lab_Min.Text = value; } }
        public string MaxTitle { get { return Lab_Max.Text; } set { Lab_Max.Text = value; } }
        public bool HideTitles { get; set; }
        public bool HideMinLab { get; set; }
        public bool HideMaxLab { get; set; }
        public int MinLabLeft { get { return Lab_Min.Left; } set { Lab_Min.Left = value; } }
        public int MaxLabLeft { get { return Lab_Max.Left; } set { Lab_Max.Left = value; } }
        /// <summary>
        /// The label is widened up to the picker's new left edge. For example, with the label at 0
        /// and the picker moved to 20, the label becomes 20 wide.
        /// </summary>
        public int MinEdLeft { get { return Ed_Min.Left; } set { Ed_Min.Left = value; Lab_Min.Width = value - Lab_Min.Left; } }
        /// <summary>
        /// Same as MinEdLeft, for the end label and picker.
        /// </summary>
        public int MaxEdLeft { get { return Ed_Max.Left; } set { Ed_Max.Left = value; Lab_Max.Width = value - Lab_Max.Left; } }
        public int MinEdWidth { get { return Ed_Min.Width; } set { Ed_Min.Width = value; } }
        public int MaxEdWidth { get { return Ed_Max.Width; } set { Ed_Max.Width = value; } }
        public bool ReadOnly { get; set; }
    }
}
