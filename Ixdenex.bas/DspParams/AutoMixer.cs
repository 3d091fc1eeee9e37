/*
 * Builds one AutoMixChannel per channel, 32 unless a count is given, and starts bypassed with
 * every channel's AutoMix flag off; InitParam restores that same state later.
 */
using System.Collections.Generic;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>The automatic mixer: its bypass and which channels take part (0..15 local, 16..31 network audio).</summary>
    public class AutoMixer : BaseParam
    {
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public List<AutoMixChannel> ChanList = new List<AutoMixChannel>();

        public AutoMixer() : this(32)
        {
        }

        public AutoMixer(int count)
        {
            // A count of 0 leaves ChanList empty, and InitParam then only sets the bypass.
            for (int i = 0; i < count; i++)
            {
                ChanList.Add(new AutoMixChannel());
            }
            InitParam();
        }

        /// <summary>Bypassed, with no channel taking part.</summary>
        public override void InitParam()
        {
            ByPass.Value = true;
            foreach (AutoMixChannel chan in ChanList)
            {
                chan.AutoMix.Value = false;
            }
        }
    }

    /// <summary>
    /// Each channel's single flag says whether that channel joins the automatic mix.
    /// </summary>
    public class AutoMixChannel
    {
        public NotifyValue<bool> AutoMix = new NotifyValue<bool>();
    }
}
