namespace GlassCtrl
{
    /// <summary>Placement of the image and text block inside the control.</summary>
    public enum TAlignment
    {
        MiddleCenter
    }

    /// <summary>What a button draws at rest: everything, the border and content, or the content only.</summary>
    public enum TDefaultRendering
    {
        DrawAll,
        BorderImageText,
        ImageText
    }

    /// <summary>What a button draws under the mouse: the whole glass, or the glass with a glow.</summary>
    public enum TOverRendering
    {
        DrawAll,
        DrawGlow
    }

    /// <summary>Direction in which the glass halves are split (and a separator line runs).</summary>
    public enum TOrientation
    {
        Horizontal,
        Vertical
    }

    public enum TStyle
    {
        Vista
    }
}
