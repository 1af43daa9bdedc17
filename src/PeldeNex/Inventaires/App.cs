/*
 * Holds the current product edition in a static field, set to Basic at startup.
 */
namespace PeldeNex.Inventaires {
	public class App {
		public static Products Product = Products.Basic;

		public enum Products {
			None,
			Basic,
			Prenium,
			Ultimate
		}
	}
}
