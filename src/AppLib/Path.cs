using System;
using System.IO;
using static CommonLib.Directories;

namespace AppLib
{
    /// <summary>
    /// The program's folders; each ends with the separator. The data folder is
    /// &lt;root&gt;/&lt;DataSubDirName&gt;/&lt;SoftName&gt;/Data/, the root being AppData.DataDirectory when one
    /// was chosen, else the user's documents; in portable mode (DataLocationDir.Application) it is
    /// &lt;exe folder&gt;/Data/.
    /// </summary>
    public static class Path
    {
        public enum DataLocationDir { Root, Application }

        public static string DataSubDirName { get; set; } = "Données PeldeNex Software";

        /// <summary>The folder of the program (inventaires.exe; where it was loaded from, even when shadow-copied).</summary>
        public static string Software() => AddAntiSlashAtEndPath(System.IO.Path.GetDirectoryName(new Uri(typeof(Path).Assembly.CodeBase).LocalPath));

        /// <summary>The XML model files shipped in the program's DataModel folder.</summary>
        public static string DataModel() => AddAntiSlashAtEndPath(System.IO.Path.Combine(Software(), "DataModel"));

        public static string DataBase()
        {
            if (AppData.DataLocationDir == DataLocationDir.Application) return AddAntiSlashAtEndPath(System.IO.Path.Combine(Software(), "Data"));
            string root = string.IsNullOrEmpty(AppData.DataDirectory) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : AppData.DataDirectory;
            return AddAntiSlashAtEndPath(System.IO.Path.Combine(root, DataSubDirName, SoftwareDesc.SoftName, "Data"));
        }

        /// <summary>Sub-folder of DataBase() holding the database file.</summary>
        public static string DataBaseSubDir() => AddAntiSlashAtEndPath("DataBase");

        /// <summary>
        /// Reads "DataLocation=Application" or "DataLocation=Root" from inventaires.ini beside the
        /// program; aDefault when the file or the line is absent.
        /// </summary>
        public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir aDefault)
        {
            string ini = Software() + System.IO.Path.GetFileNameWithoutExtension(SoftwareDesc.ExeFileName) + ".ini";
            if (!File.Exists(ini)) return aDefault;
            foreach (string line in File.ReadAllLines(ini))
            {
                string[] kv = line.Split(new[] { '=' }, 2);
                if (kv.Length == 2 && kv[0].Trim().Equals("DataLocation", StringComparison.OrdinalIgnoreCase)
                    && Enum.TryParse(kv[1].Trim(), true, out DataLocationDir value)) return value;
            }
            return aDefault;
        }
    }
}
