namespace CommonLib
{
    public static class Culture
    {
        /// <summary>Currency symbol of the open folder ("" when no folder is open), set by AppProperties.Set.</summary>
        public static string CurrencySymbolString { get; set; } = "";

        public static class Format
        {
            /// <summary>Numeric format of a percentage already in percent: 25 gives "25 %".</summary>
            public static string PercentString() => "0.## '%'";
        }
    }
}
