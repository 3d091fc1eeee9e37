/*
 * Stand-in for the networked audio processor (the device) the program controls; no such device
 * can be had here. It listens for the program's frames (the link's framing, Ixdenex.bas DataPack)
 * on UDP 127.0.0.1 and answers each command to the address it came from, from its own state
 * (Device.cs); to each logged-in client it also pushes meters about ten times a second
 * (DspState.cs).
 *
 * mono DeviceStandIn.exe [--port 50000] [--name DSP-408] [--mac 00:1A:2B:3C:4D:5E]
 *                        [--in 4] [--out 8] [--type 0] [--account admin:1234:0 ...]
 *
 * --account NAME:PIN:PERMISSION may repeat (PIN 4 digits, permission 0 administrator, 1 user);
 * without one the device has admin:1234:0.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Ixdenex.bas.Core;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 50000;
            string name = "DSP-408";
            string mac = "00:1A:2B:3C:4D:5E";
            int inputs = 4;
            int outputs = 8;
            int type = 0;
            List<Account> accounts = new List<Account>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); break;
                    case "--name": name = value; break;
                    case "--mac": mac = value; break;
                    case "--in": inputs = int.Parse(value); break;
                    case "--out": outputs = int.Parse(value); break;
                    case "--type": type = int.Parse(value); break;
                    case "--account": accounts.Add(Account.Parse(value)); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (accounts.Count == 0)
            {
                accounts.Add(Account.Parse("admin:1234:0"));
            }

            Device device = new Device(name, mac, (ushort)inputs, (ushort)outputs, (ushort)type, accounts);
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            MeterPush meters = new MeterPush(device, socket);
            Console.WriteLine("DeviceStandIn listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                IPEndPoint from = null;
                byte[] datagram;
                try
                {
                    datagram = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    // The program's port was closed; wait for the next datagram.
                    continue;
                }
                meters.Heard(from);
                foreach (KeyValuePair<ushort, byte[]> frame in DataPack.Unpack(datagram))
                {
                    List<byte[]> replies;
                    lock (device)
                    {
                        replies = device.Handle(from.ToString(), frame.Key, frame.Value);
                    }
                    foreach (byte[] reply in replies)
                    {
                        socket.Send(reply, reply.Length, from);
                    }
                }
            }
        }
    }
}
