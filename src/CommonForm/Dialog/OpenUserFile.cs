namespace CommonForm.Dialog
{
    /// <summary>
    /// Choisit un dossier parmi ceux de la base ; le dossier ouvert devient AppData.Id_File.
    /// </summary>
    public static class OpenUserFile
    {
        public static bool Show()
        {
            bool result = false;
            global::CommonForm.OpenUserFile form = new global::CommonForm.OpenUserFile();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK && DataBaseLib.UserFile.Open(form.Id))
            {
                AppLib.AppData.Id_File = form.Id;
                result = true;
            }
            form.Dispose();
            return result;
        }
    }
}
