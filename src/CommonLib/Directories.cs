/*
 * Guarantees that a folder path ends with the platform's directory separator.
 */
using System.IO;

namespace CommonLib
{
    public static class Directories
    {
        /// <summary>The folder path ending with the separator.</summary>
        public static string AddAntiSlashAtEndPath(string aPath)
        {
            // Null is treated as "", so the result is just the separator.
            aPath = aPath ?? "";
            return aPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? aPath : aPath + Path.DirectorySeparatorChar;
        }
    }
}
