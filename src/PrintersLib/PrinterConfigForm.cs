/*
 * Dialog that lists a default-printer entry followed by every installed printer, and stores the
 * choice in Config.PrinterName on Ok. An empty PrinterName and the default entry stand for each
 * other in both directions.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
	/// <summary>Configuration de l'imprimante des rapports.</summary>
	public partial class PrinterConfigForm : Form
	{
		private const string DefaultPrinter = "(Imprimante par défaut)";

		public PrinterConfigForm()
		{
			InitializeComponent();
			Cb_Printer.Items.Add(DefaultPrinter);
			foreach (string p in PrinterSettings.InstalledPrinters) Cb_Printer.Items.Add(p);
			Cb_Printer.Text = Config.PrinterName == "" ? DefaultPrinter : Config.PrinterName;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form; the caller saves to the registry only on OK.
			Config.PrinterName = Cb_Printer.Text == DefaultPrinter ? "" : Cb_Printer.Text;
			DialogResult = DialogResult.OK;
		}
	}
}
