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
    /// datagram to DevManager. All four values are appSettings of the program's config.
    /// </summary>
    public class UDP
    {
        /// <summary>
        /// Index of each device IP in order of first search reply (filled by the login view).
        /// </summary>
        public static Dictionary<IPAddress, int> keyValuePairs_UdpIndex = new Dictionary<IPAddress, int>();

        private static readonly object sync = new object();
        private static UdpClient client;

        /// <summary>
        /// Sends a frame to the device at deviceIp (DeviceAddress overrides it).
        /// </summary>
        internal static void SendToDevice(byte[] frame, IPAddress deviceIp)
        {
            string address = ConfigurationManager.AppSettings["DeviceAddress"];
            IPAddress target = string.IsNullOrEmpty(address) ? deviceIp : IPAddress.Parse(address);
            Send(frame, new IPEndPoint(target, DevicePort));
        }

        /// <summary>
        /// Sends a frame to the search address (this machine, or the LAN's broadcast address).
        /// </summary>
        internal static void SendSearch(byte[] frame)
        {
            Send(frame, new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["DeviceSearchAddress"]), DevicePort));
        }

        private static int DevicePort
        {
            get { return int.Parse(ConfigurationManager.AppSettings["DevicePort"]); }
        }

        private static void Send(byte[] frame, IPEndPoint target)
        {
            lock (sync)
            {
                if (client == null)
                {
                    int localPort = int.Parse(ConfigurationManager.AppSettings["LocalPort"]);
                    client = new UdpClient(new IPEndPoint(IPAddress.Any, localPort));
                    client.EnableBroadcast = true;
                    Thread thread = new Thread(ReceiveLoop);
                    thread.IsBackground = true;
                    thread.Name = "UDP receive";
                    thread.Start(client);
                }
                client.Send(frame, frame.Length, target);
            }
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
