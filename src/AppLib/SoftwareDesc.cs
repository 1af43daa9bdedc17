using System;

namespace AppLib
{
    public enum TLicence { Shareware }

    /// <summary>Identity of the product, given once by Program.Main.</summary>
    public static class SoftwareDesc
    {
        public static string SoftName { get; private set; } = "PeldeNex Inventaires";
        public static string ExeFileName { get; private set; } = "inventaires.exe";
        public static string SoftDataBaseFileName { get; private set; } = "inventaires.db";
        public static string Version { get; private set; } = "";
        public static string Price { get; private set; } = "";
        public static string WebSite { get; private set; } = "";

        /// <summary>"%%"-separated statistics built by Data.SetGString.</summary>
        public static string GString { get; set; } = "";

        /// <summary>The id, description, licence, e-mail and the three empty arguments are not used by the program.</summary>
        public static void Initialize(string aSoftId, string aSoftName, string aDescription, string aExeFileName, string aDataBaseFileName, string aUnused1,
            string aVersion, string aPrice, string aUnused2, string aUnused3, TLicence aLicence, string aWebSite, string aEmail)
        {
            SoftName = aSoftName;
            ExeFileName = aExeFileName;
            SoftDataBaseFileName = aDataBaseFileName;
            Version = aVersion ?? "";
            Price = aPrice;
            WebSite = aWebSite;
        }

        /// <summary>"3.23" for version 3.23.0.0.</summary>
        public static string GetShortVersionString()
        {
            string[] parts = Version.Split('.');
            return parts.Length >= 2 ? parts[0] + "." + parts[1] : Version;
        }

        public static string GetTitle() => GetTitle(true);

        /// <summary>The main window title: the name, followed by the short version when asked.</summary>
        public static string GetTitle(bool aWithVersion) => aWithVersion && GetShortVersionString() != "" ? SoftName + " " + GetShortVersionString() : SoftName;

        public static string GetCopyrightString() => "Copyright © " + DateTime.Now.Year + " - " + SoftName + " " + Version;

        /// <summary>The price of the licence, e.g. "39,90 €".</summary>
        public static string GetPriceWithCurrencySymbol() => Price + " €";
    }
}
