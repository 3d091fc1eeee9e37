namespace Ixdenex.gui.Lib
{
    /// <summary>Where a slider or meter draws its scale: left/top, right/bottom, or across the track.</summary>
    public enum MarkAlign
    {
        Default,
        Left,
        Right,
        Top,
        LeftOrTop,
        RightOrBottom,
        MiddleCentre,
        ALeft
    }
}
