/*
 * Declares an empty Xml class, importing XML, XPath and database helpers.
 */
using System.Xml;
using System.Xml.XPath;
using static DataBaseLib.DB;

namespace PeldeNex.Inventaires {
	public class Xml {
		
	}
}
