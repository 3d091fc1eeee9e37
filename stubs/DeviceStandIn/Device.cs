/*
 * The state of the device stand-in and its answer to each command: identity and factory accounts
 * from the command line; accounts, network settings, scene, presets, lock, standby time,
 * language, firmware upload and FIR coefficients as the commands change them. Replies carry
 * Index_ID 1 (from the device), except a preset-save reply, which echoes the request's 2, and a
 * channel name, which is echoed as it came.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixdenex.bas.Core;

namespace DeviceStandIn
{
    public class Account
    {
        public string Name;
        public byte[] Pin;
        public ushort Permission;

        /// <summary>NAME:PIN:PERMISSION, e.g. admin:1234:0.</summary>
        public static Account Parse(string text)
        {
            string[] parts = text.Split(':');
            return new Account
            {
                Name = parts[0],
                Pin = parts[1].Select(c => (byte)(c - '0')).ToArray(),
                Permission = ushort.Parse(parts[2]),
            };
        }

        public Account Clone()
        {
            return new Account { Name = Name, Pin = (byte[])Pin.Clone(), Permission = Permission };
        }
    }

    public class Device
    {
        private const int FirTaps = 512;
        private const int FirPackBytes = 40;
        private const int FirPacks = 52;
        private const int MaxDatagram = 1400;

        private readonly string factoryName;
        private readonly byte[] mac;
        private readonly ushort inputs;
        private readonly ushort outputs;
        private readonly ushort deviceType;
        private readonly List<Account> factoryAccounts;

        private string name;
        private List<Account> accounts;
        private byte[] ip, mask, gateway, dns;
        private bool dhcp;
        private bool locked;
        private ushort scene, standby, language;
        /// <summary>Stored DSP parameters by address (filled by DSP commands).</summary>
        private Dictionary<ushort, byte[]> parameters;
        private Dictionary<ushort, Dictionary<ushort, byte[]>> presets;
        private bool sceneLoading;
        private int[][] fir;
        private byte[] firmware;
        private HashSet<int> firmwareChunks;
        /// <summary>The account each client (address:port) logged in with.</summary>
        private readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();

        public Device(string name, string mac, ushort inputs, ushort outputs, ushort deviceType, List<Account> accounts)
        {
            factoryName = name;
            this.mac = mac.Split(':', '-').Select(h => Convert.ToByte(h, 16)).ToArray();
            this.inputs = inputs;
            this.outputs = outputs;
            this.deviceType = deviceType;
            factoryAccounts = accounts;
            FactoryReset();
        }

        private void FactoryReset()
        {
            name = factoryName;
            accounts = factoryAccounts.Select(a => a.Clone()).ToList();
            ip = new byte[] { 127, 0, 0, 1 };
            mask = new byte[] { 255, 0, 0, 0 };
            gateway = new byte[] { 127, 0, 0, 1 };
            dns = new byte[] { 127, 0, 0, 1 };
            dhcp = false;
            locked = false;
            scene = 0;
            standby = 0xFF;
            language = 0;
            parameters = new Dictionary<ushort, byte[]>();
            presets = new Dictionary<ushort, Dictionary<ushort, byte[]>>();
            sceneLoading = false;
            firmware = null;
            // Output n's FIR is a unit impulse delayed by n taps (8.24 fixed point).
            fir = new int[outputs][];
            for (int ch = 0; ch < outputs; ch++)
            {
                fir[ch] = new int[FirTaps];
                fir[ch][ch] = 1 << 24;
            }
        }

        /// <summary>
        /// The frames that answer one command from client.
        /// </summary>
        public List<byte[]> Handle(string client, ushort code, byte[] payload)
        {
            List<byte[]> replies = new List<byte[]>();
            switch ((CmdCode)code)
            {
                case CmdCode.Search:
                    replies.Add(Search());
                    break;
                case CmdCode.Connect:
                    Connect(client, payload, replies);
                    break;
                case CmdCode.HeartPack:
                    Protocal.DevStateCmdData state = new Protocal.DevStateCmdData();
                    state.Index_ID = 1;
                    state.State = ConstInfo.DevState.DevStateNormal;
                    replies.Add(DataPack.Pack(code, state.ToBytes()));
                    break;
                case CmdCode.Lock:
                    replies.Add(Lock(client, payload));
                    break;
                case CmdCode.ARMData:
                    ARMData(payload, replies);
                    break;
                case CmdCode.Reset:
                    FactoryReset();
                    replies.Add(Struct(CmdCode.Reset, new Protocal.ARMCmdData { Index_ID = 1 }));
                    break;
                case CmdCode.PasteChnn:
                    Protocal.PasteChnnCmdData paste = (Protocal.PasteChnnCmdData)DataPack.ToStruct(payload, typeof(Protocal.PasteChnnCmdData));
                    paste.Index_ID = 1;
                    replies.Add(Struct(CmdCode.PasteChnn, paste));
                    break;
                case CmdCode.LoadScene:
                    byte[] load = LoadScene(payload);
                    if (load != null)
                    {
                        replies.Add(load);
                    }
                    break;
                case CmdCode.DanteMessage:
                    replies.Add(DanteMessage(payload));
                    break;
                case CmdCode.UserAccount:
                    replies.Add(UserAccount(payload));
                    break;
                case CmdCode.Upgrade:
                    byte[] upgrade = Upgrade(payload);
                    if (upgrade != null)
                    {
                        replies.Add(upgrade);
                    }
                    break;
                case CmdCode.FirRead:
                    FirRead(payload, replies);
                    break;
                case CmdCode.ChnName:
                    replies.Add(DataPack.Pack(code, payload));
                    break;
                case CmdCode.DspData:
                    replies.AddRange(DspState.Write(parameters, payload));
                    break;
            }
            return replies;
        }

        /// <summary>True once client has logged in.</summary>
        public bool IsLoggedIn(string client)
        {
            return sessions.ContainsKey(client);
        }

        /// <summary>The meter and gain-reduction frames of the stored DSP state.</summary>
        public List<byte[]> Meters()
        {
            return DspState.Meters(parameters);
        }

        private byte[] Search()
        {
            Protocal.SearchDeviceCmdData data = new Protocal.SearchDeviceCmdData();
            data.ips = ip.Reverse().ToArray();
            data.mac_addr = mac;
            data.InChnnCount = inputs;
            data.OutChnnCount = outputs;
            data.DeviceType = deviceType;
            return DataPack.Pack((ushort)CmdCode.Search, DataPack.StructToBytes(data).Concat(Name16(name)).ToArray());
        }

        private void Connect(string client, byte[] payload, List<byte[]> replies)
        {
            Protocal.ConnectCmdData request = (Protocal.ConnectCmdData)DataPack.ToStruct(payload, typeof(Protocal.ConnectCmdData));
            string user = Encoding.Default.GetString(request.name).TrimEnd('\0');
            Account account = accounts.FirstOrDefault(a => a.Name == user && a.Pin.SequenceEqual(request.password));

            Protocal.DeviceInfoCmdData info = new Protocal.DeviceInfoCmdData();
            info.Index_ID = 1;
            info.flag = (ushort)(account == null ? 1 : 0);
            info.UserPermission = account == null ? (ushort)0xFF : account.Permission;
            info.ips = ip.Reverse().ToArray();
            info.mask = mask.Reverse().ToArray();
            info.gateway = gateway.Reverse().ToArray();
            info.dns = dns.Reverse().ToArray();
            info.DHCP = (ushort)(dhcp ? 1 : 0);
            info.name = Name16(name);
            replies.Add(Struct(CmdCode.Connect, info));
            if (account == null)
            {
                return;
            }

            sessions[client] = account;
            foreach (Account a in accounts)
            {
                Protocal.AccoutListCmdData row = new Protocal.AccoutListCmdData();
                row.UserPermission = a.Permission;
                row.password = a.Pin;
                row.UserName = Encoding.ASCII.GetBytes(a.Name);
                replies.Add(DataPack.Pack((ushort)CmdCode.AccountList, row.ToBytes()));
            }
        }

        /// <summary>
        /// Lock always succeeds; unlock needs an account's name and PIN; a PIN change needs the
        /// logged-in account's PIN. A wrong PIN gives state 2.
        /// </summary>
        private byte[] Lock(string client, byte[] payload)
        {
            Protocal.LockCmdData request = (Protocal.LockCmdData)DataPack.ToStruct(payload, typeof(Protocal.LockCmdData));
            byte state = 0;
            switch (request.lock_cmd)
            {
                case 0:
                    locked = true;
                    break;
                case 1:
                    string user = Encoding.Default.GetString(request.account).TrimEnd('\0');
                    if (accounts.Any(a => a.Name == user && a.Pin.SequenceEqual(request.pwd)))
                    {
                        locked = false;
                    }
                    else
                    {
                        state = 2;
                    }
                    break;
                case 2:
                    Account account;
                    if (sessions.TryGetValue(client, out account) && accounts.Contains(account) && account.Pin.SequenceEqual(request.pwd))
                    {
                        account.Pin = (byte[])request.newpwd.Clone();
                    }
                    else
                    {
                        state = 2;
                    }
                    break;
            }
            Protocal.LockCmdData reply = new Protocal.LockCmdData();
            reply.Index_ID = 1;
            reply.lock_cmd = request.lock_cmd;
            reply.state = state;
            reply.mac = mac;
            return Struct(CmdCode.Lock, reply);
        }

        /// <summary>
        /// 1 recall preset, 2 save preset, 3 standby time, 7 scene index of a scene file,
        /// LANGUAGE_IDX language; each stored and echoed. A recall first sends the recalled
        /// parameters, and the factory value of each one set that the preset does not hold.
        /// </summary>
        private void ARMData(byte[] payload, List<byte[]> replies)
        {
            Protocal.ARMCmdData request = (Protocal.ARMCmdData)DataPack.ToStruct(payload, typeof(Protocal.ARMCmdData));
            Protocal.ARMCmdData reply = request;
            reply.Index_ID = 1;
            switch (request.CommandType)
            {
                case 1:
                    Dictionary<ushort, byte[]> preset;
                    Dictionary<ushort, byte[]> recalled = presets.TryGetValue(request.ValueData, out preset) ? Copy(preset) : new Dictionary<ushort, byte[]>();
                    Dictionary<ushort, byte[]> factory = DspState.Factory();
                    replies.AddRange(Datagrams(parameters.Keys.Where(k => !recalled.ContainsKey(k) && factory.ContainsKey(k)).Select(k => factory[k]).Concat(recalled.Values)));
                    parameters = recalled;
                    scene = request.ValueData;
                    break;
                case 2:
                    presets[request.ValueData] = Copy(parameters);
                    scene = request.ValueData;
                    reply.Index_ID = request.Index_ID;
                    break;
                case 3:
                    standby = request.ValueData;
                    break;
                case 7:
                    scene = request.ValueData;
                    break;
                case (ushort)Protocal.ARMDataProtocal.LANGUAGE_IDX:
                    language = request.ValueData;
                    break;
                default:
                    return;
            }
            replies.Add(Struct(CmdCode.ARMData, reply));
        }

        /// <summary>
        /// flag 0 starts a scene file, flag 1 ends it: 2 when one was started, else 3.
        /// </summary>
        private byte[] LoadScene(byte[] payload)
        {
            Protocal.LoadSceneCmdData request = (Protocal.LoadSceneCmdData)DataPack.ToStruct(payload, typeof(Protocal.LoadSceneCmdData));
            if (request.flag == 0)
            {
                sceneLoading = true;
                return null;
            }
            if (request.flag != 1)
            {
                return null;
            }
            Protocal.LoadSceneCmdData reply = new Protocal.LoadSceneCmdData();
            reply.Index_ID = 1;
            reply.flag = (ushort)(sceneLoading ? 2 : 3);
            sceneLoading = false;
            return Struct(CmdCode.LoadScene, reply);
        }

        /// <summary>
        /// flag bit 1: take DHCP (bit 0) and the addresses; bit 3: take the name. The reply is the
        /// resulting settings, addresses in forward order.
        /// </summary>
        private byte[] DanteMessage(byte[] payload)
        {
            Protocal.DanteMsgCmdData request = (Protocal.DanteMsgCmdData)DataPack.ToStruct(payload, typeof(Protocal.DanteMsgCmdData));
            if ((request.flag & 0x02) != 0)
            {
                dhcp = (request.flag & 0x01) != 0;
                ip = request.ips;
                mask = request.mask;
                gateway = request.gateway;
                dns = request.dns;
            }
            if ((request.flag & 0x08) != 0)
            {
                name = Encoding.Default.GetString(request.name).TrimEnd('\0');
            }
            Protocal.DanteMsgCmdData reply = new Protocal.DanteMsgCmdData();
            reply.Index_ID = 1;
            reply.flag = (ushort)(dhcp ? 1 : 0);
            reply.ips = ip;
            reply.mask = mask;
            reply.gateway = gateway;
            reply.dns = dns;
            reply.name = Name16(name);
            return Struct(CmdCode.DanteMessage, reply);
        }

        /// <summary>
        /// Add (name must be new), delete or edit (old name must exist); SetState 1 done, 2 refused.
        /// </summary>
        private byte[] UserAccount(byte[] payload)
        {
            Protocal.UserAccountCmdData request = new Protocal.UserAccountCmdData();
            request.ParesStruct(payload);
            string oldName = Encoding.ASCII.GetString(request.OldUserAccountName);
            string newName = Encoding.ASCII.GetString(request.NewUserAccountName);
            Account old = accounts.FirstOrDefault(a => a.Name == oldName);
            bool done = false;
            switch (request.AlterType)
            {
                case 0:
                    if (accounts.All(a => a.Name != newName))
                    {
                        accounts.Add(new Account { Name = newName, Pin = (byte[])request.password.Clone(), Permission = request.UserPermission });
                        done = true;
                    }
                    break;
                case 1:
                    done = old != null && accounts.Remove(old);
                    break;
                case 2:
                    if (old != null && (newName == oldName || accounts.All(a => a.Name != newName)))
                    {
                        old.Name = newName;
                        old.Pin = (byte[])request.password.Clone();
                        old.Permission = request.UserPermission;
                        done = true;
                    }
                    break;
            }
            request.Index_ID = 1;
            request.SetState = (ushort)(done ? 1 : 2);
            return DataPack.Pack((ushort)CmdCode.UserAccount, request.ToBytes());
        }

        /// <summary>
        /// Collects chunks (postion = chunk index) until the announced file size has arrived:
        /// then state 2; a chunk beyond the file gives state 3.
        /// </summary>
        private byte[] Upgrade(byte[] payload)
        {
            Protocal.DeviceUpgrate chunk = new Protocal.DeviceUpgrate();
            chunk.ParesStruct(payload);
            if (chunk.grateState != 1 || chunk.values.Length == 0)
            {
                return null;
            }
            Protocal.DeviceUpgrate reply = new Protocal.DeviceUpgrate();
            reply.Index_ID = 1;
            reply.filesize = chunk.filesize;
            reply.postion = chunk.postion;
            int offset = chunk.postion * chunk.values.Length;
            if (offset >= chunk.filesize)
            {
                firmware = null;
                reply.grateState = 3;
                return DataPack.Pack((ushort)CmdCode.Upgrade, reply.ToBytes());
            }
            if (firmware == null || firmware.Length != chunk.filesize)
            {
                firmware = new byte[chunk.filesize];
                firmwareChunks = new HashSet<int>();
            }
            Array.Copy(chunk.values, 0, firmware, offset, Math.Min(chunk.values.Length, chunk.filesize - offset));
            firmwareChunks.Add(chunk.postion);
            int chunkCount = (chunk.filesize + chunk.values.Length - 1) / chunk.values.Length;
            if (firmwareChunks.Count < chunkCount)
            {
                return null;
            }
            firmware = null;
            reply.grateState = 2;
            return DataPack.Pack((ushort)CmdCode.Upgrade, reply.ToBytes());
        }

        /// <summary>
        /// A request (Index_ID 0) is answered by 52 packets of 40 bytes: the output's 512
        /// coefficients as little-endian 8.24 values, zero-padded. A packet from the PC
        /// (Index_ID 2) writes its 40 bytes at PackIndex × 40 and gets no answer.
        /// </summary>
        private void FirRead(byte[] payload, List<byte[]> replies)
        {
            Protocal.FirParamterResponse request = (Protocal.FirParamterResponse)DataPack.ToStruct(payload, typeof(Protocal.FirParamterResponse));
            // FIR write (XOVERView.EventHandler_DownLoadFir).
            if (request.Index_ID == 2 && request.OutChn < outputs)
            {
                for (int k = 0; k + 4 <= request.FirData.Length; k += 4)
                {
                    int tap = (request.PackIndex * FirPackBytes + k) / 4;
                    if (tap < FirTaps)
                    {
                        fir[request.OutChn][tap] = BitConverter.ToInt32(request.FirData, k);
                    }
                }
                return;
            }
            if (request.Index_ID != 0 || request.OutChn >= outputs)
            {
                return;
            }
            byte[] all = new byte[FirPacks * FirPackBytes];
            for (int i = 0; i < FirTaps; i++)
            {
                Array.Copy(BitConverter.GetBytes(fir[request.OutChn][i]), 0, all, i * 4, 4);
            }
            for (int pack = 0; pack < FirPacks; pack++)
            {
                Protocal.FirParamterResponse reply = new Protocal.FirParamterResponse();
                reply.Index_ID = 1;
                reply.OutChn = request.OutChn;
                reply.PackIndex = (ushort)pack;
                reply.FirData = new byte[FirPackBytes];
                Array.Copy(all, pack * FirPackBytes, reply.FirData, 0, FirPackBytes);
                replies.Add(Struct(CmdCode.FirRead, reply));
            }
        }

        /// <summary>
        /// Frames joined into datagrams of at most MaxDatagram bytes, so that hundreds of them
        /// do not overrun the program's receive buffer.
        /// </summary>
        private static IEnumerable<byte[]> Datagrams(IEnumerable<byte[]> frames)
        {
            List<byte> datagram = new List<byte>();
            foreach (byte[] frame in frames)
            {
                if (datagram.Count > 0 && datagram.Count + frame.Length > MaxDatagram)
                {
                    yield return datagram.ToArray();
                    datagram.Clear();
                }
                datagram.AddRange(frame);
            }
            if (datagram.Count > 0)
            {
                yield return datagram.ToArray();
            }
        }

        private static byte[] Struct(CmdCode code, object data)
        {
            return DataPack.Pack((ushort)code, DataPack.StructToBytes(data));
        }

        private static byte[] Name16(string text)
        {
            byte[] bytes = new byte[16];
            byte[] encoded = Encoding.Default.GetBytes(text);
            Array.Copy(encoded, bytes, Math.Min(encoded.Length, 16));
            return bytes;
        }

        private static Dictionary<ushort, byte[]> Copy(Dictionary<ushort, byte[]> source)
        {
            return source.ToDictionary(p => p.Key, p => (byte[])p.Value.Clone());
        }
    }
}
