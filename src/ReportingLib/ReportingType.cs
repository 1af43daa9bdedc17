namespace ReportingLib
{
    /// <summary>
    /// Kind of end-user report opened by CommonForm.Dialog.EndUserReportingViewer: saved queries
    /// (rows in a grid) or saved charts (items counted per value of a field).
    /// </summary>
    public enum ReportingType
    {
        Query,
        Chart
    }
}
