namespace DataBaseLib.Sql.SQLite
{
    public static class Date
    {
        /// <summary>
        /// SQL comparing the date part of an expression with a date, e.g.
        /// "date([ITEM].[PurchaseDate]) >= date('2024-01-31')" (dates are stored as ISO text).
        /// </summary>
        public static string CompareExpression(string aExpression, string aOperator, System.DateTime aValue)
        {
            return "date(" + aExpression + ") " + aOperator + " date('" + aValue.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
        }
    }
}
