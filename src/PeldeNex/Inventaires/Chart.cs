/*
 * Declares an empty Chart class, with report and database imports.
 */
using System.Data.Common;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using ReportLib;

namespace PeldeNex.Inventaires {
	public class Chart {
		
	}
}
