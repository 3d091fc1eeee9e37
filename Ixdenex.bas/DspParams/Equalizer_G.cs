using System.Collections.Generic;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A graphic EQ: one gain per band (0.1 dB), a common bandwidth and the bypass of the whole EQ.</summary>
    public class Equalizer_G : BaseParam
    {
        public List<NotifyValue<int>> GEQGain = new List<NotifyValue<int>>();

        public NotifyValue<int> Bandwidth = new NotifyValue<int>(0, 3, 1);

        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        public Equalizer_G() : this(31)
        {
        }

        public Equalizer_G(int bands)
        {
            for (int i = 0; i < bands; i++)
            {
                GEQGain.Add(new NotifyValue<int>(-150, 150, 0));
            }
            InitParam();
        }

        /// <summary>Bandwidth 1, every gain 0, not bypassed.</summary>
        public override void InitParam()
        {
            Bandwidth.Value = 1;
            foreach (NotifyValue<int> gain in GEQGain)
            {
                gain.Value = 0;
            }
            ByPassAll.Value = false;
        }
    }
}
