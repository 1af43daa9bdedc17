using System;
using System.IO;
using AppLib;
using DataBaseLib;
using Xunit;

// The program keeps its state in statics (open database, AppData.Id_File ...): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>
    /// Gives a test its own empty data location and a new database prepared by the program's own
    /// start-up steps (fMain_Load), then removes it. Mono reads HOME once at start, so instead of
    /// HOME the user's documents are replaced by the program's own data-folder setting
    /// (AppData.DataDirectory = Home) and the settings go to Config.xml in the data folder
    /// (RegistryLib XmlFile mode), both under Home.
    ///   using (var env = new TestEnvironment()) { int id = env.CreateFolder(); ... }
    /// </summary>
    public sealed class TestEnvironment : IDisposable
    {
        /// <summary>The test's own empty folder, standing for the user's documents.</summary>
        public string Home { get; }

        public TestEnvironment()
        {
            Home = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "inventaires-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);

            SoftwareDesc.Initialize("108142", "PeldeNex Inventaires", "Réalisez l'inventaire de vos biens personnels",
                "inventaires.exe", "inventaires.db", "", typeof(AppData).Assembly.GetName().Version.ToString(), "39,90", "", "", TLicence.Shareware,
                "https://www.vendor.example/product-page", "contact@vendor.example");
            AppData.Id_File = -1;
            AppLib.Path.DataSubDirName = "Données PeldeNex Software";
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
            AppData.DataDirectory = Home;
            RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;

            // The data steps of fMain_Load, in its order.
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            AppLib.Application.FirstLaunch = !File.Exists(Location.DataBasePath());
            AppLib.DataBase.Prepare();
            DB.Initialization();
            DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");
            DBCustomLab.UseFileId = true;
            DBComboBox.UseFileId = true;
            UpDate.Execute();
            AppProperties.Set();
        }

        /// <summary>Adds a folder (USERFILE row) with this title, opens it and returns its Id.</summary>
        public int CreateFolder(string title = "Dossier de test")
        {
            int id = DB.Tools.AddNewEmptyRecord("USERFILE");
            DB.Direct.SetField("USERFILE", "Title", id, title);
            DB.Direct.SetField("USERFILE", "Add_Date", id, DateTime.Now);
            DB.Direct.SetField("USERFILE", "Mod_Date", id, DateTime.Now);
            OpenFolder(id);
            return id;
        }

        /// <summary>Opens a folder as fMain.OpenFile does (AppData.Id_File, properties, default lists).</summary>
        public void OpenFolder(int id)
        {
            AppData.Id_File = id;
            AppProperties.Set();
            DBComboBox.DefaultComboBoxData(id);
            DBCustomLab.AddDefault(id);
        }

        public void Dispose()
        {
            AppData.Id_File = -1;
            DB.Connection.Close();
            AppData.DataDirectory = "";
            RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
            Directory.Delete(Home, true);
        }
    }
}
