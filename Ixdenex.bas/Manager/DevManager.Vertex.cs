using USBHIDControl;

namespace Ixdenex.bas.Manager
{
    public static partial class DevManager
    {
        public static Vertex CurrentVertex { get; } = new Vertex();

        /// <summary>
        /// True while a device is connected: the open USB device in USB mode, otherwise the
        /// current device while it is online.
        /// </summary>
        internal static bool IsConnected
        {
            get
            {
                if (CtType == ConnectType.USB)
                {
                    return USBHID.Instance.IsConnect;
                }
                bool online;
                return CurrentIp != null && keyValuePairs_OnlineList.TryGetValue(CurrentIp.ToString(), out online) && online;
            }
        }
    }
}
