namespace Ixdenex.bas.DspParams
{
    /// <summary>The dynamic EQ of an input channel.</summary>
    public class Equalizer_D : BaseParam
    {
    }
}
