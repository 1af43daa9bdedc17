namespace CommonForm.Dialog
{
    /// <summary>
    /// Ouvre l'éditeur des mots clés, de l'ordre de tri ou du filtre (requête) d'une classe
    /// d'objets ; les choix sont enregistrés par la fenêtre dans BDObject[Id_File, classe].
    /// </summary>
    public static class DataQuery
    {
        /// <summary>
        /// Les valeurs sont l'index de la page + 1 (CommonForm.DataQuery s'en sert).
        /// </summary>
        public enum Type
        {
            None = 0,
            Keyword = 1,
            Sort = 2,
            Query = 3
        }

        public static bool Show(Type _Type, string _ObjClassName, string _XmlDataModel)
        {
            bool result = false;
            CommonForm.DataQuery form = new CommonForm.DataQuery();
            form.DlgType = _Type;
            form.ObjClassName = _ObjClassName;
            form.XmlDataBaseFieldsModelString = _XmlDataModel;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) result = true;
            form.Dispose();
            return result;
        }
    }
}
