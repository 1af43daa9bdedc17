/*
 * Declares an empty Html class that imports the common and database libraries.
 */
using CommonLib;
using DataBaseLib;

namespace PeldeNex.Inventaires {
	public class Html {
		
	}
}
