// Stand-in for SmartOrg, the maker's separate organizer program (agenda and calendar dialogs),
// which cannot be had here: plain dialogs that show the current week and the current month.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SmartOrg.Dialog
{
    public static class AgendaWeek
    {
        public static void Show(bool maximized, bool modal)
        {
            WeekForm f = new WeekForm();
            if (maximized) f.WindowState = FormWindowState.Maximized;
            if (modal) { f.ShowDialog(); f.Dispose(); } else f.Show();
        }

        class WeekForm : Form
        {
            static readonly CultureInfo Fr = new CultureInfo("fr-FR");
            readonly Label Title = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 11F, FontStyle.Bold) };
            readonly TableLayoutPanel Days = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 1, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
            DateTime Monday;

            public WeekForm()
            {
                Text = "Agenda de la semaine";
                ClientSize = new Size(860, 420);
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                bar.Controls.Add(Button("Fermer", (s, e) => Close()));
                bar.Controls.Add(Button("Semaine suivante >", (s, e) => SetWeek(Monday.AddDays(7))));
                bar.Controls.Add(Button("Cette semaine", (s, e) => SetWeek(DateTime.Today)));
                bar.Controls.Add(Button("< Semaine précédente", (s, e) => SetWeek(Monday.AddDays(-7))));
                for (int i = 0; i < 7; i++) Days.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 7));
                Days.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                Controls.Add(Days);
                Controls.Add(Title);
                Controls.Add(bar);
                SetWeek(DateTime.Today);
            }

            static Button Button(string text, EventHandler click)
            {
                Button b = new Button { Text = text, AutoSize = true };
                b.Click += click;
                return b;
            }

            void SetWeek(DateTime day)
            {
                Monday = day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));
                int week = Fr.Calendar.GetWeekOfYear(Monday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                Title.Text = "Semaine " + week.ToString() + " : du " + Monday.ToString("d MMMM yyyy", Fr) + " au " + Monday.AddDays(6).ToString("d MMMM yyyy", Fr);
                Days.Controls.Clear();
                for (int i = 0; i < 7; i++)
                {
                    DateTime d = Monday.AddDays(i);
                    Label l = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter, Padding = new Padding(0, 8, 0, 0), Text = Fr.TextInfo.ToTitleCase(d.ToString("dddd", Fr)) + "\r\n" + d.ToString("d MMMM", Fr) };
                    if (d == DateTime.Today) { l.BackColor = Color.LightSteelBlue; l.Font = new Font(Font, FontStyle.Bold); }
                    else if (i >= 5) l.BackColor = Color.WhiteSmoke;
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

        class MonthForm : Form
        {
            static readonly CultureInfo Fr = new CultureInfo("fr-FR");
            readonly Label Title = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 11F, FontStyle.Bold) };
            readonly TableLayoutPanel Days = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 7, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
            DateTime Month;

            public MonthForm()
            {
                Text = "Calendrier";
                ClientSize = new Size(460, 330);
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                foreach (var b in new[] { Tuple.Create("Fermer", 0), Tuple.Create("Mois suivant >", 1), Tuple.Create("Ce mois", 2), Tuple.Create("< Mois précédent", -1) })
                {
                    Button btn = new Button { Text = b.Item1, AutoSize = true };
                    int move = b.Item2;
                    btn.Click += (s, e) => { if (move == 0) Close(); else SetMonth(move == 2 ? DateTime.Today : Month.AddMonths(move)); };
                    bar.Controls.Add(btn);
                }
                for (int i = 0; i < 7; i++) { Days.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 7)); Days.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / 7)); }
                Controls.Add(Days);
                Controls.Add(Title);
                Controls.Add(bar);
                SetMonth(DateTime.Today);
            }

            void SetMonth(DateTime day)
            {
                Month = new DateTime(day.Year, day.Month, 1);
                Title.Text = Fr.TextInfo.ToTitleCase(Month.ToString("MMMM yyyy", Fr));
                Days.Controls.Clear();
                for (int i = 0; i < 7; i++)
                    Days.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font, FontStyle.Bold), Text = Fr.DateTimeFormat.AbbreviatedDayNames[(i + 1) % 7] }, i, 0);
                int offset = ((int)Month.DayOfWeek + 6) % 7;
                for (int d = 0; d < DateTime.DaysInMonth(Month.Year, Month.Month); d++)
                {
                    DateTime date = Month.AddDays(d);
                    Label l = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = (d + 1).ToString() };
                    if (date == DateTime.Today) { l.BackColor = Color.LightSteelBlue; l.Font = new Font(Font, FontStyle.Bold); }
                    else if ((offset + d) % 7 >= 5) l.BackColor = Color.WhiteSmoke;
                    Days.Controls.Add(l, (offset + d) % 7, 1 + (offset + d) / 7);
                }
            }
        }
    }
}
