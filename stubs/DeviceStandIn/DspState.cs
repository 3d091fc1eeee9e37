/*
 * The DSP side of the device stand-in: it stores every DSP parameter the program writes (command
 * 0x01) by address, as the frame that echoes the write, echoes each write, knows the factory
 * value of each address (the program's default model, encoded as the program sends it), and
 * computes the meter and gain-reduction packets it pushes about ten times a second to each
 * logged-in client (MeterPush) from that stored state: a fixed test signal per input plus the
 * input's gain (a muted channel sits at the floor),
 * outputs from the stored mixer routing and gains plus the output's gain, and the gain
 * reduction of compressor, expander and limiter from their stored threshold and ratio.
 * Levels and gains are dB x 100, as on the wire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace DeviceStandIn
{
    public static class DspState
    {
        /// <summary>The test signal of inputs 1-4 before their gain.</summary>
        public static readonly short[] InputTestLevels = { -1200, -1800, -2400, -3000 };

        /// <summary>The lowest level a meter shows; muted and silent channels sit here.</summary>
        public const short Floor = -7200;

        private const short Ceiling = 2400;
        private const short MaxReduction = -3000;
        private const int Inputs = 4;
        private const int Outputs = 8;

        /// <summary>
        /// An EQ's bypass-all is stored at address | BypassKey, a graphic EQ's bandwidth at
        /// address | BandwidthKey, beside the bands' own writes at address.
        /// </summary>
        private const ushort BypassKey = 0x8000;
        private const ushort BandwidthKey = 0x4000;

        private static Dictionary<ushort, byte[]> factory;

        /// <summary>
        /// The frames of the factory values, stored as Write stores them: every value of a new
        /// Vertex (the program's default model) encoded by the program's ParamEncoder.
        /// </summary>
        public static Dictionary<ushort, byte[]> Factory()
        {
            if (factory == null)
            {
                factory = new Dictionary<ushort, byte[]>();
                foreach (KeyValuePair<string, List<Ixdenex.bas.DspParams.BaseParam>> pair in new Vertex().DspParamDic)
                {
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        foreach (INotifyValue value in pair.Value[i].GetNotifyValues())
                        {
                            Protocal.DSPCmdData cmd = ParamEncoder.Encode(pair.Key, pair.Value, i, value);
                            if (cmd != null)
                            {
                                Write(factory, cmd.ToBytes());
                            }
                        }
                    }
                }
            }
            return factory;
        }

        /// <summary>
        /// Stores one DSP write and returns the frames that echo it: one per address, or the
        /// whole write when all its addresses are one (the input-source word, one value per input).
        /// Each echo is stored as the parameter's value.
        /// </summary>
        public static List<byte[]> Write(Dictionary<ushort, byte[]> parameters, byte[] payload)
        {
            Protocal.DSPCmdData cmd = new Protocal.DSPCmdData();
            cmd.ParesStruct(payload);
            List<byte[]> echoes = new List<byte[]>();
            if (cmd.AddrCount == 0)
            {
                return echoes;
            }
            bool oneAddress = cmd.addrTab.All(a => a == cmd.addrTab[0]);
            int count = oneAddress ? 1 : cmd.AddrCount;
            int size = cmd.values.Length / count;
            for (int i = 0; i < count; i++)
            {
                byte[] record = new byte[size];
                Array.Copy(cmd.values, i * size, record, 0, size);
                Protocal.DSPCmdData echo = new Protocal.DSPCmdData();
                echo.Index_ID = 1;
                echo.CommandType = cmd.CommandType;
                echo.RecRule = cmd.RecRule;
                echo.AddrCount = oneAddress ? cmd.AddrCount : (ushort)1;
                echo.addrTab = oneAddress ? cmd.addrTab : new[] { cmd.addrTab[i] };
                echo.values = record;
                byte[] frame = DataPack.Pack((ushort)CmdCode.DspData, echo.ToBytes());
                Store(parameters, (DspCmdType)cmd.CommandType, cmd.RecRule, cmd.addrTab[i], frame);
                echoes.Add(frame);
            }
            return echoes;
        }

        private static void Store(Dictionary<ushort, byte[]> parameters, DspCmdType type, ushort rule, ushort address, byte[] frame)
        {
            switch (type)
            {
                case DspCmdType.Geq:
                case DspCmdType.Peq:
                    if (rule == 0)
                    {
                        parameters[address] = frame;
                    }
                    else if (rule == (ushort)Protocal.PeqRule.BooleanByPassFalse || rule == (ushort)Protocal.PeqRule.BooleanByPassTrue)
                    {
                        parameters[(ushort)(address | BypassKey)] = frame;
                    }
                    else if (type == DspCmdType.Geq)
                    {
                        parameters[(ushort)(address | BandwidthKey)] = frame;
                    }
                    break;
                case DspCmdType.Xover:
                    parameters[address] = frame;
                    break;
                case DspCmdType.Compressor:
                case DspCmdType.Expander:
                case DspCmdType.Limiter:
                    // 0: settings, 1: attack or release; the other rules carry no setting.
                    if (rule <= 1)
                    {
                        parameters[address] = frame;
                    }
                    break;
                default:
                    parameters[address] = frame;
                    break;
            }
        }

        /// <summary>
        /// The frames pushed on each meter tick: the levels of inputs 1-4 and outputs 1-8 on
        /// MeterAddr, and the gain reductions of compressors, expanders and limiters (RecRule 3,
        /// 4 bytes per address).
        /// </summary>
        public static List<byte[]> Meters(Dictionary<ushort, byte[]> parameters)
        {
            int[] inLevels = new int[Inputs];
            for (int i = 0; i < Inputs; i++)
            {
                bool muted = Word(parameters, DspChnnAddress.MuteAddr[i], 0, 1) == 0;
                inLevels[i] = muted ? Floor : Clamp(InputTestLevels[i] + Word(parameters, DspChnnAddress.GainAddr[i], 0, 0));
            }
            int[] outLevels = new int[Outputs];
            for (int j = 0; j < Outputs; j++)
            {
                double power = 0;
                for (int i = 0; i < Inputs; i++)
                {
                    ushort point = DspChnnAddress.MixAddr[1 + j + Outputs * i];
                    if (inLevels[i] > Floor && Word(parameters, point, 4, 0) == 1)
                    {
                        power += Math.Pow(10, (inLevels[i] + Word(parameters, point, 6, 0)) / 1000.0);
                    }
                }
                bool muted = Word(parameters, DspChnnAddress.MuteAddr[Inputs + j], 0, 1) == 0;
                outLevels[j] = muted || power == 0 ? Floor
                    : Clamp((int)Math.Round(1000 * Math.Log10(power)) + Word(parameters, DspChnnAddress.GainAddr[Inputs + j], 0, 0));
            }

            int[] compGR = new int[Inputs];
            int[] expGR = new int[Inputs];
            for (int i = 0; i < Inputs; i++)
            {
                compGR[i] = Reduction(parameters, DspChnnAddress.CompAddr[i], inLevels[i], true);
                expGR[i] = Reduction(parameters, DspChnnAddress.ExpandAddr[i], inLevels[i], false);
            }
            int[] limGR = new int[Outputs];
            for (int j = 0; j < Outputs; j++)
            {
                int over = outLevels[j] - Word(parameters, DspChnnAddress.LimiterAddr[j], 0, 0);
                limGR[j] = over > 0 ? Math.Max(MaxReduction, -over) : 0;
            }

            return new List<byte[]>
            {
                Frame(DspCmdType.Meter, 0, DspChnnAddress.MeterAddr, inLevels.Concat(outLevels).SelectMany(l => BitConverter.GetBytes((short)l))),
                Frame(DspCmdType.Compressor, 3, DspChnnAddress.CompGRAddr, compGR.SelectMany(BitConverter.GetBytes)),
                Frame(DspCmdType.Expander, 3, DspChnnAddress.ExpandGRAddr, expGR.SelectMany(BitConverter.GetBytes)),
                Frame(DspCmdType.Limiter, 3, DspChnnAddress.LimiterGRAddr, limGR.SelectMany(BitConverter.GetBytes)),
            };
        }

        /// <summary>
        /// The gain reduction of a compressor (above its threshold, by 1 - 1/ratio) or an
        /// expander (below it, by ratio - 1) at level; none while bypassed or never set.
        /// </summary>
        private static int Reduction(Dictionary<ushort, byte[]> parameters, ushort address, int level, bool compressor)
        {
            byte[] record = Record(parameters, address);
            if (record == null || record.Length < 6 || BitConverter.ToInt16(record, 4) != 0)
            {
                return 0;
            }
            int threshold = BitConverter.ToInt16(record, 0);
            double ratio = BitConverter.ToInt16(record, 2) / 100.0;
            double reduction = compressor
                ? level > threshold && ratio > 0 ? -(level - threshold) * (1 - 1 / ratio) : 0
                : level < threshold ? -(threshold - level) * (ratio - 1) : 0;
            return Math.Max(MaxReduction, (int)Math.Round(reduction));
        }

        /// <summary>The int16 at offset of the record stored at address, or fallback.</summary>
        private static int Word(Dictionary<ushort, byte[]> parameters, ushort address, int offset, int fallback)
        {
            byte[] record = Record(parameters, address);
            return record != null && record.Length >= offset + 2 ? BitConverter.ToInt16(record, offset) : fallback;
        }

        /// <summary>The values of the write stored at address, or null.</summary>
        private static byte[] Record(Dictionary<ushort, byte[]> parameters, ushort address)
        {
            byte[] frame;
            if (!parameters.TryGetValue(address, out frame))
            {
                return null;
            }
            Protocal.DSPCmdData data = new Protocal.DSPCmdData();
            data.ParesStruct(DataPack.Unpack(frame)[0].Value);
            return data.values;
        }

        private static int Clamp(int level)
        {
            return Math.Max(Floor, Math.Min(Ceiling, level));
        }

        private static byte[] Frame(DspCmdType type, ushort rule, ushort[] addresses, IEnumerable<byte> values)
        {
            Protocal.DSPCmdData data = new Protocal.DSPCmdData();
            data.Index_ID = 1;
            data.CommandType = (ushort)type;
            data.RecRule = rule;
            data.AddrCount = (ushort)addresses.Length;
            data.addrTab = addresses;
            data.values = values.ToArray();
            return DataPack.Pack((ushort)CmdCode.DspData, data.ToBytes());
        }
    }

    /// <summary>
    /// Pushes DspState.Meters about ten times a second to every client that has logged in and
    /// was heard from (its heartbeat comes each second) in the last three seconds.
    /// </summary>
    public class MeterPush
    {
        private const int Interval = 100;
        private static readonly TimeSpan Silence = TimeSpan.FromSeconds(3);

        private readonly Device device;
        private readonly UdpClient socket;
        private readonly Dictionary<string, KeyValuePair<IPEndPoint, DateTime>> clients = new Dictionary<string, KeyValuePair<IPEndPoint, DateTime>>();
        private readonly Timer timer;

        public MeterPush(Device device, UdpClient socket)
        {
            this.device = device;
            this.socket = socket;
            timer = new Timer(state => Tick(), null, Interval, Interval);
        }

        /// <summary>Notes a datagram from client.</summary>
        public void Heard(IPEndPoint client)
        {
            lock (clients)
            {
                clients[client.ToString()] = new KeyValuePair<IPEndPoint, DateTime>(client, DateTime.UtcNow);
            }
        }

        private void Tick()
        {
            List<IPEndPoint> targets;
            lock (clients)
            {
                targets = clients.Where(c => DateTime.UtcNow - c.Value.Value < Silence).Select(c => c.Value.Key).ToList();
            }
            foreach (IPEndPoint client in targets)
            {
                List<byte[]> frames;
                lock (device)
                {
                    if (!device.IsLoggedIn(client.ToString()))
                    {
                        continue;
                    }
                    frames = device.Meters();
                }
                try
                {
                    foreach (byte[] frame in frames)
                    {
                        socket.Send(frame, frame.Length, client);
                    }
                }
                catch (SocketException)
                {
                    // The client's port closed; it drops out once it falls silent.
                }
            }
        }
    }
}
