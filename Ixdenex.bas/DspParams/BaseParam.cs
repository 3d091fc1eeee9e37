using System;
using System.Collections.Generic;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// One DSP block of the device model. Its settings are the NotifyValues it holds, directly,
    /// in arrays or lists, or in nested objects such as filter bands.
    /// </summary>
    public abstract class BaseParam : ICloneable
    {
        /// <summary>Place of the block in the device model; one more than the block before it in its list.</summary>
        public int CompileIndex { get; set; }

        /// <summary>A deep copy: new NotifyValues with the same values and ranges, and no listeners.</summary>
        public virtual object Clone()
        {
            return ParamWalker.DeepClone(this);
        }

        /// <summary>
        /// Copies the values of another block of the same kind into this block's NotifyValues,
        /// which tell their listeners of every value that changes.
        /// </summary>
        public void SetParamValue(BaseParam param)
        {
            ParamWalker.CopyValues(this, param);
        }

        /// <summary>Restores the block's factory values.</summary>
        public virtual void InitParam()
        {
        }

        /// <summary>Every NotifyValue the block holds.</summary>
        internal List<INotifyValue> GetNotifyValues()
        {
            List<INotifyValue> values = new List<INotifyValue>();
            ParamWalker.CollectValues(this, values.Add);
            return values;
        }
    }
}
