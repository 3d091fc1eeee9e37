using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    /// <summary>
    /// Starts the device stand-in on a free loopback port, writes that port into the test
    /// config's link settings (read when the link opens) and stops the stand-in after. One
    /// stand-in serves every class of the "Device stand-in" collection.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        private readonly Process process;

        public StandInFixture()
        {
            int port = FreePort();
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap
            {
                ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
            }, ConfigurationUserLevel.None);
            config.AppSettings.Settings["DevicePort"].Value = port.ToString();
            config.AppSettings.Settings["UsbHidDevice"].Value = "127.0.0.1:" + port;
            config.Save();

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + port +
                " --name TestDSP --mac 0A:1B:2C:3D:4E:5F --type 1 --account admin:1234:0 --account op:5678:1")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Assert.StartsWith("DeviceStandIn listening", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }

        private static int FreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }
    }

    [CollectionDefinition("Device stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }

    [Collection("Device stand-in")]
    public class DeviceLinkTests
    {
        public DeviceLinkTests()
        {
            DevManager.CtType = DevManager.ConnectType.NetConnect;
            DevManager.CurrentIp = IPAddress.Loopback;
            DevManager.DevIp = "127.0.0.1";
        }

        [Fact]
        public void SearchFindsTheStandIn()
        {
            byte[] payload = Replies(h => DevManager.SearchDeviceEvent += h, h => DevManager.SearchDeviceEvent -= h, DevManager.SearchDevice2)[0];

            SearchDeviceCmdData device = (SearchDeviceCmdData)DataPack.ToStruct(payload, typeof(SearchDeviceCmdData));
            Assert.Equal(new[] { 4, 8, 1 }, new int[] { device.InChnnCount, device.OutChnnCount, device.DeviceType });
            Assert.Equal("0A1B2C3D4E5F", string.Concat(device.mac_addr.Select(b => b.ToString("X2"))));
            Assert.Equal("127.0.0.1", string.Join(".", Enumerable.Reverse(device.ips)));
            Assert.Equal("TestDSP", Encoding.Default.GetString(device.getDevName(payload)).TrimEnd('\0'));
        }

        [Fact]
        public void ConnectAcceptsAKnownAccountAndRefusesAWrongPin()
        {
            DevManager.keyValuePairs_OnlineList["127.0.0.1"] = false;

            Assert.Equal(1, Connect("op", "1234").flag);
            Assert.False(DevManager.keyValuePairs_OnlineList["127.0.0.1"]);

            DeviceInfoCmdData info = Connect("op", "5678");
            Assert.Equal(0, info.flag);
            Assert.Equal(1, info.UserPermission);
            Assert.True(DevManager.keyValuePairs_OnlineList["127.0.0.1"]);
        }

        [Fact]
        public void LockThenUnlockChecksThePin()
        {
            LockCmdData command = new LockCmdData { Index_ID = 2, lock_cmd = 0 };
            LockCmdData locked = Lock(() => Protocal.SendUSBData((int)USBDataProtocal.LockCmdData, command));
            Assert.Equal(new byte[] { 0, 0 }, new[] { locked.lock_cmd, locked.state });

            command.lock_cmd = 1;
            command.pwd = new byte[] { 5, 6, 7, 8 };
            LockCmdData unlocked = Lock(() => Protocal.SendByteData((int)USBDataProtocal.LockCmdData, command.ToBytes(Encoding.Default.GetBytes("op"))));
            Assert.Equal(new byte[] { 1, 0 }, new[] { unlocked.lock_cmd, unlocked.state });

            command.pwd = new byte[] { 1, 2, 3, 4 };
            LockCmdData refused = Lock(() => Protocal.SendByteData((int)USBDataProtocal.LockCmdData, command.ToBytes(Encoding.Default.GetBytes("op"))));
            Assert.Equal(new byte[] { 1, 2 }, new[] { refused.lock_cmd, refused.state });
        }

        [Fact]
        public void PresetIsSavedAndRecalled()
        {
            ARMCmdData saved = Arm(2, 3);
            Assert.Equal(new[] { 2, 2, 3 }, new int[] { saved.Index_ID, saved.CommandType, saved.ValueData });

            ARMCmdData recalled = Arm(1, 3);
            Assert.Equal(new[] { 1, 1, 3 }, new int[] { recalled.Index_ID, recalled.CommandType, recalled.ValueData });
        }

        [Fact]
        public void AddedAccountIsListedByTheNextConnect()
        {
            UserAccountCmdData add = new UserAccountCmdData
            {
                Index_ID = 2,
                AlterType = 0,
                UserPermission = 1,
                password = new byte[] { 4, 3, 2, 1 },
                NewUserAccountName = Encoding.ASCII.GetBytes("guest"),
            };
            UserAccountCmdData done = new UserAccountCmdData();
            done.ParesStruct(Replies(h => DevManager.AccountEditEvent += h, h => DevManager.AccountEditEvent -= h, () => Protocal.SendByteData(11, add.ToBytes()))[0]);
            Assert.Equal(1, done.SetState);

            List<byte[]> rows = Replies(h => DevManager.AccountListEvent += h, h => DevManager.AccountListEvent -= h, () => Connect("guest", "4321"), 3);
            Assert.Equal(new[] { "admin", "op", "guest" }, rows.Select(row =>
            {
                AccoutListCmdData account = new AccoutListCmdData();
                account.ParesStruct(row);
                return Encoding.Default.GetString(account.UserName);
            }));
        }

        [Fact]
        public void FirmwareUploadEndsInStateTwo()
        {
            byte[] file = new byte[2500];
            List<byte[]> replies = Replies(h => DevManager.DevUpgradingEvent += h, h => DevManager.DevUpgradingEvent -= h, () =>
            {
                for (ushort pos = 0; pos * 1024 < file.Length; pos++)
                {
                    DeviceUpgrate chunk = new DeviceUpgrate { Index_ID = 2, grateState = 1, filesize = file.Length, postion = pos, values = new byte[1024] };
                    Protocal.SendByteData((int)USBDataProtocal.DeviceUpgrate, chunk.ToBytes());
                }
            });

            DeviceUpgrate result = new DeviceUpgrate();
            result.ParesStruct(replies[0]);
            Assert.Equal(2, result.grateState);
        }

        [Fact]
        public void CommandTypesRoundTrip()
        {
            DSPCmdData dsp = new DSPCmdData { Index_ID = 2, CommandType = 6, RecRule = 4, AddrCount = 2, addrTab = new ushort[] { 0x500, 0x501 }, values = new byte[] { 1, 2, 3 } };
            DSPCmdData dspBack = new DSPCmdData();
            dspBack.ParesStruct(dsp.ToBytes());
            Assert.Equal(new object[] { 6, 4, 0x501, 3 }, new object[] { (int)dspBack.CommandType, (int)dspBack.RecRule, (int)dspBack.addrTab[1], (int)dspBack.values[2] });

            BindingCmdData gang = new BindingCmdData { InOrOut = 1, ChnCount = 2, IsClearList = 1, bangList = new byte[] { 2, 0, 5, 0 } };
            BindingCmdData gangBack = new BindingCmdData();
            gangBack.ParesStruct(gang.ToBytes());
            Assert.Equal(new object[] { 1, 2, 1, 5 }, new object[] { (int)gangBack.InOrOut, (int)gangBack.ChnCount, (int)gangBack.IsClearList, (int)gangBack.bangList[2] });

            UserAccountCmdData edit = new UserAccountCmdData { AlterType = 2, UserPermission = 1, password = new byte[] { 9, 8, 7, 6 }, OldUserAccountName = Encoding.ASCII.GetBytes("op"), NewUserAccountName = Encoding.ASCII.GetBytes("operator") };
            UserAccountCmdData editBack = new UserAccountCmdData();
            editBack.ParesStruct(edit.ToBytes());
            Assert.Equal("op/operator/9876/2", Encoding.ASCII.GetString(editBack.OldUserAccountName) + "/" + Encoding.ASCII.GetString(editBack.NewUserAccountName) + "/" + string.Concat(editBack.password) + "/" + editBack.AlterType);

            DeviceUpgrate chunk = new DeviceUpgrate { grateState = 1, filesize = 70000, postion = 68, values = new byte[] { 7, 7 } };
            DeviceUpgrate chunkBack = new DeviceUpgrate();
            chunkBack.ParesStruct(chunk.ToBytes());
            Assert.Equal(new object[] { 70000, 68, 2 }, new object[] { chunkBack.filesize, (int)chunkBack.postion, chunkBack.values.Length });

            LockCmdData unlock = (LockCmdData)DataPack.ToStruct(new LockCmdData { lock_cmd = 1, pwd = new byte[] { 1, 2, 3, 4 } }.ToBytes(Encoding.ASCII.GetBytes("admin")), typeof(LockCmdData));
            Assert.Equal("admin", Encoding.ASCII.GetString(unlock.account).TrimEnd('\0'));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, unlock.pwd);

            DanteMsgCmdData dante = new DanteMsgCmdData { flag = 1, ips = new byte[] { 192, 168, 1, 20 }, name = new byte[16] };
            Network_info_t network = (Network_info_t)DataPack.ToStruct(DataPack.StructToBytes(dante), typeof(Network_info_t));
            Assert.Equal(new object[] { 1, (byte)20 }, new object[] { (int)network.flag, network.ipaddr[3] });

            KeyValuePair<ushort, byte[]> frame = DataPack.Unpack(DataPack.Pack(0x10, new byte[] { 1, 0, 2, 0 })).Single();
            Assert.Equal(0x10, frame.Key);
            Assert.Equal(2, ((LoadSceneCmdData)DataPack.ToStruct(frame.Value, typeof(LoadSceneCmdData))).flag);
        }

        /// <summary>
        /// Sends the connect packet as the login view packs it and returns the reply.
        /// </summary>
        private static DeviceInfoCmdData Connect(string name, string pin)
        {
            byte[] nameBytes = Encoding.Default.GetBytes(name);
            byte[] packet = new byte[18 + nameBytes.Length];
            packet[0] = 2;
            pin.Select(c => (byte)(c - '0')).ToArray().CopyTo(packet, 4);
            packet[8] = 4;
            packet[9] = 8;
            packet[10] = 1;
            nameBytes.CopyTo(packet, 18);
            byte[] reply = Replies(h => DevManager.ConnectEvent += h, h => DevManager.ConnectEvent -= h, () => Protocal.SendByteData(5, packet))[0];
            return (DeviceInfoCmdData)DataPack.ToStruct(reply, typeof(DeviceInfoCmdData));
        }

        private static LockCmdData Lock(Action send)
        {
            return (LockCmdData)DataPack.ToStruct(Replies(h => DevManager.IsLockForm += h, h => DevManager.IsLockForm -= h, send)[0], typeof(LockCmdData));
        }

        private static ARMCmdData Arm(ushort command, ushort value)
        {
            ARMCmdData request = new ARMCmdData { Index_ID = 2, CommandType = command, ValueData = value };
            byte[] reply = Replies(h => DevManager.ARMDataMsg += h, h => DevManager.ARMDataMsg -= h, () => Protocal.SendUSBData((int)DevMsgType.ARMDataCmd, request))[0];
            return (ARMCmdData)DataPack.ToStruct(reply, typeof(ARMCmdData));
        }

        /// <summary>
        /// The payloads of the first count events raised after send (fails after 5 s without one).
        /// </summary>
        private static List<byte[]> Replies(Action<EventHandler<USBEventArgs>> subscribe, Action<EventHandler<USBEventArgs>> unsubscribe, Action send, int count = 1)
        {
            BlockingCollection<byte[]> received = new BlockingCollection<byte[]>();
            EventHandler<USBEventArgs> handler = (sender, e) => received.Add(e.USBMsg.Payload);
            subscribe(handler);
            try
            {
                send();
                List<byte[]> payloads = new List<byte[]>();
                byte[] payload;
                while (payloads.Count < count)
                {
                    Assert.True(received.TryTake(out payload, 5000), "no reply from the device stand-in");
                    payloads.Add(payload);
                }
                return payloads;
            }
            finally
            {
                unsubscribe(handler);
            }
        }
    }
}
