using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
	/// <summary>Configuration de l'imprimante : imprimante, format du papier, orientation, marges.</summary>
	public partial class PrinterConfigForm : Form
	{
		private const string DefaultPrinter = "(Imprimante par défaut)";

		public PrinterConfigForm()
		{
			InitializeComponent();
			Cb_Printer.Items.Add(DefaultPrinter);
			foreach (string p in PrinterSettings.InstalledPrinters) Cb_Printer.Items.Add(p);
			Cb_Printer.Text = Config.PrinterName == "" ? DefaultPrinter : Config.PrinterName;
			Cb_Paper.Items.AddRange(new object[] { "A4", "A5", "A3", "Letter", "Legal" });
			Cb_Paper.Text = Config.PaperName;
			Radio_Landscape.Checked = Config.Landscape;
			Radio_Portrait.Checked = !Config.Landscape;
			Ed_MarginLeft.Value = Config.MarginLeft;
			Ed_MarginTop.Value = Config.MarginTop;
			Ed_MarginRight.Value = Config.MarginRight;
			Ed_MarginBottom.Value = Config.MarginBottom;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			Config.PrinterName = Cb_Printer.Text == DefaultPrinter ? "" : Cb_Printer.Text;
			Config.PaperName = Cb_Paper.Text;
			Config.Landscape = Radio_Landscape.Checked;
			Config.MarginLeft = (int)Ed_MarginLeft.Value;
			Config.MarginTop = (int)Ed_MarginTop.Value;
			Config.MarginRight = (int)Ed_MarginRight.Value;
			Config.MarginBottom = (int)Ed_MarginBottom.Value;
			DialogResult = DialogResult.OK;
		}
	}
}
