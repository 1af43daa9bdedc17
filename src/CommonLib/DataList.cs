namespace CommonLib
{
    /// <summary>Lists of columns exchanged with the field-selection and keyword controls.</summary>
    public static class DataList
    {
        /// <summary>&lt;Columns&gt;&lt;Column name='F'&gt;&lt;FieldName&gt;F&lt;/FieldName&gt;&lt;/Column&gt;…&lt;/Columns&gt;</summary>
        public static string GetDefaultColumnsXml(string[] aColumns) => XmlLib.DataModel.FromStringList(aColumns, "FieldName");

        public static class Xml
        {
            /// <summary>The name of every Column of such a list.</summary>
            public static System.Collections.Generic.IEnumerable<string> GetNameList(string aXml) => XmlLib.DataModel.GetNameList(aXml);
        }
    }
}
