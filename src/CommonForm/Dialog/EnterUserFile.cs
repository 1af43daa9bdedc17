namespace CommonForm.Dialog
{
    /// <summary>
    /// Crée (Id -1 : une nouvelle ligne USERFILE, dont l'Id est rendu) ou modifie un dossier.
    /// </summary>
    public static class EnterUserFile
    {
        public static bool Show(ref int _Id)
        {
            bool result = false;
            global::CommonForm.EnterUserFile form = new global::CommonForm.EnterUserFile();
            form.Id = _Id;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _Id = form.Id;
                result = true;
            }
            form.Dispose();
            return result;
        }
    }
}
