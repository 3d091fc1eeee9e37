namespace Ixdenex.bas.Core
{
    public static class Topo_S
    {
        /// <summary>
        /// EQ band types. The views and the scene file each name the types with their own set of
        /// names and index them with the type number sent to the device, so the n-th name of every
        /// set has the value n.
        /// </summary>
        public enum EqFilterType
        {
            PK = 0,
            LShelf = 1,
            HShelf = 2,
            LPF = 3,
            HPF = 4,

            EQ_PEAKING = PK,
            EQ_LOW_SHELF = LShelf,
            EQ_HIGH_SHELF = HShelf,
            EQ_LOW_PASS = LPF,
            EQ_HIGH_PASS = HPF,

            FILTER_EQ = PK,
            FILTER_LOWSHELVES6 = LShelf,
            FILTER_LOWSHELVES12 = HShelf,
            FILTER_HIGHSHELVES6 = LPF,
            FILTER_HIGHSHELVES12 = HPF,

            Peq = PK,
            LS6 = LShelf,
            LS12 = HShelf,
            HS6 = LPF,
            HS12 = HPF
        }
    }
}
