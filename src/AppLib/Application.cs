using System.IO;

namespace AppLib
{
    public static class Application
    {
        /// <summary>True when the program started without a database file.</summary>
        public static bool FirstLaunch { get; set; }
    }

    public static class DataBase
    {
        /// <summary>True when the database holds the demonstration data.</summary>
        public static bool DM { get; set; }

        /// <summary>Creates the data folders (database, images, files, backups).</summary>
        public static void Prepare()
        {
            Directory.CreateDirectory(Path.DataBase() + Path.DataBaseSubDir());
            DataBaseLib.Location.DataImagesPath();
            DataBaseLib.Location.DataFilesPath();
            DataBaseLib.Location.DataBackupPath();
        }
    }

    /// <summary>Usage counters kept in the settings under &lt;key&gt;\Execute.</summary>
    public static class Execute
    {
        static string Key => AppData.SoftwareRegKey + "\\Execute";

        /// <summary>Counts the dialogs and reports opened.</summary>
        public static void OpenDlg() => RegistryLib.Value.Write(Key, "OpenDlg", RegistryLib.Value.Read(Key, "OpenDlg", 0) + 1);

        /// <summary>Counts the program runs.</summary>
        public static void Inc() => RegistryLib.Value.Write(Key, "Count", RegistryLib.Value.Read(Key, "Count", 0) + 1);

        /// <summary>Records the version that ran last (the key, never valid in this build, is not kept).</summary>
        public static void Version(string aKey) => RegistryLib.Value.Write(Key, "Version", SoftwareDesc.Version);
    }

    public static class Misc
    {
        public static void MyDebug(string aText) => System.Diagnostics.Debug.WriteLine(aText);
    }
}
