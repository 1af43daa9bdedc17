namespace CommonForm.Dialog
{
    public static class KeywordSearchSetting
    {
        /// <summary>
        /// Opens the choice of the fields searched by keywords for objClassName, saved per folder
        /// under (objClassName, "KeywordFields"); defaultColumnsXml is checked while nothing is
        /// saved. True when saved.
        /// </summary>
        public static bool Show(string xmlDbFieldsModel, string objClassName, string defaultColumnsXml)
        {
            using (CommonForm.DataManagerSelectFieldsList Frm = new CommonForm.DataManagerSelectFieldsList())
            {
                Frm.ObjClassName = objClassName;
                Frm.XmlDataBaseFieldsModelString = xmlDbFieldsModel;
                Frm.DefaultColumnsXml = defaultColumnsXml;
                return Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
