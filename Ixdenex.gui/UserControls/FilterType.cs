namespace Ixdenex.gui.UserControls
{
    /// <summary>Kind of a PeqDiagram corner filter (HFilterType/LFilterType).</summary>
    public enum FilterType
    {
        PEQ,
        Bypass
    }
}
