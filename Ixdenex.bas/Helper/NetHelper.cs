using System;
using System.Net.NetworkInformation;

namespace Ixdenex.bas.Helper
{
    public static class NetHelper
    {
        /// <summary>
        /// True when the address answers a ping within a second.
        /// </summary>
        public static bool Ping(string ip)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(ip, 1000).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
