using System.Globalization;
using System.Linq;
using System.Text;

namespace CommonLib
{
    public static class Strings
    {
        /// <summary>True for a whole number ("12", "-3").</summary>
        public static bool IsNumeric(string aValue) => int.TryParse(aValue, NumberStyles.Integer, CultureInfo.CurrentCulture, out _);

        /// <summary>True for "true" or "false" (any case).</summary>
        public static bool IsBool(string aValue) => bool.TryParse(aValue, out _);

        /// <summary>The text without accents: "Données" gives "Donnees".</summary>
        public static string AccentReplace(string aValue)
        {
            string d = (aValue ?? "").Replace("œ", "oe").Replace("Œ", "OE").Replace("æ", "ae").Replace("Æ", "AE").Normalize(NormalizationForm.FormD);
            return new string(d.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }

        /// <summary>The text with every character a file name cannot hold replaced by '_'.</summary>
        public static string SpecCharReplaceByUnderScore(string aValue)
        {
            char[] bad = System.IO.Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray();
            return new string((aValue ?? "").Select(c => bad.Contains(c) || char.IsControl(c) ? '_' : c).ToArray());
        }

        /// <summary>Letter of an alphabet tab: 0 (all) gives "", 1 gives "A" ... 26 gives "Z".</summary>
        public static string GetAlphaCharFromIndex(int aTabIndex) => aTabIndex >= 1 && aTabIndex <= 26 ? ((char)('A' + aTabIndex - 1)).ToString() : "";

        /// <summary>The text made safe inside an SQL '...' literal: each ' is doubled.</summary>
        public static string DoubleQuote(string aValue) => (aValue ?? "").Replace("'", "''");

        public static class Format
        {
            /// <summary>
            /// Display name of a person or company, as the SQL People.Desc: the company name, or else
            /// civility, name and forename; preceded by "code - " when there is a code.
            /// </summary>
            public static string Identity(string aCode, string aCompanyName, string aCivility, string aName, string aForeName)
            {
                string name = !string.IsNullOrEmpty(aCompanyName) ? aCompanyName : string.Join(" ", new[] { aCivility, aName, aForeName }.Where(s => !string.IsNullOrEmpty(s)));
                return string.IsNullOrEmpty(aCode) ? name : aCode + " - " + name;
            }
        }
    }
}
