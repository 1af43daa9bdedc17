namespace CustomGrid
{
    /// <summary>How the list grids paint their background: a light gradient or a plain colour.</summary>
    public static class Draw
    {
        public enum Brush
        {
            Gradient,
            Solid
        }

        public static Brush BrushMode = Brush.Gradient;
    }
}
