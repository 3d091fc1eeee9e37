namespace Ixdenex.bas.Helper
{
    public static class BitHelper
    {
        /// <summary>
        /// The value with the given bit (0 = least significant) set or cleared.
        /// </summary>
        public static ushort SetBitValue(ushort value, int bit, bool on)
        {
            return on ? (ushort)(value | (1 << bit)) : (ushort)(value & ~(1 << bit));
        }

        public static bool GetBitValue(ushort value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }
    }
}
