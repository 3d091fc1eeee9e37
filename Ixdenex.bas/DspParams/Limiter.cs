using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The limiter of an output channel: threshold (dB x 100), release, gain reduction (dB).</summary>
    public class Limiter : BaseParam
    {
        public NotifyValue<int> LThresHold = new NotifyValue<int>(-4800, 0, 0);

        public NotifyValue<ushort> LDecay = new NotifyValue<ushort>(5, 23, 5);

        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public NotifyValue<int> GR = new NotifyValue<int>(-30, 0, 0);

        public Limiter()
        {
            InitParam();
        }

        /// <summary>Threshold 0 dB, shortest release, on, no gain reduction.</summary>
        public override void InitParam()
        {
            LThresHold.Value = 0;
            LDecay.Value = 5;
            Bypass.Value = false;
            GR.Value = 0;
        }
    }
}
