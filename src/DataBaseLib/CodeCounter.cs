namespace DataBaseLib
{
    /// <summary>
    /// Automatic record codes of the open folder: prefix + counter, kept in BDObject under
    /// (tag, "Prefix") and (tag, "Counter"); a bool (tag, "Counter") says whether it is used.
    /// </summary>
    public static class CodeCounter
    {
        static string DefaultPrefix(string aTag)
        {
            switch (aTag)
            {
                case "People": return "P";
                case "SupplierCompany": return "FO";
                case "MaintenanceCompany": return "SM";
                case "InsuranceCompany": return "SA";
                case "RentCompany": return "SL";
                case "GuaranteeContract": return "CG";
                case "MaintenanceContract": return "CM";
                case "InsuranceContract": return "CA";
                case "RentContract": return "CL";
                case "Item": return "BI";
                default: return "";
            }
        }

        public static bool Enabled(string aTag) => BDObject.GetBoolValue(AppLib.AppData.Id_File, aTag, "Counter", true);

        /// <summary>The code the next new record gets, e.g. "BI12".</summary>
        public static string CurrentString(string aTag)
        {
            return BDObject.GetStringValue(AppLib.AppData.Id_File, aTag, "Prefix", DefaultPrefix(aTag)) + BDObject.GetIntValue(AppLib.AppData.Id_File, aTag, "Counter", 1).ToString();
        }

        public static void IncInDataBase(string aTag)
        {
            BDObject.SetIntValue(AppLib.AppData.Id_File, aTag, "Counter", BDObject.GetIntValue(AppLib.AppData.Id_File, aTag, "Counter", 1) + 1);
        }

        public static void ResetInDataBase(string aTag) => BDObject.SetIntValue(AppLib.AppData.Id_File, aTag, "Counter", 1);
    }
}
