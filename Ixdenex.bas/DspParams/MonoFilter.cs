using System.ComponentModel;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// One crossover corner: FType 0 Butterworth, 1 Bessel, 2 Linkwitz; FOrder 0..7 is the slope
    /// (6 dB/oct steps); Freq in Hz.
    /// </summary>
    public class MonoFilter
    {
        public NotifyValue<int> FType = new NotifyValue<int>(0, 3, 0);

        public NotifyValue<int> FOrder = new NotifyValue<int>(0, 7, 1);

        public NotifyValue<uint> Freq = new NotifyValue<uint>(20, 20000, 20);

        public NotifyValue<bool> ByPass = new NotifyValue<bool>(true);

        /// <summary>Raised when the corner's bypass changes; the sender is ByPass.</summary>
        public event PropertyChangedEventHandler AllBypassChanging
        {
            add { ByPass.PropertyChanged += value; }
            remove { ByPass.PropertyChanged -= value; }
        }
    }
}
