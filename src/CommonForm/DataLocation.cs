using System;
using System.IO;
using System.Windows.Forms;
using AppLib;
using Path = AppLib.Path;

namespace CommonForm
{
    /// <summary>
    /// Localisation des données: the data (database, pictures, documents, backups) lives either
    /// in the user's documents or beside the program (portable mode). Moving copies the current data
    /// to the other place when none is there yet, then reopens the database from it.
    /// </summary>
    public partial class DataLocation : Form
    {
        public DataLocation()
        {
            InitializeComponent();
            Rb_Root.Text += "\r\n" + DataDir(Path.DataLocationDir.Root);
            Rb_Application.Text += "\r\n" + DataDir(Path.DataLocationDir.Application);
            (AppData.DataLocationDir == Path.DataLocationDir.Application ? Rb_Application : Rb_Root).Checked = true;
            if (Path.GetDataLocationDirFromIniFile(Path.DataLocationDir.Root) == Path.GetDataLocationDirFromIniFile(Path.DataLocationDir.Application))
            {
                Rb_Root.Enabled = Rb_Application.Enabled = Btn_Ok.Enabled = false;
                Lab_Info.Text = "L'emplacement des données est fixé par le fichier " + System.IO.Path.GetFileNameWithoutExtension(SoftwareDesc.ExeFileName) + ".ini du programme.";
            }
        }

        /// <summary>The data folder used for a location.</summary>
        public static string DataDir(Path.DataLocationDir location)
        {
            Path.DataLocationDir current = AppData.DataLocationDir;
            try { AppData.DataLocationDir = location; return Path.DataBase(); }
            finally { AppData.DataLocationDir = current; }
        }

        /// <summary>
        /// Makes location the data location: copies the current data there when it holds no database
        /// yet, keeps the choice in the settings and reopens the database from there.
        /// </summary>
        public static void Move(Path.DataLocationDir location)
        {
            string source = Path.DataBase(), target = DataDir(location);
            string targetDb = target + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName;
            if (!File.Exists(targetDb))
            {
                CopyFolder(source, target, DataBaseLib.Location.DataBasePath());
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(targetDb));
                DataBaseLib.DB.NonQuery("VACUUM INTO @p0", targetDb);
            }
            // The choice is read from the registry at start-up; in portable mode the settings go to a file.
            RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
            AppData.Location.SetDataLoc(location);
            AppData.DataLocationDir = location;
            if (location == Path.DataLocationDir.Application) RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
            DataBaseLib.DB.Initialization();
            DataBaseLib.DBComboBox.DefaultComboBoxData(Path.DataModel() + "ComboBoxDefaultData.xml");
        }

        static void CopyFolder(string source, string target, string skip)
        {
            Directory.CreateDirectory(target);
            if (!Directory.Exists(source)) return;
            foreach (string f in Directory.GetFiles(source))
                if (!f.StartsWith(skip, StringComparison.Ordinal)) File.Copy(f, System.IO.Path.Combine(target, System.IO.Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(source)) CopyFolder(d, System.IO.Path.Combine(target, System.IO.Path.GetFileName(d)), skip);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Path.DataLocationDir location = Rb_Application.Checked ? Path.DataLocationDir.Application : Path.DataLocationDir.Root;
            if (location == AppData.DataLocationDir) { DialogResult = DialogResult.Cancel; return; }
            string target = DataDir(location);
            bool exists = File.Exists(target + Path.DataBaseSubDir() + SoftwareDesc.SoftDataBaseFileName);
            string question = exists
                ? "Des données existent déjà dans le dossier :\r\n" + target + "\r\n\r\nLe programme utilisera ces données. Les données actuelles restent dans leur dossier.\r\nConfirmez-vous le changement d'emplacement ?"
                : "Les données actuelles vont être copiées dans le dossier :\r\n" + target + "\r\n\r\nLe programme utilisera ensuite ce dossier.\r\nConfirmez-vous le changement d'emplacement ?";
            if (MessageBox.Show(question, "Localisation des données", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Move(location);
                Cursor = Cursors.Default;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Le changement d'emplacement des données a échoué.\r\n\r\n" + ex.Message, "Localisation des données", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
