/*
 * Report output formats; ToFile refuses None.
 */
namespace ReportLib
{
    public class Export
    {
        public enum Format
        {
            None,
            Pdf,
            Image,
            Excel
        }
    }
}
