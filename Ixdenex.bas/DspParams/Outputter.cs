/*
 * Holds an output channel's settings as NotifyValues, and both when built and on each InitParam
 * call sets its gains to 0 and every switch off.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>An output channel: name, gain (dB x 100), mute, invert; Type 1 is analog, 2 network audio.</summary>
    public class Outputter : BaseParam
    {
        /// <summary>
        /// Alias and Type get no value here, and InitParam leaves both unchanged, so they keep
        /// whatever was set on them before.
        /// </summary>
        public NotifyValue<string> Alias = new NotifyValue<string>();

        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);

        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// ValidChanGain is built with no range arguments, unlike ChanGain, and is reset to 0 with
        /// it.
        /// </summary>
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// Tel is reset to off together with the other switches.
        /// </summary>
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        public NotifyValue<int> Type = new NotifyValue<int>();

        public Outputter()
        {
            InitParam();
        }

        /// <summary>Gain 0, nothing muted or inverted; the name and type stay.</summary>
        public override void InitParam()
        {
            ChanGain.Value = 0;
            Sensitivity.Value = 0;
            ValidChanGain.Value = 0;
            IsPre.Value = false;
            Mute.Value = false;
            ShowTip.Value = false;
            Invert.Value = false;
            Tel.Value = false;
        }
    }
}
