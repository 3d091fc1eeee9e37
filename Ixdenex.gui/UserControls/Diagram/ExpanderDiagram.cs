using System;
using System.ComponentModel;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Expander curve of ExpParam: output follows the input above the threshold (EThresHold/100
    /// dB), below it falls ratio (ERatio/100) dB per dB. Redraws when either changes.
    /// </summary>
    public class ExpanderDiagram : CoordDiagram
    {
        private Expander expParam;

        [DefaultValue(null)]
        public Expander ExpParam
        {
            get { return expParam; }
            set
            {
                expParam = value;
                Watch(value == null ? null : new Ixdenex.bas.NetData.INotifyValue[] { value.EThresHold, value.ERatio });
            }
        }

        internal override double Threshold
        {
            get { return expParam == null ? double.NaN : expParam.EThresHold.Value / 100.0; }
        }

        internal override double Output(double input)
        {
            if (expParam == null)
            {
                return double.NaN;
            }
            double t = expParam.EThresHold.Value / 100.0;
            double ratio = Math.Max(1.0, expParam.ERatio.Value / 100.0);
            return input >= t ? input : t + (input - t) * ratio;
        }
    }
}
