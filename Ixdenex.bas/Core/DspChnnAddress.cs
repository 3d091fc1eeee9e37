namespace Ixdenex.bas.Core
{
    /// <summary>
    /// DSP parameter addresses. Every address is unique over all tables, so a handler finds the
    /// block and the channel of an address by searching the tables. Per-channel tables hold inputs
    /// 0-3, then outputs 4-11.
    /// </summary>
    public static class DspChnnAddress
    {
        /// <summary>0-3 inputs, 4-11 outputs.</summary>
        public static ushort[] MuteAddr = Range(0x0100, 12);
        public static ushort[] GainAddr = Range(0x0140, 12);
        public static ushort[] MeterAddr = Range(0x0180, 12);
        public static ushort[] DelayAddr = Range(0x01C0, 12);

        /// <summary>[0] the input-source word; [1 + col + 8 * row] the 4 x 8 mixer matrix.</summary>
        public static ushort[] MixAddr = Range(0x0200, 33);

        /// <summary>Graphic EQ bands of inputs 1-4.</summary>
        public static ushort[] InGeqAddr1 = Range(0x0300, 31);
        public static ushort[] InGeqAddr2 = Range(0x0340, 31);
        public static ushort[] InGeqAddr3 = Range(0x0380, 31);
        public static ushort[] InGeqAddr4 = Range(0x03C0, 31);

        /// <summary>Parametric EQ bands of inputs 1-4 and outputs 1-8.</summary>
        public static ushort[] InPeqAddr1 = Range(0x0400, 16);
        public static ushort[] InPeqAddr2 = Range(0x0440, 16);
        public static ushort[] InPeqAddr3 = Range(0x0480, 16);
        public static ushort[] InPeqAddr4 = Range(0x04C0, 16);
        public static ushort[] OutPeqAddr1 = Range(0x0500, 16);
        public static ushort[] OutPeqAddr2 = Range(0x0540, 16);
        public static ushort[] OutPeqAddr3 = Range(0x0580, 16);
        public static ushort[] OutPeqAddr4 = Range(0x05C0, 16);
        public static ushort[] OutPeqAddr5 = Range(0x0600, 16);
        public static ushort[] OutPeqAddr6 = Range(0x0640, 16);
        public static ushort[] OutPeqAddr7 = Range(0x0680, 16);
        public static ushort[] OutPeqAddr8 = Range(0x06C0, 16);

        /// <summary>Compressor and expander of inputs 1-4: threshold/ratio/bypass, attack, release, gain reduction.</summary>
        public static ushort[] CompAddr = Range(0x0700, 4);
        public static ushort[] CompKeepDecay = Range(0x0710, 4);
        public static ushort[] CompDecay = Range(0x0720, 4);
        public static ushort[] CompGRAddr = Range(0x0730, 4);
        public static ushort[] ExpandAddr = Range(0x0740, 4);
        public static ushort[] ExpandKeepDecay = Range(0x0750, 4);
        public static ushort[] ExpandDecay = Range(0x0760, 4);
        public static ushort[] ExpandGRAddr = Range(0x0770, 4);

        /// <summary>0-7 threshold, 8-15 release of outputs 1-8.</summary>
        public static ushort[] LimiterAddr = Range(0x0800, 16);
        public static ushort[] LimiterGRAddr = Range(0x0820, 8);

        /// <summary>0-7 high pass, 8-15 low pass, 16-23 FIR of outputs 1-8.</summary>
        public static ushort[] XoverAddr = Range(0x0840, 24);

        /// <summary>Polarity of outputs 1-8.</summary>
        public static ushort[] InvestAddr = Range(0x0880, 8);

        /// <summary>
        /// Not addresses: the crossover slope value sent for a filter order, indexed by
        /// (order - 1) / 2, in dB per octave.
        /// </summary>
        public static ushort[] XoverSlope = { 12, 24, 36, 48 };

        private static ushort[] Range(int start, int count)
        {
            ushort[] table = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                table[i] = (ushort)(start + i);
            }
            return table;
        }
    }
}
