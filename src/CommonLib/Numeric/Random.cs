namespace CommonLib.Numeric
{
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>True once in three draws on average.</summary>
        public static bool Win1on3() => generator.Next(3) == 0;
    }
}
