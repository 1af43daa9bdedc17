using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace MiscCtrl
{
    /// <summary>
    /// One field of an XML database field model (the elements of ItemFields.xml and its kin that
    /// carry a Name and a Sql expression), as the query, column and sort controls list them.
    /// </summary>
    internal class QueryField
    {
        public string Name = "";
        public string Title = "";
        public string Sql = "";
        public string DataType = "";
        private XmlElement Node;

        public override string ToString() { return Title; }

        public string Attr(string attr)
        {
            if (Node == null || attr == null || attr == "") return "";
            if (Node.HasAttribute(attr)) return Node.GetAttribute(attr);
            XmlElement Child = Node[attr];
            return Child != null ? Child.InnerText : "";
        }

        public bool Flag(string attr) { return Attr(attr).Trim().ToLower() == "true"; }

        public bool IsDate { get { string t = DataType.ToLower(); return t.Contains("date") || t.Contains("time"); } }

        public bool IsNumber
        {
            get
            {
                string t = DataType.ToLower();
                foreach (string n in new[] { "int", "decimal", "double", "single", "float", "real", "numeric", "currency", "money" })
                    if (t.Contains(n)) return true;
                return false;
            }
        }

        /// <summary>
        /// Fields of the model; with a validity attribute ("Keyword", "Sort", "Query"), only those
        /// flagged true, unless no field of the model carries that attribute at all.
        /// </summary>
        public static List<QueryField> Parse(string xmlModel, string validityAttr)
        {
            List<QueryField> All = new List<QueryField>();
            if (string.IsNullOrEmpty(xmlModel)) return All;
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(xmlModel);
            foreach (XmlNode N in Doc.SelectNodes("//*"))
            {
                QueryField F = new QueryField { Node = (XmlElement)N };
                F.Name = F.Attr("Name");
                F.Sql = F.Attr("Sql");
                if (F.Name == "" || F.Sql == "") continue;
                F.DataType = F.Attr("DataType");
                F.Title = F.Attr("Title");
                if (F.Title == "") F.Title = F.Attr("Caption");
                if (F.Title == "") F.Title = F.Name;
                All.Add(F);
            }
            if (string.IsNullOrEmpty(validityAttr) || !All.Exists(f => f.Attr(validityAttr) != "")) return All;
            return All.FindAll(f => f.Flag(validityAttr));
        }

        public static QueryField Find(List<QueryField> fields, string name)
        {
            return fields.Find(f => f.Name == name);
        }

        /// <summary>Field names listed in a column-list XML (the name attributes).</summary>
        public static List<string> NameList(string xml)
        {
            List<string> Names = new List<string>();
            if (string.IsNullOrEmpty(xml)) return Names;
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(xml);
            foreach (XmlNode N in Doc.SelectNodes("//*[@name]"))
                if (!Names.Contains(N.Attributes["name"].Value)) Names.Add(N.Attributes["name"].Value);
            return Names;
        }

        public static string Escape(string s) { return System.Security.SecurityElement.Escape(s ?? ""); }

        public static string Invariant(object v) { return Convert.ToString(v, CultureInfo.InvariantCulture); }
    }
}
