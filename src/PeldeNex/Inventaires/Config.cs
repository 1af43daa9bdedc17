/*
 * Keeps application preferences in static fields and copies them to and from registry values under
 * the software key. The values are split between Config\\Properties and Config\\MainForm. Load
 * overwrites the fields from the registry, callers change the fields in between, and Save writes
 * them back.
 */
using CommonLib;

namespace PeldeNex.Inventaires {
	public class Config {
		public static bool ShowAds = true;
		public static bool LaunchWebSite = true;

		public static bool HideDataBaseLocationInfoMsg = false;
		public static bool HideDataBaseBackupInfoMsg = false;

		public static int MainFormInfo = 1;
		public static int MainFormGraph = 1;
	
		public static bool SaveMainFormPosition = true;
		public static bool MainFormMaximized = false;
		/// <summary>
		/// Stored main window size, which is 0 until Load reads a saved value.
		/// </summary>
		public static int MainFormWidth = 0;
		public static int MainFormHeight = 0;

		/// <summary>
		/// Each read passes the field's current value as the fallback. When Load runs before any
		/// assignment, the initializers above therefore act as defaults.
		/// </summary>
		public static void Load() {
            ShowAds = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
			LaunchWebSite = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);
			
			MainFormInfo = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);

			MainFormMaximized = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
			MainFormHeight = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
			MainFormWidth = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
			SaveMainFormPosition = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", SaveMainFormPosition);
        }

		/// <summary>
		/// Each write uses the same key path and value name as the matching read in Load.
		/// </summary>
		public static void Save() {
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);

			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);

			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
        }
	}
}
