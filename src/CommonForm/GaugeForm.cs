using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Progress window of the long jobs (imports, duplication): the caller shows the panels and
    /// labels it needs and moves ProgressBar1; the form shows its title and the count reached.
    /// </summary>
    public partial class GaugeForm : Form
    {
        public GaugeForm()
        {
            InitializeComponent();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Lab_Info1.Text = Text;
        }

        private void Timer_Refresh_Tick(object sender, EventArgs e)
        {
            Lab_Info3.Text = "Traitement en cours : " + ProgressBar1.Value.ToString() + " / " + ProgressBar1.Maximum.ToString();
            Lab_Info4.Text = ProgressBar2.Value.ToString() + " / " + ProgressBar2.Maximum.ToString();
        }
    }
}
