namespace Ixdenex.bas.DspParams
{
    /// <summary>The automatic gain control of an input channel.</summary>
    public class AGC : BaseParam
    {
    }
}
