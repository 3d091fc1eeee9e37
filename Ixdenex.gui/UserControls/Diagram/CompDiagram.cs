using System;
using System.ComponentModel;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Compressor curve of CompParam: output follows the input up to the threshold (CThresHold/100
    /// dB), above it rises 1/ratio (CRatio/100) dB per dB. Redraws when either changes.
    /// </summary>
    public class CompDiagram : CoordDiagram
    {
        private Compress compParam;

        [DefaultValue(null)]
        public Compress CompParam
        {
            get { return compParam; }
            set
            {
                compParam = value;
                Watch(value == null ? null : new Ixdenex.bas.NetData.INotifyValue[] { value.CThresHold, value.CRatio });
            }
        }

        internal override double Threshold
        {
            get { return compParam == null ? double.NaN : compParam.CThresHold.Value / 100.0; }
        }

        internal override double Output(double input)
        {
            if (compParam == null)
            {
                return double.NaN;
            }
            double t = compParam.CThresHold.Value / 100.0;
            double ratio = Math.Max(1.0, compParam.CRatio.Value / 100.0);
            return input <= t ? input : t + (input - t) / ratio;
        }
    }
}
