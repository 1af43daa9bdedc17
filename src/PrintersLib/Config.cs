using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
	/// <summary>
	/// Printer and page settings used by the reports, kept under "&lt;SoftwareRegKey&gt;\Config\Printer".
	/// PrinterName "" is the system's default printer; margins are in millimetres.
	/// </summary>
	public static class Config
	{
		public static string PrinterName = "";
		public static string PaperName = "A4";
		public static bool Landscape = false;
		public static int MarginLeft = 10, MarginTop = 10, MarginRight = 10, MarginBottom = 10;

		private static string Key { get { return AppLib.AppData.SoftwareRegKey + "\\Config\\Printer"; } }

		/// <summary>Reads the saved settings; throws when the saved printer is no longer installed.</summary>
		public static void Init()
		{
			PrinterName = RegistryLib.Value.Read(Key, "PrinterName", PrinterName);
			PaperName = RegistryLib.Value.Read(Key, "PaperName", PaperName);
			Landscape = RegistryLib.Value.Read(Key, "Landscape", Landscape);
			MarginLeft = RegistryLib.Value.Read(Key, "MarginLeft", MarginLeft);
			MarginTop = RegistryLib.Value.Read(Key, "MarginTop", MarginTop);
			MarginRight = RegistryLib.Value.Read(Key, "MarginRight", MarginRight);
			MarginBottom = RegistryLib.Value.Read(Key, "MarginBottom", MarginBottom);
			if (PrinterName != "")
			{
				foreach (string p in PrinterSettings.InstalledPrinters) if (p == PrinterName) return;
				throw new System.InvalidOperationException("L'imprimante « " + PrinterName + " » n'est pas installée.");
			}
		}

		public static void Save()
		{
			RegistryLib.Value.Write(Key, "PrinterName", PrinterName);
			RegistryLib.Value.Write(Key, "PaperName", PaperName);
			RegistryLib.Value.Write(Key, "Landscape", Landscape);
			RegistryLib.Value.Write(Key, "MarginLeft", MarginLeft);
			RegistryLib.Value.Write(Key, "MarginTop", MarginTop);
			RegistryLib.Value.Write(Key, "MarginRight", MarginRight);
			RegistryLib.Value.Write(Key, "MarginBottom", MarginBottom);
		}

		/// <summary>Choix de l'imprimante et de la mise en page ; enregistrés sur OK.</summary>
		public static void PrinterConfigDialog()
		{
			using (PrinterConfigForm f = new PrinterConfigForm())
			{
				if (f.ShowDialog() == DialogResult.OK) Save();
			}
		}
	}
}
