using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The signal generator of an input channel.</summary>
    public class GEN : BaseParam
    {
        public NotifyValue<bool> Avail = new NotifyValue<bool>();

        public NotifyValue<int> SignalGenType = new NotifyValue<int>();

        public SignalGenAttribute SignalGenAttr = new SignalGenAttribute();

        public GEN()
        {
            InitParam();
        }

        /// <summary>Generator off, first signal type, -20 dB at 1 kHz.</summary>
        public override void InitParam()
        {
            Avail.Value = false;
            SignalGenType.Value = 0;
            SignalGenAttr.Level.Value = -2000;
            SignalGenAttr.Freq.Value = 1000;
        }
    }

    /// <summary>Level (dB x 100) and frequency (Hz) of the generated signal.</summary>
    public class SignalGenAttribute
    {
        public NotifyValue<int> Level = new NotifyValue<int>(-7200, 0, 0);

        public NotifyValue<uint> Freq = new NotifyValue<uint>(20, 20000, 20);
    }
}
