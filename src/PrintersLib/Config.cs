using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
	/// <summary>
	/// Printer of the reports, kept under "&lt;SoftwareRegKey&gt;\Config\Printer";
	/// PrinterName "" is the system's default printer.
	/// </summary>
	public static class Config
	{
		public static string PrinterName = "";

		private static string Key { get { return AppLib.AppData.SoftwareRegKey + "\\Config\\Printer"; } }

		/// <summary>Reads the saved printer; throws when it is no longer installed.</summary>
		public static void Init()
		{
			PrinterName = RegistryLib.Value.Read(Key, "PrinterName", PrinterName);
			if (PrinterName != "")
			{
				foreach (string p in PrinterSettings.InstalledPrinters) if (p == PrinterName) return;
				throw new System.InvalidOperationException("L'imprimante « " + PrinterName + " » n'est pas installée.");
			}
		}

		public static void Save()
		{
			RegistryLib.Value.Write(Key, "PrinterName", PrinterName);
		}

		/// <summary>Choix de l'imprimante ; enregistré sur OK.</summary>
		public static void PrinterConfigDialog()
		{
			using (PrinterConfigForm f = new PrinterConfigForm())
			{
				if (f.ShowDialog() == DialogResult.OK) Save();
			}
		}
	}
}
