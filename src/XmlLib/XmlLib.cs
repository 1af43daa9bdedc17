using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace XmlLib
{
    /// <summary>XPath reads on a loaded document.</summary>
    public static class Struc
    {
        /// <summary>Text of the first node matching aXPath, "" when none.</summary>
        public static string GetNodeContent(XmlDocument aDoc, string aXPath) => aDoc.SelectSingleNode(aXPath)?.InnerText ?? "";

        /// <summary>The name attributes of the nodes matching aXPath, null when none matches.</summary>
        public static IEnumerable<string> GetNodeNameList(XmlDocument aDoc, string aXPath)
        {
            List<string> names = aDoc.SelectNodes(aXPath).Cast<XmlNode>().Select(n => n.Attributes?["name"]?.Value ?? "").ToList();
            return names.Count == 0 ? null : names;
        }
    }

    /// <summary>
    /// Value lists: &lt;Columns&gt;&lt;Column name='F'&gt;&lt;Value&gt;v&lt;/Value&gt;&lt;FieldName&gt;…&lt;/FieldName&gt;&lt;/Column&gt;…&lt;/Columns&gt;
    /// (or any Root/Node pair, e.g. Items/Item). Lookups give "" when nothing is found.
    /// </summary>
    public static class DataModel
    {
        static string lastXml;
        static XElement lastRoot;

        /// <summary>The parsed root (the last one is kept, as models are read field by field).</summary>
        internal static XElement Root(string aXml)
        {
            if (string.IsNullOrWhiteSpace(aXml)) return new XElement("Empty");
            if (aXml != lastXml) { lastRoot = XDocument.Parse(aXml).Root; lastXml = aXml; }
            return lastRoot;
        }

        public static string GetData(string aXml, string aName, string aElement) => GetData("Columns", "Column", aXml, aName, aElement);

        public static string GetData(string aRoot, string aNode, string aXml, string aName, string aElement)
        {
            XElement root = Root(aXml);
            if (root.Name.LocalName != aRoot) return "";
            XElement node = root.Elements(aNode).FirstOrDefault(e => (string)e.Attribute("name") == aName);
            return node?.Element(aElement)?.Value ?? "";
        }

        /// <summary>The name of every Column, in order.</summary>
        public static IEnumerable<string> GetNameList(string aXml) => Root(aXml).Elements("Column").Select(e => (string)e.Attribute("name") ?? "").ToList();

        /// <summary>A Columns list with one Column per name, holding the name in element aElement.</summary>
        public static string FromStringList(string[] aNames, string aElement)
        {
            return new XElement("Columns", (aNames ?? new string[0]).Select(n => new XElement("Column", new XAttribute("name", n), new XElement(aElement, n)))).ToString();
        }
    }

    /// <summary>
    /// Field models (ItemFields.xml ...): elements carrying attributes such as Name, Sql, DataType,
    /// Group, ComboBoxFieldName, Import, KeywordDefault, ExportDefault ("true"/"false").
    /// </summary>
    public static class DataBaseModel
    {
        static IEnumerable<XElement> Fields(string aModel) => DataModel.Root(aModel).DescendantsAndSelf().Where(e => e.HasAttributes);

        static bool Is(XElement aField, string aAttribute, string aValue) => string.Equals((string)aField.Attribute(aAttribute), aValue, StringComparison.OrdinalIgnoreCase);

        /// <summary>Attribute aWanted of the field whose attribute aKey is aKeyValue, "" when none.</summary>
        public static string GetData(string aModel, string aKey, string aWanted, string aKeyValue)
        {
            XElement field = Fields(aModel).FirstOrDefault(e => (string)e.Attribute(aKey) == aKeyValue);
            return (string)field?.Attribute(aWanted) ?? "";
        }

        /// <summary>Attribute aReturn of the fields of group aGroup whose flag aFlag is "true".</summary>
        public static IEnumerable<string> GetDataList(string aModel, string aReturn, string aGroup, string aFlag)
        {
            return Fields(aModel).Where(e => Is(e, "Group", aGroup) && Is(e, aFlag, "true")).Select(e => (string)e.Attribute(aReturn) ?? "").ToList();
        }

        /// <summary>Names of the fields whose attribute aAttribute is aValue.</summary>
        public static string[] GetAliasList(string aModel, string aAttribute, string aValue)
        {
            return Fields(aModel).Where(e => Is(e, aAttribute, aValue)).Select(e => (string)e.Attribute("Name") ?? "").ToArray();
        }
    }
}
