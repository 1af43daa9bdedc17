using System;
using System.Xml;

namespace ReportLib
{
    /// <summary>
    /// Définition d'un ou plusieurs rapports échangée en XML : modèle, nom, jeux de données avec
    /// leurs clauses WHERE et ORDER BY, paramètres et fichiers images
    /// </summary>
    public class MemoryDataExchange : IDisposable
    {
        private XmlDocument Doc = new XmlDocument();

        public MemoryDataExchange()
        {
            Doc.AppendChild(Doc.CreateElement("Reports"));
        }

        public void AddReport(string aReportPath)
        {
            XmlElement e = Doc.CreateElement("Report");
            e.SetAttribute("Path", aReportPath);
            Doc.DocumentElement.AppendChild(e);
        }

        /// <summary>
        /// Ajoute un élément au rapport : FrxFileName, ReportName, DataSet, Parameter ou ImageFileName
        /// </summary>
        public void AddInReport(string aReportPath, string aKind, string aName, string aValue)
        {
            XmlElement e = Doc.CreateElement(aKind);
            e.SetAttribute("Name", aName);
            e.SetAttribute("Value", aValue);
            FindReport(Doc, aReportPath).AppendChild(e);
        }

        /// <summary>
        /// Ajoute une clause (WhereCommand, OrderByCommand) à un jeu de données du rapport
        /// </summary>
        public void AddInDataSet(string aReportPath, string aDataSet, string aKey, string aValue)
        {
            foreach (XmlElement ds in FindReport(Doc, aReportPath).GetElementsByTagName("DataSet"))
                if (ds.GetAttribute("Name") == aDataSet)
                {
                    XmlElement e = Doc.CreateElement(aKey);
                    e.InnerText = aValue;
                    ds.AppendChild(e);
                    return;
                }
            throw new ArgumentException("Jeu de données inconnu : " + aDataSet);
        }

        public string XmlToString()
        {
            return Doc.OuterXml;
        }

        internal static XmlElement FindReport(XmlDocument aDoc, string aReportPath)
        {
            foreach (XmlElement r in aDoc.DocumentElement.GetElementsByTagName("Report"))
                if (r.GetAttribute("Path") == aReportPath) return r;
            throw new ArgumentException("Rapport inconnu : " + aReportPath);
        }

        public void Dispose()
        {
            Doc = null;
        }
    }
}
