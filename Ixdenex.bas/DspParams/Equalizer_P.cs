using System.Collections.Generic;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A parametric EQ: its bands and the bypass of the whole EQ.</summary>
    public class Equalizer_P : BaseParam
    {
        /// <summary>Factory band frequencies (0.1 Hz) of the output EQ, 15 bands.</summary>
        public static readonly uint[] OutputBandFreqs =
        {
            250, 400, 630, 1000, 1600, 2500, 4000, 6300, 10000, 16000, 25000, 40000, 63000, 100000, 160000
        };

        /// <summary>Factory band frequencies (0.1 Hz) of the input EQ, 8 bands.</summary>
        public static readonly uint[] InputBandFreqs = { 500, 2000, 4000, 8000, 16000, 32000, 64000, 128000 };

        private readonly uint[] bandFreqs;

        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();

        public Equalizer_P() : this(OutputBandFreqs)
        {
        }

        /// <summary>One band per given frequency.</summary>
        public Equalizer_P(uint[] bandFreqs)
        {
            this.bandFreqs = bandFreqs;
            for (int i = 0; i < bandFreqs.Length; i++)
            {
                EQFilter.Add(new Filter());
            }
            InitParam();
        }

        /// <summary>Every band bypassed, peaking, at its own frequency, Q 1, gain 0; the EQ bypassed.</summary>
        public override void InitParam()
        {
            for (int i = 0; i < EQFilter.Count; i++)
            {
                EQFilter[i].ByPass.Value = true;
                EQFilter[i].Freq.Value = bandFreqs[i];
                EQFilter[i].QValue.Value = 100;
                EQFilter[i].Gain.Value = 0;
                EQFilter[i].SubType.Value = EqFilterType.PK;
            }
            ByPassAll.Value = true;
            FlattenAll.Value = false;
        }
    }
}
