using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace DataBaseLib
{
    /// <summary>
    /// Text import helpers driven by the XML field models (DataModel/*Fields.xml: one element per
    /// field with the attributes Name, Sql, DataType, Group, ComboBoxFieldName, Import ...).
    /// </summary>
    public static class IO
    {
        /// <summary>"[PEOPLE].[Name]" gives "PEOPLE"; an expression gives its first bracketed name.</summary>
        public static string GetTableName(string sqlColumn)
        {
            Match m = Regex.Match(sqlColumn ?? "", @"\[([^\]]+)\]\s*\.");
            return m.Success ? m.Groups[1].Value : "";
        }

        public static class Text
        {
            public static class Import
            {
                /// <summary>Index of the column titled columnTitle in the header line, -1 when absent.</summary>
                public static int GetColIndxInSource(string headerLine, string columnTitle, string separator)
                {
                    string[] titles = (headerLine ?? "").Split(separator.ToCharArray());
                    for (int i = 0; i < titles.Length; i++)
                        if (string.Equals(titles[i].Trim().Trim('"'), (columnTitle ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return i;
                    return -1;
                }

                /// <summary>True when value can be stored in a column of type t (an empty value always can).</summary>
                public static bool CheckDataType(Type t, string value)
                {
                    if (value == null || value.Trim() == string.Empty || t == null || t == typeof(string)) return true;
                    if (t == typeof(DateTime)) return ToDate(value) != null;
                    if (t == typeof(bool)) return ToBool(value) != null;
                    if (t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(decimal) || t == typeof(float)) return ToNumber(value) != null;
                    return true;
                }

                /// <summary>
                /// WHERE fragment that finds a record equal to xmlValues (a Columns/Column/Value block)
                /// on the given fields; fields absent from xmlValues are left out, "" when none is there.
                /// </summary>
                public static string GetDoubleTestQueryStr(string xmlDbFieldsModel, string xmlValues, string[] fieldNames)
                {
                    List<string> parts = new List<string>();
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlValues);
                    foreach (string field in fieldNames)
                    {
                        XmlNode value = doc.SelectSingleNode("Columns/Column[@name='" + field + "']/Value");
                        string sql = XmlLib.DataBaseModel.GetData(xmlDbFieldsModel, "Name", "Sql", field);
                        if (value == null || !IsColumn(sql)) continue;
                        parts.Add(Compare(sql, XmlLib.DataBaseModel.GetData(xmlDbFieldsModel, "Name", "DataType", field), value.InnerText));
                    }
                    return string.Join(" AND ", parts);
                }

                /// <summary>
                /// WHERE fragment that finds a record equal to line row of the import on every column
                /// the import model maps to a plain table column; "" when there is none.
                /// </summary>
                public static string GetDuplicationCheckExpression(string xmlDbFieldsModel, string xmlImportModel, string[] lines, int row, string separator)
                {
                    List<string> parts = new List<string>();
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlImportModel);
                    string[] values = lines[row].Split(separator.ToCharArray());
                    foreach (XmlNode column in doc.SelectNodes("Columns/Column"))
                    {
                        string field = column.SelectSingleNode("FieldName")?.InnerText ?? "";
                        string title = column.SelectSingleNode("ImportColumnTitle")?.InnerText ?? "";
                        string sql = XmlLib.DataBaseModel.GetData(xmlDbFieldsModel, "Name", "Sql", field);
                        int index = GetColIndxInSource(lines[0], title, separator);
                        if (index < 0 || index >= values.Length || !IsColumn(sql)) continue;
                        parts.Add(Compare(sql, XmlLib.DataBaseModel.GetData(xmlDbFieldsModel, "Name", "DataType", field), values[index]));
                    }
                    return string.Join(" AND ", parts);
                }

                /// <summary>One Columns/Column block holding value, read back with XmlLib.DataModel.GetData(xml, fieldName, "Value").</summary>
                public static string GetXmlValueExpression(string fieldName, string value)
                {
                    return "<Column name='" + System.Security.SecurityElement.Escape(fieldName) + "'>\n<Value>" + System.Security.SecurityElement.Escape(value ?? "") + "</Value>\n</Column>\n";
                }

                /// <summary>Adds value to the drop-down list comboFieldName ("[COMBOITEMS].[City]") of folder idFile, once.</summary>
                public static void UpDateComboBox(string comboFieldName, string fieldName, string value, int idFile)
                {
                    Match m = Regex.Match(comboFieldName ?? "", @"^\s*\[COMBOITEMS\]\s*\.\s*\[(\w+)\]\s*$", RegexOptions.IgnoreCase);
                    if (m.Success) DBComboBox.AddItem(m.Groups[1].Value, idFile, value);
                }

                /// <summary>Same, with the list found in map entries "FieldName=[COMBOITEMS].[List]".</summary>
                public static void UpDateComboBox(string[] map, string fieldName, string value, int idFile)
                {
                    foreach (string entry in map)
                        if (entry.StartsWith(fieldName + "=", StringComparison.Ordinal))
                            UpDateComboBox(entry.Substring(fieldName.Length + 1), fieldName, value, idFile);
                }

                static bool IsColumn(string sql)
                {
                    return Regex.IsMatch(sql ?? "", @"^\s*\[\w+\]\.\[\w+\]\s*$");
                }

                static string Compare(string sql, string dataType, string value)
                {
                    value = (value ?? "").Trim();
                    if (value == string.Empty) return "(" + sql + " IS NULL OR " + sql + "='')";
                    Type t = Common.StrTypeToDataType(dataType);
                    if (t == typeof(DateTime) && ToDate(value) is DateTime d) return Sql.SQLite.Date.CompareExpression(sql, "=", d);
                    if ((t == typeof(double) || t == typeof(decimal) || t == typeof(float) || t == typeof(int) || t == typeof(long)) && ToNumber(value) is double n)
                        return sql + "=" + n.ToString(CultureInfo.InvariantCulture);
                    return sql + "='" + value.Replace("'", "''") + "'";
                }

                // Values are read as QueryDataSet.SetField stores them: current culture, else invariant.
                static DateTime? ToDate(string value)
                {
                    if (DateTime.TryParse(value.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)) return d;
                    if (DateTime.TryParse(value.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                    return null;
                }

                static double? ToNumber(string value)
                {
                    if (double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out double d)) return d;
                    if (double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                    return null;
                }

                static bool? ToBool(string value)
                {
                    switch (value.Trim().ToLowerInvariant())
                    {
                        case "true": case "vrai": case "oui": case "1": return true;
                        case "false": case "faux": case "non": case "0": return false;
                    }
                    return null;
                }
            }
        }
    }
}
