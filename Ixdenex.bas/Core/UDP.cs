using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The network transport: one UDP socket on LocalPort (any local address), opened on first
    /// use. Commands go to DevicePort of DeviceAddress, or of the device's own address when
    /// DeviceAddress is empty; searches go to DeviceSearchAddress. A receive thread hands every
    /// datagram to DevManager. The four values are appSettings of the program's config file,
    /// read from the file when the socket opens (so a file written after start-up counts).
    /// </summary>
    public class UDP
    {
        /// <summary>
        /// Index of each device IP in order of first search reply (filled by the login view).
        /// </summary>
        public static Dictionary<IPAddress, int> keyValuePairs_UdpIndex = new Dictionary<IPAddress, int>();

        private static readonly object sync = new object();
        private static UdpClient client;
        private static string deviceAddress;
        private static string searchAddress;
        private static int devicePort;

        /// <summary>
        /// Sends a frame to the device at deviceIp (DeviceAddress overrides it).
        /// </summary>
        internal static void SendToDevice(byte[] frame, IPAddress deviceIp)
        {
            lock (sync)
            {
                Open();
                IPAddress target = string.IsNullOrEmpty(deviceAddress) ? deviceIp : IPAddress.Parse(deviceAddress);
                client.Send(frame, frame.Length, new IPEndPoint(target, devicePort));
            }
        }

        /// <summary>
        /// Sends a frame to the search address (this machine, or the LAN's broadcast address).
        /// </summary>
        internal static void SendSearch(byte[] frame)
        {
            lock (sync)
            {
                Open();
                client.Send(frame, frame.Length, new IPEndPoint(IPAddress.Parse(searchAddress), devicePort));
            }
        }

        private static void Open()
        {
            if (client != null)
            {
                return;
            }
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
            deviceAddress = settings["DeviceAddress"].Value;
            searchAddress = settings["DeviceSearchAddress"].Value;
            devicePort = int.Parse(settings["DevicePort"].Value);
            client = new UdpClient(new IPEndPoint(IPAddress.Any, int.Parse(settings["LocalPort"].Value)));
            client.EnableBroadcast = true;
            Thread thread = new Thread(ReceiveLoop);
            thread.IsBackground = true;
            thread.Name = "UDP receive";
            thread.Start(client);
        }

        private static void ReceiveLoop(object state)
        {
            UdpClient socket = (UdpClient)state;
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] datagram = socket.Receive(ref from);
                    DevManager.OnReceived(datagram);
                }
                catch (SocketException)
                {
                    // A send to a port nobody listens on is reported here on some systems; the
                    // socket stays usable.
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }
    }
}
