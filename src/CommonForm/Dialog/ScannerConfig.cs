namespace CommonForm.Dialog
{
    /// <summary>
    /// Configuration du scanner (ScannerLib.Config), enregistrée à la fermeture du logiciel.
    /// </summary>
    public static class ScannerConfig
    {
        public static void Show()
        {
            global::CommonForm.ScannerConfig form = new global::CommonForm.ScannerConfig();
            form.ShowDialog();
            form.Dispose();
        }
    }
}
