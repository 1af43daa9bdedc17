namespace CommonForm.Dialog
{
    public static class DataManagerSelectFieldsList
    {
        public enum Type
        {
            Keyword
        }

        /// <summary>
        /// Opens the choice of the keyword fields of objClassName; true when they were saved.
        /// </summary>
        public static bool Show(Type type, string objClassName, string xmlModel)
        {
            return KeywordSearchSetting.Show(xmlModel, objClassName, "");
        }
    }
}
