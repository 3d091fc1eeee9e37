namespace Ixdenex.bas.DspParams
{
    /// <summary>The feedback and noise canceller.</summary>
    public class ANC : BaseParam
    {
    }
}
