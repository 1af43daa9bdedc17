using System;
using System.Linq;

namespace DataBaseLib
{
    /// <summary>
    /// Labels of the custom fields Misc01..Misc12, one CUSTOMLAB row per folder, one column
    /// "&lt;DataTag&gt;_MiscNN" per kind of record (Item, People, SupplierCompany, RentContract ...).
    /// </summary>
    public static class DBCustomLab
    {
        /// <summary>When true the labels belong to the open folder, otherwise to the row of Id_File -1.</summary>
        public static bool UseFileId = true;

        /// <summary>Gives the folder its CUSTOMLAB row when it has none.</summary>
        public static void AddDefault(int idFile)
        {
            if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [CUSTOMLAB] WHERE [Id_File]=@p0", idFile)) == 0)
                DB.NonQuery("INSERT INTO [CUSTOMLAB] ([Id_File]) VALUES (@p0)", idFile);
        }

        public static string DefaultLabel(int n)
        {
            return "Champ personnalisé " + n;
        }

        private static string Column(string tag, int n)
        {
            if (string.IsNullOrEmpty(tag) || !tag.All(char.IsLetter) || n < 1 || n > 12)
                throw new ArgumentException("Champ personnalisé inconnu : " + tag + " " + n);
            return tag + "_Misc" + n.ToString("00");
        }

        /// <summary>Label of field n (1..12) of a kind of record; the default label when none is kept.</summary>
        public static string GetLabel(int idFile, string tag, int n)
        {
            string s = Convert.ToString(DB.Scalar("SELECT [" + Column(tag, n) + "] FROM [CUSTOMLAB] WHERE [Id_File]=@p0", idFile));
            return s.Trim() == "" ? DefaultLabel(n) : s;
        }

        public static void SetLabel(int idFile, string tag, int n, string label)
        {
            string col = Column(tag, n);
            AddDefault(idFile);
            DB.NonQuery("UPDATE [CUSTOMLAB] SET [" + col + "]=@p0 WHERE [Id_File]=@p1", label, idFile);
        }
    }
}
