namespace CommonForm.Dialog
{
    public static class EndUserReportingViewer
    {
        /// <summary>
        /// Opens the saved queries (or charts) of the open folder over the rows of fromCommand,
        /// idColumn ("[ITEM].[Id]") naming one row.
        /// </summary>
        public static void Show(ReportingLib.ReportingType type, bool maximized, string fromCommand, string idColumn)
        {
            using (CommonForm.EndUserReportingViewer Frm = new CommonForm.EndUserReportingViewer())
            {
                Frm.ReportingType = type;
                Frm.FromCommand = fromCommand;
                Frm.IdColumn = idColumn;
                if (maximized) Frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                Frm.ShowDialog();
            }
        }
    }
}
