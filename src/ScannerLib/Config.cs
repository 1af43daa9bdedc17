namespace ScannerLib
{
	public enum TPixelType { BlackWhite = 0, Gray = 1, Color = 2 }

	/// <summary>Scanner settings (TWAIN source, resolution, colours), saved per product name.</summary>
	public static class Config
	{
		public static string SourceName = "";
		public static int Resolution = 200;
		public static TPixelType PixelType = TPixelType.Color;
		public static bool ShowUI = false;

		/// <summary>
		/// One key per product, so programs sharing this library keep separate scanner settings.
		/// </summary>
		private static string Key(string ASoftName) { return "ScannerLib\\" + ASoftName; }

		/// <summary>
		/// Current field values serve as defaults, so a missing setting keeps its previous value.
		/// </summary>
		public static void Load(string ASoftName)
		{
			SourceName = RegistryLib.Value.Read(Key(ASoftName), "SourceName", SourceName);
			Resolution = RegistryLib.Value.Read(Key(ASoftName), "Resolution", Resolution);
			// Stored as its int value: 0 for black and white, 1 for gray, 2 for colour.
			PixelType = (TPixelType)RegistryLib.Value.Read(Key(ASoftName), "PixelType", (int)PixelType);
			ShowUI = RegistryLib.Value.Read(Key(ASoftName), "ShowUI", ShowUI);
		}

		public static void Save(string ASoftName)
		{
			RegistryLib.Value.Write(Key(ASoftName), "SourceName", SourceName);
			RegistryLib.Value.Write(Key(ASoftName), "Resolution", Resolution);
			RegistryLib.Value.Write(Key(ASoftName), "PixelType", (int)PixelType);
			RegistryLib.Value.Write(Key(ASoftName), "ShowUI", ShowUI);
		}
	}
}
