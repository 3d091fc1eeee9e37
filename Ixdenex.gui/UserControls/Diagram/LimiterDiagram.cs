/*
 * Gives CoordDiagram a hard limit: Output is the smaller of the input and the threshold, so the
 * curve rises 1:1 and then runs flat. Setting LimitParam watches only LThresHold for redraws.
 */
using System;
using System.ComponentModel;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>Limiter curve of LimitParam: output follows the input up to LThresHold/100 dB and stays there.</summary>
    public class LimiterDiagram : CoordDiagram
    {
        private Limiter limitParam;

        [DefaultValue(null)]
        public Limiter LimitParam
        {
            get { return limitParam; }
            set
            {
                limitParam = value;
                Watch(value == null ? null : new Ixdenex.bas.NetData.INotifyValue[] { value.LThresHold });
            }
        }

        internal override double Threshold
        {
            get { return limitParam == null ? double.NaN : limitParam.LThresHold.Value / 100.0; }
        }

        internal override double Output(double input)
        {
            if (limitParam == null)
            {
                return double.NaN;
            }
            // E.g. LThresHold -600 means -6 dB: an input of -12 stays -12, and an input of -3
            // gives -6.
            return Math.Min(input, limitParam.LThresHold.Value / 100.0);
        }
    }
}
