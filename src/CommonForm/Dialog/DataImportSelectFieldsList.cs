using System.Windows.Forms;

namespace CommonForm.Dialog
{
    public static class DataImportSelectFieldsList
    {
        /// <summary>
        /// Asks for a text file and the columns to import; on OK gives back the import model, the
        /// file's lines, the separator and whether duplicates are skipped.
        /// </summary>
        public static bool Show(string xmlDbFieldsModel, ref string xmlImportModel, ref string[] importLines, ref string separator, ref bool duplicateCheck)
        {
            bool result = false;
            using (global::CommonForm.DataImportSelectFieldsList f = new global::CommonForm.DataImportSelectFieldsList())
            {
                f.XmlDataBaseFieldsModelString = xmlDbFieldsModel;
                f.TestDouble = duplicateCheck;
                f.FileName = CommonLib.Dialog.OpenTxt("");
                if (f.FileName != string.Empty && f.ShowDialog() == DialogResult.OK)
                {
                    xmlImportModel = f.XmlImportModelString;
                    importLines = f.ImportData;
                    separator = f.Separator;
                    duplicateCheck = f.TestDouble;
                    result = true;
                }
            }
            return result;
        }
    }
}
