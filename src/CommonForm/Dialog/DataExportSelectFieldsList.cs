using System.Windows.Forms;

namespace CommonForm.Dialog
{
    public static class DataExportSelectFieldsList
    {
        /// <summary>
        /// Lets the user choose the fields of the model and a text file, then writes the records of
        /// fromCommand matching where into it (one line of column titles, then one line a record).
        /// </summary>
        public static bool Show(string xmlDbFieldsModel, string defaultColumnsXml, string idColumn, string fromCommand, string where, string orderBy)
        {
            using (DataExportSelectFieldsForm f = new DataExportSelectFieldsForm())
            {
                f.XmlDataBaseFieldsModelString = xmlDbFieldsModel;
                f.DefaultColumnsXml = defaultColumnsXml;
                f.IdColumn = idColumn;
                f.FromCommand = fromCommand;
                f.WhereCommand = where;
                f.OrderByCommand = orderBy;
                return f.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
