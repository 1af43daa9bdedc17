using System;

namespace CommonLib
{
    public static class DatesTimes
    {
        /// <summary>True when the text is a date of the current culture.</summary>
        public static bool TestDateStr(string aValue) => DateTime.TryParse(aValue, out _);
    }
}
