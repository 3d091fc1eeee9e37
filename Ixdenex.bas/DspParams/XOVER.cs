using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The crossover of an output channel: high-pass and low-pass corner and the FIR bypass.</summary>
    public class XOVER : BaseParam
    {
        public MonoFilter HighCorner = new MonoFilter();

        public MonoFilter LowCorner = new MonoFilter();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public NotifyValue<bool> Fir_ByPass = new NotifyValue<bool>();

        public XOVER()
        {
            InitParam();
        }

        /// <summary>Both corners bypassed, Butterworth 12 dB/oct, at 20 Hz and 20 kHz; FIR bypassed.</summary>
        public override void InitParam()
        {
            InitCorner(HighCorner, 20);
            InitCorner(LowCorner, 20000);
            ByPass.Value = false;
            Fir_ByPass.Value = true;
        }

        private static void InitCorner(MonoFilter corner, uint freq)
        {
            corner.FType.Value = 0;
            corner.FOrder.Value = 1;
            corner.Freq.Value = freq;
            corner.ByPass.Value = true;
        }
    }
}
