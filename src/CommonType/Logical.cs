/*
 * Converts a three-state yes/no value to its French display text and back, so a value keeps its
 * state through ToString and FromString.
 */
namespace CommonType
{
    /// <summary>Three-state yes/no value and its French display text.</summary>
    public static class Logical
    {
        public enum Item
        {
            None,
            Yes,
            No
        }

        public static string ToString(Item value)
        {
            switch (value)
            {
                case Item.Yes: return "Oui";
                case Item.No: return "Non";
                default: return "";
            }
        }

        public static Item FromString(string value)
        {
            // Comparing with ToString's own output keeps both directions in step; null, empty or
            // any other text gives None.
            if (value == ToString(Item.Yes)) return Item.Yes;
            if (value == ToString(Item.No)) return Item.No;
            return Item.None;
        }
    }
}
