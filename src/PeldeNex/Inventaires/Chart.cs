using System.Data.Common;
using CommonLib;
using DataBaseLib;
using DataBaseLib.DB;
using ReportLib;

namespace PeldeNex.Inventaires {
	public class Chart {
		
	}
}
