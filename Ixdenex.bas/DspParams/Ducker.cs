namespace Ixdenex.bas.DspParams
{
    /// <summary>The ducker.</summary>
    public class Ducker : BaseParam
    {
    }
}
