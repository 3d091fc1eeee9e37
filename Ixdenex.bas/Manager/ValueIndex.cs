using Ixdenex.bas.DspParams;

namespace Ixdenex.bas.Manager
{
    /// <summary>Where a NotifyValue sits in the device model.</summary>
    public class ValueIndex
    {
        public ValueIndex(BaseParam param)
        {
            Param = param;
        }

        /// <summary>The block (a DspParamDic entry) that holds the value.</summary>
        public BaseParam Param { get; }
    }
}
