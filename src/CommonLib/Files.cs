using System;
using System.IO;

namespace CommonLib
{
    public static class Files
    {
        public static void DeleteExistingFile(string aFileName)
        {
            if (File.Exists(aFileName)) File.Delete(aFileName);
        }

        /// <summary>Deletes the files of aDirectory matching aPattern (e.g. "*.jpg"); sub-folders stay.</summary>
        public static void DeleteAllFilesInDir(string aDirectory, string aPattern)
        {
            if (!Directory.Exists(aDirectory)) return;
            foreach (string f in Directory.GetFiles(aDirectory, aPattern)) File.Delete(f);
        }
    }
}
