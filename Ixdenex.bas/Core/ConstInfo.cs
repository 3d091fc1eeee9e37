namespace Ixdenex.bas.Core
{
    public static class ConstInfo
    {
        /// <summary>
        /// State in a heartbeat reply.
        /// </summary>
        public enum DevState : ushort
        {
            DevStateNormal = 0,
        }
    }
}
