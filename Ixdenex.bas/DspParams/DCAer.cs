/*
 * Holds a DCA group's gain and mute, and resets them to gain 0 and unmuted when built and on every
 * InitParam call.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A DCA group: gain (dB x 100) and mute.</summary>
    public class DCAer : BaseParam
    {
        public NotifyValue<int> Gain = new NotifyValue<int>(-7200, 1200, 0);

        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public DCAer()
        {
            InitParam();
        }

        public override void InitParam()
        {
            Gain.Value = 0;
            Mute.Value = false;
        }
    }
}
