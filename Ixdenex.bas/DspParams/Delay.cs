using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A channel delay in ms and as a distance in 0.1 m (about 3.4 per ms).</summary>
    public class Delay : BaseParam
    {
        public NotifyValue<ushort> MSec = new NotifyValue<ushort>();

        public NotifyValue<float> Meter = new NotifyValue<float>();

        public Delay() : this(1000, 3400)
        {
        }

        public Delay(ushort maxMSec, float maxMeter)
        {
            MSec.Max = maxMSec;
            Meter.Max = maxMeter;
            InitParam();
        }

        /// <summary>No delay.</summary>
        public override void InitParam()
        {
            MSec.Value = 0;
            Meter.Value = 0;
        }
    }
}
