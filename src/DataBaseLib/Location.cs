using System.IO;

namespace DataBaseLib
{
    /// <summary>
    /// Where the data files are: the database file and the images, attached files and backups
    /// folders, all under AppLib.Path.DataBase(). Folders end with the separator.
    /// </summary>
    public static class Location
    {
        static string Folder(string aName)
        {
            string dir = AppLib.Path.DataBase() + aName + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string DataBasePath() => AppLib.Path.DataBase() + AppLib.Path.DataBaseSubDir() + AppLib.SoftwareDesc.SoftDataBaseFileName;
        public static string DataImagesPath() => Folder("Images");
        public static string DataFilesPath() => Folder("Files");
        public static string DataBackupPath() => Folder("Backup");

        /// <summary>
        /// Full-size picture of a record, e.g. Images/Item12.jpg; for a report, "" when the record has none.
        /// </summary>
        public static string ImageFileName(string aTag, int aId, bool aForReport)
        {
            string file = DataImagesPath() + aTag + aId.ToString() + ".jpg";
            return aForReport && !File.Exists(file) ? "" : file;
        }
    }
}
