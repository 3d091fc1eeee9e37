using System.ComponentModel;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>One EQ band: Freq in 0.1 Hz, Gain in 0.1 dB, QValue x 100.</summary>
    public class Filter
    {
        public int ChnnIndex;

        public NotifyValue<uint> Freq = new NotifyValue<uint>(200, 200000, 1000);

        public NotifyValue<int> Gain = new NotifyValue<int>(-150, 150, 0);

        public NotifyValue<int> QValue = new NotifyValue<int>(5, 400, 100);

        public NotifyValue<bool> ByPass = new NotifyValue<bool>(true);

        public NotifyValue<EqFilterType> SubType = new NotifyValue<EqFilterType>(EqFilterType.PK);

        /// <summary>Raised when the band's bypass changes; the sender is ByPass.</summary>
        public event PropertyChangedEventHandler AllBypassChanging
        {
            add { ByPass.PropertyChanged += value; }
            remove { ByPass.PropertyChanged -= value; }
        }
    }
}
