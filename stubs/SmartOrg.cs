// Stand-in for SmartOrg, the maker's separate organizer program (agenda and calendar dialogs),
// which cannot be had here: plain dialogs that show the current week and the current month.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SmartOrg.Dialog
{
    /// <summary>A page of days with a title and the buttons previous / current / next / close.</summary>
    abstract class DaysForm : Form
    {
        protected static readonly CultureInfo Fr = new CultureInfo("fr-FR");
        protected readonly Label Title = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 11F, FontStyle.Bold) };
        protected readonly TableLayoutPanel Days;

        protected DaysForm(string text, Size size, int rows, string previous, string current, string next)
        {
            Text = text;
            ClientSize = size;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Days = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = rows, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(Button("Fermer", (s, e) => Close()));
            bar.Controls.Add(Button(next, (s, e) => ShowPage(1)));
            bar.Controls.Add(Button(current, (s, e) => ShowPage(0)));
            bar.Controls.Add(Button(previous, (s, e) => ShowPage(-1)));
            for (int i = 0; i < 7; i++) Days.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 7));
            for (int i = 0; i < rows; i++) Days.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));
            Controls.Add(Days);
            Controls.Add(Title);
            Controls.Add(bar);
        }

        static Button Button(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        /// <summary>Shows the page aStep pages further (0: the page of today).</summary>
        protected abstract void ShowPage(int aStep);

        /// <summary>A day cell: today highlighted, week-end days greyed.</summary>
        protected Label Day(DateTime date, string text, ContentAlignment align)
        {
            Label l = new Label { Dock = DockStyle.Fill, TextAlign = align, Text = text };
            if (date == DateTime.Today) { l.BackColor = Color.LightSteelBlue; l.Font = new Font(Font, FontStyle.Bold); }
            else if (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday) l.BackColor = Color.WhiteSmoke;
            return l;
        }
    }

    public static class AgendaWeek
    {
        public static void Show(bool maximized, bool modal)
        {
            WeekForm f = new WeekForm();
            if (maximized) f.WindowState = FormWindowState.Maximized;
            if (modal) { f.ShowDialog(); f.Dispose(); } else f.Show();
        }

        class WeekForm : DaysForm
        {
            DateTime Monday;

            public WeekForm() : base("Agenda de la semaine", new Size(860, 420), 1, "< Semaine précédente", "Cette semaine", "Semaine suivante >") { ShowPage(0); }

            protected override void ShowPage(int aStep)
            {
                DateTime day = aStep == 0 ? DateTime.Today : Monday.AddDays(7 * aStep);
                Monday = day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));
                int week = Fr.Calendar.GetWeekOfYear(Monday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                Title.Text = "Semaine " + week.ToString() + " : du " + Monday.ToString("d MMMM yyyy", Fr) + " au " + Monday.AddDays(6).ToString("d MMMM yyyy", Fr);
                Days.Controls.Clear();
                for (int i = 0; i < 7; i++)
                {
                    DateTime d = Monday.AddDays(i);
                    Label l = Day(d, Fr.TextInfo.ToTitleCase(d.ToString("dddd", Fr)) + "\r\n" + d.ToString("d MMMM", Fr), ContentAlignment.TopCenter);
                    l.Padding = new Padding(0, 8, 0, 0);
                    Days.Controls.Add(l, i, 0);
                }
            }
        }
    }

    public static class AgendaCalandar
    {
        public static void Show(bool maximized)
        {
            using (MonthForm f = new MonthForm())
            {
                if (maximized) f.WindowState = FormWindowState.Maximized;
                f.ShowDialog();
            }
        }

        class MonthForm : DaysForm
        {
            DateTime Month;

            public MonthForm() : base("Calendrier", new Size(460, 330), 7, "< Mois précédent", "Ce mois", "Mois suivant >") { ShowPage(0); }

            protected override void ShowPage(int aStep)
            {
                DateTime day = aStep == 0 ? DateTime.Today : Month.AddMonths(aStep);
                Month = new DateTime(day.Year, day.Month, 1);
                Title.Text = Fr.TextInfo.ToTitleCase(Month.ToString("MMMM yyyy", Fr));
                Days.Controls.Clear();
                for (int i = 0; i < 7; i++)
                    Days.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font, FontStyle.Bold), Text = Fr.DateTimeFormat.AbbreviatedDayNames[(i + 1) % 7] }, i, 0);
                int offset = ((int)Month.DayOfWeek + 6) % 7;
                for (int d = 0; d < DateTime.DaysInMonth(Month.Year, Month.Month); d++)
                    Days.Controls.Add(Day(Month.AddDays(d), (d + 1).ToString(), ContentAlignment.MiddleCenter), (offset + d) % 7, 1 + (offset + d) / 7);
            }
        }
    }
}
