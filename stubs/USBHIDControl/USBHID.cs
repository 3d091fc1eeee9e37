/*
 * Stand-in for the USB HID link library (namespace USBHIDControl) the program calls for USB mode.
 * No HID device can be had here, so this class carries the same frames as UDP datagrams to the
 * device stand-in over loopback. The appSetting "UsbHidDevice" (host:port) names the one device
 * GetDeviceList reports; an empty setting means no USB device is plugged in.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace USBHIDControl
{
    public class USBHID
    {
        public static USBHID Instance { get; } = new USBHID();

        private UdpClient client;

        private USBHID()
        {
        }

        /// <summary>
        /// True once a device is open.
        /// </summary>
        public bool IsConnect { get; private set; }

        /// <summary>
        /// Each transfer that arrives from the device.
        /// </summary>
        public event Action<byte[]> DataReceived;

        /// <summary>
        /// The paths of the plugged-in devices: the configured link, if any.
        /// </summary>
        public List<string> GetDeviceList()
        {
            List<string> list = new List<string>();
            string device = ConfigurationManager.AppSettings["UsbHidDevice"];
            if (!string.IsNullOrEmpty(device))
            {
                list.Add(device);
            }
            return list;
        }

        /// <summary>
        /// Opens the device at path (host:port) and starts reading from it.
        /// </summary>
        public void OpenUSBHid(string path)
        {
            int colon = path.LastIndexOf(':');
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            socket.Connect(path.Substring(0, colon), int.Parse(path.Substring(colon + 1)));
            client = socket;
            IsConnect = true;
            Thread thread = new Thread(ReadLoop);
            thread.IsBackground = true;
            thread.Name = "USB HID read";
            thread.Start(socket);
        }

        /// <summary>
        /// Writes one transfer to the open device.
        /// </summary>
        public void Write(byte[] data)
        {
            if (IsConnect)
            {
                client.Send(data, data.Length);
            }
        }

        private void ReadLoop(object state)
        {
            UdpClient socket = (UdpClient)state;
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] data = socket.Receive(ref from);
                    DataReceived?.Invoke(data);
                }
                catch (SocketException)
                {
                    // Nothing listening at the device's port yet; keep reading.
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }
    }
}
