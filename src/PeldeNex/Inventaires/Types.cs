/*
 * Declares a Period enum running from None through daily, monthly, quarterly and yearly.
 */
namespace PeldeNex.Inventaires {
	public class Types {
		public enum Period {
			None,
			Dayly,
			Monthly,
			Quarterly,
			Yearly
		}
	}
}
