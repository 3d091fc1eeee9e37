using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// The expander of an input channel: threshold and ratio x 100, attack and release in ms,
    /// gain reduction in dB. A change of EReset asks for the factory values.
    /// </summary>
    public class Expander : BaseParam
    {
        public NotifyValue<int> EThresHold = new NotifyValue<int>(-4800, 0, 0);

        public NotifyValue<int> ERatio = new NotifyValue<int>(100, 2000, 100);

        public NotifyValue<ushort> EAttack = new NotifyValue<ushort>(10, 10000, 10);

        public NotifyValue<ushort> EDecay = new NotifyValue<ushort>(10, 10000, 10);

        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public NotifyValue<bool> EReset = new NotifyValue<bool>();

        public NotifyValue<int> GR = new NotifyValue<int>(-30, 0, 0);

        public Expander()
        {
            InitParam();
        }

        /// <summary>-20 dB, 2:1, attack and release 12 ms, bypassed, no gain reduction; EReset stays.</summary>
        public override void InitParam()
        {
            EThresHold.Value = -2000;
            ERatio.Value = 200;
            EAttack.Value = 12;
            EDecay.Value = 12;
            Bypass.Value = true;
            GR.Value = 0;
        }
    }
}
