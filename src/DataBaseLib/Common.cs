using System;
using System.IO;

namespace DataBaseLib
{
    public static class Common
    {
        /// <summary>
        /// The .NET type named by the DataType of a field model: a System type name ("String",
        /// "Int32", "Decimal", "DateTime", "Boolean", "Double") or Text, Integer, Int, Currency,
        /// Float, Date, Bool. Anything else is a string.
        /// </summary>
        public static Type StrTypeToDataType(string aTypeName)
        {
            switch ((aTypeName ?? "").Trim().ToLowerInvariant())
            {
                case "text": return typeof(string);
                case "integer": case "int": return typeof(int);
                case "currency": return typeof(decimal);
                case "float": return typeof(double);
                case "date": return typeof(DateTime);
                case "bool": return typeof(bool);
            }
            return Type.GetType("System." + (aTypeName ?? "").Trim(), false, true) ?? typeof(string);
        }

        /// <summary>
        /// Folder of the system temporary directory where attached documents are written to be
        /// opened; it ends with the separator.
        /// </summary>
        public static string DocTempDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), AppLib.SoftwareDesc.SoftName + " Documents") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Deletes the documents written to DocTempDirectory (on exit).</summary>
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            foreach (string f in Directory.GetFiles(DocTempDirectory()))
            {
                try { File.Delete(f); }
                catch (IOException) { }   // a document still open in another program stays
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
