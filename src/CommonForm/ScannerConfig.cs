/*
 * Lets the user pick a TWAIN source, resolution, colour mode and driver interface flag, starting
 * from ScannerLib.Config and writing back to it. The Twain32 instance is opened in the constructor
 * and queried for source names, then for that source's resolutions on each source change. It is
 * disposed when the form closes. Settings are written only on Ok, and only once a source is
 * selected.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Configuration du scanner : source TWAIN, résolution, couleurs, interface du pilote.
    /// </summary>
    public partial class ScannerConfig : Form
    {
        private readonly Saraff.Twain.Twain32 Twain = new Saraff.Twain.Twain32();

        public ScannerConfig()
        {
            InitializeComponent();
            Twain.OpenDSM();
            for (int i = 0; i < Twain.SourcesCount; i++) Cb_Source.Items.Add(Twain.GetSourceProductName(i));
            // Selects the saved source, or the first one when the saved name is not listed. With
            // no sources both values are -1, so nothing is selected.
            Cb_Source.SelectedIndex = Math.Max(Cb_Source.Items.IndexOf(ScannerLib.Config.SourceName), Cb_Source.Items.Count > 0 ? 0 : -1);
            Cb_PixelType.SelectedIndex = (int)ScannerLib.Config.PixelType;
            CheckBox_ShowUI.Checked = ScannerLib.Config.ShowUI;
        }

        private void Cb_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cb_Resolution.Items.Clear();
            foreach (int r in Twain.GetResolutions(Cb_Source.SelectedIndex)) Cb_Resolution.Items.Add(r);
            // The saved resolution stays selected when the new source lists it; otherwise the
            // first listed resolution is taken, and an empty list leaves none.
            Cb_Resolution.SelectedItem = ScannerLib.Config.Resolution;
            if (Cb_Resolution.SelectedIndex == -1 && Cb_Resolution.Items.Count > 0) Cb_Resolution.SelectedIndex = 0;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (Cb_Source.SelectedIndex == -1)
            {
                MessageBox.Show("Aucun scanner TWAIN n'est installé.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ScannerLib.Config.SourceName = Cb_Source.Text;
            ScannerLib.Config.Resolution = (int)Cb_Resolution.SelectedItem;
            ScannerLib.Config.PixelType = (ScannerLib.TPixelType)Cb_PixelType.SelectedIndex;
            ScannerLib.Config.ShowUI = CheckBox_ShowUI.Checked;
            DialogResult = DialogResult.OK;
        }

        private void Enter_FormClosed(object sender, FormClosedEventArgs e)
        {
            Twain.Dispose();
        }
    }
}
