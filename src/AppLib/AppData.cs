using System.IO;

namespace AppLib
{
    /// <summary>State of the running program and where its data lives.</summary>
    public static class AppData
    {
        /// <summary>Id of the open folder (USERFILE row), -1 when none is open.</summary>
        public static int Id_File { get; set; } = -1;

        /// <summary>Key of the program's settings (RegistryLib, under HKCU\Software).</summary>
        public static string SoftwareRegKey => "VelviRel Software Development\\" + SoftwareDesc.SoftName;

        public static Path.DataLocationDir DataLocationDir { get; set; } = Path.DataLocationDir.Root;

        /// <summary>Folder chosen to hold the data instead of the user's documents ("" = documents).</summary>
        public static string DataDirectory { get; set; } = "";

        /// <summary>Set when the anti-piracy checks fail.</summary>
        public static bool bart { get; set; }

        /// <summary>Whether a failed check (bart) may close the program.</summary>
        public static bool CloseBart { get; } = true;

        /// <summary>Copies the folder aSource with everything in it into aDestination.</summary>
        public static void Copy(string aSource, string aDestination)
        {
            Directory.CreateDirectory(aDestination);
            foreach (string f in Directory.GetFiles(aSource)) File.Copy(f, System.IO.Path.Combine(aDestination, System.IO.Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(aSource)) Copy(d, System.IO.Path.Combine(aDestination, System.IO.Path.GetFileName(d)));
        }

        /// <summary>
        /// The data folder and location kept in the settings, under &lt;key&gt;\Data (values
        /// Directory, Location and ReIndex); another product's key may be read.
        /// </summary>
        public static class Location
        {
            static string Key(string aRegKeyBase) => aRegKeyBase + "\\Data";

            public static string GetDataDir() => GetDataDir(SoftwareRegKey);
            public static string GetDataDir(string aRegKeyBase) => RegistryLib.Value.Read(Key(aRegKeyBase), "Directory", "");
            public static void SetDataDir(string aDirectory) => RegistryLib.Value.Write(Key(SoftwareRegKey), "Directory", aDirectory);

            public static Path.DataLocationDir GetDataLoc() => GetDataLoc(SoftwareRegKey);
            public static Path.DataLocationDir GetDataLoc(string aRegKeyBase)
            {
                return RegistryLib.Value.Read(Key(aRegKeyBase), "Location", "") == Path.DataLocationDir.Application.ToString() ? Path.DataLocationDir.Application : Path.DataLocationDir.Root;
            }
            public static void SetDataLoc(Path.DataLocationDir aLocation) => RegistryLib.Value.Write(Key(SoftwareRegKey), "Location", aLocation.ToString());

            public static void SetDataDirReIndex(bool aValue) => RegistryLib.Value.Write(Key(SoftwareRegKey), "ReIndex", aValue);
        }

        public static class Properties
        {
            /// <summary>The same folder settings as PeldeNex.Inventaires.AppProperties.Get.</summary>
            public static class Get
            {
                public static bool FormQueryMaximized() => DataBaseLib.BDObject.GetBoolValue(Id_File, "Form", "QueryMaximized", false);
                public static bool FormChartMaximized() => DataBaseLib.BDObject.GetBoolValue(Id_File, "Form", "ChartMaximized", false);
            }
        }
    }
}
