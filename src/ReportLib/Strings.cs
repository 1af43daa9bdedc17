namespace ReportLib
{
    public static class Strings
    {
        /// <summary>
        /// Mention du logiciel en pied des rapports
        /// </summary>
        public static string ProductInfos
        {
            get { return "Édité avec " + AppLib.SoftwareDesc.SoftName + " " + AppLib.SoftwareDesc.GetShortVersionString(); }
        }
    }
}
