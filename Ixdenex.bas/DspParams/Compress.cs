using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// The compressor of an input channel: threshold, ratio and make-up gain x 100, attack and
    /// release in ms, gain reduction in dB. A change of CReset asks for the factory values.
    /// </summary>
    public class Compress : BaseParam
    {
        public NotifyValue<int> CThresHold = new NotifyValue<int>(-4800, 0, 0);

        public NotifyValue<int> CRatio = new NotifyValue<int>(100, 2000, 100);

        public NotifyValue<int> CGain = new NotifyValue<int>(-2400, 3000, 0);

        public NotifyValue<ushort> CAttack = new NotifyValue<ushort>(10, 10000, 10);

        public NotifyValue<ushort> CDecay = new NotifyValue<ushort>(10, 10000, 10);

        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public NotifyValue<bool> CReset = new NotifyValue<bool>();

        public NotifyValue<int> GR = new NotifyValue<int>(-30, 0, 0);

        public Compress()
        {
            InitParam();
        }

        /// <summary>-20 dB, 2:1, gain 0, attack and release 12 ms, bypassed, no gain reduction; CReset stays.</summary>
        public override void InitParam()
        {
            CThresHold.Value = -2000;
            CRatio.Value = 200;
            CGain.Value = 0;
            CAttack.Value = 12;
            CDecay.Value = 12;
            Bypass.Value = true;
            GR.Value = 0;
        }
    }
}
