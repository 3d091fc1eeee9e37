using System.ComponentModel;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>One band of a dynamic EQ; Filter and Mode hold DEQFilterType and DEQMode values.</summary>
    public class DEQFilter
    {
        /// <summary>Band shapes; Blank (full bandwidth) is 4, the value that has no Q or frequency.</summary>
        public enum DEQFilterType
        {
            Parametric = 0,
            LowShelf = 1,
            HighShelf = 2,
            Blank = 4
        }

        public enum DEQMode
        {
            CutAboveMode,
            BoostAboveMode,
            CutBelowMode,
            BoostBelowMode
        }

        public NotifyValue<byte> Filter = new NotifyValue<byte>(0, 4, (byte)DEQFilterType.Parametric);

        public NotifyValue<byte> Mode = new NotifyValue<byte>(0, 3, (byte)DEQMode.CutAboveMode);

        public NotifyValue<int> Threshold = new NotifyValue<int>(-4800, 0, -2000);

        public NotifyValue<int> Ratio = new NotifyValue<int>(100, 2000, 200);

        public NotifyValue<int> Attack = new NotifyValue<int>(10, 10000, 12);

        public NotifyValue<int> Release = new NotifyValue<int>(10, 10000, 12);

        public NotifyValue<uint> Freq = new NotifyValue<uint>(20, 20000, 1000);

        public NotifyValue<int> Max_Effect = new NotifyValue<int>(0, 24, 0);

        public NotifyValue<int> QValue = new NotifyValue<int>(5, 400, 100);

        public NotifyValue<bool> ByPass = new NotifyValue<bool>(true);

        /// <summary>Raised when the band's bypass changes; the sender is ByPass.</summary>
        public event PropertyChangedEventHandler AllBypassChanging
        {
            add { ByPass.PropertyChanged += value; }
            remove { ByPass.PropertyChanged -= value; }
        }
    }
}
