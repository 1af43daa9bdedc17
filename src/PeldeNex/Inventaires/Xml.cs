using System.Xml;
using System.Xml.XPath;
using DataBaseLib.DB;

namespace PeldeNex.Inventaires {
	public class Xml {
		
	}
}
