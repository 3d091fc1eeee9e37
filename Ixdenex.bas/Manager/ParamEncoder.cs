/*
 * Encode turns the key into a ParamType, checks the channel where the block has a vertex count,
 * and hands off to one block encoder. Each encoder finds which of its fields changed by reference
 * comparison. It then returns one DSPCmdData built through Command, or null when that field is not
 * sent. Encode only builds the command; the record helpers produce the value bytes with
 * BitConverter in the machine's byte order.
 */
using System;
using System.Collections.Generic;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.DspParams.DSPBaseParam;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Turns a changed value of the device model into the DSP command (message 0x01) that sets it
    /// on the device. Addresses come from DspChnnAddress; the values are laid out as the scene
    /// loader lays them out: one record per address, little-endian, gains and thresholds x 100,
    /// EQ gains sent x 10, mute 0 = muted, bypass of a band sent as its enable.
    /// Values the device has no address for (names, meters, gain reductions, the blocks beyond
    /// the simple views) give no command.
    /// </summary>
    internal static class ParamEncoder
    {
        /// <summary>The command for a change of value, held by block number channel of list key; or null.</summary>
        internal static DSPCmdData Encode(string key, List<BaseParam> list, int channel, INotifyValue value)
        {
            ParamType type;
            // An unknown key name gives null. This TryParse overload is case-sensitive, so the key
            // must match a ParamType member name exactly.
            if (!Enum.TryParse(key, out type))
            {
                return null;
            }
            switch (type)
            {
                case ParamType.InputSource:
                    // Only input and output are checked against the vertex counts. The other
                    // blocks use channel directly as an index into the list and the address
                    // tables, so it must already be in range for them.
                    return channel < Vertex.InputCount ? EncodeInput(list, channel, value) : null;
                case ParamType.Output:
                    return channel < Vertex.OutputCount ? EncodeOutput((Outputter)list[channel], channel, value) : null;
                case ParamType.INDelay:
                    return EncodeDelay((Delay)list[channel], DspChnnAddress.DelayAddr[channel], value);
                case ParamType.OUTDelay:
                    // Output delays follow the input delays in one table: with InputCount 4,
                    // output channel 2 uses DelayAddr[6].
                    return EncodeDelay((Delay)list[channel], DspChnnAddress.DelayAddr[Vertex.InputCount + channel], value);
                case ParamType.OUTPEQ31:
                    // The channel picks one per-channel array of band addresses; each array holds
                    // one address per band.
                    return EncodeGeq((Equalizer_G)list[channel], channel, InGeqAddr(channel), value);
                case ParamType.INPEQ5:
                    return EncodePeq((Equalizer_P)list[channel], channel, InPeqAddr(channel), value);
                case ParamType.OUTPEQ8:
                    return EncodePeq((Equalizer_P)list[channel], channel, OutPeqAddr(channel), value);
                case ParamType.Compress:
                    Compress comp = (Compress)list[channel];
                    // Compressor and expander share one encoder. The channel picks the main
                    // address from the first table, the attack address from the second and the
                    // decay address from the third.
                    return EncodeDynamics(DspCmdType.Compressor, value, comp.CThresHold, comp.CRatio, comp.Bypass, comp.CAttack, comp.CDecay,
                        DspChnnAddress.CompAddr[channel], DspChnnAddress.CompKeepDecay[channel], DspChnnAddress.CompDecay[channel]);
                case ParamType.Expander:
                    Expander exp = (Expander)list[channel];
                    return EncodeDynamics(DspCmdType.Expander, value, exp.EThresHold, exp.ERatio, exp.Bypass, exp.EAttack, exp.EDecay,
                        DspChnnAddress.ExpandAddr[channel], DspChnnAddress.ExpandKeepDecay[channel], DspChnnAddress.ExpandDecay[channel]);
                case ParamType.Limiter:
                    return EncodeLimiter((Limiter)list[channel], channel, value);
                case ParamType.XOVER:
                    return EncodeXover((XOVER)list[channel], channel, value);
                case ParamType.Mixer:
                    return EncodeMixer((Mixer)list[channel], value);
                default:
                    return null;
            }
        }

        #region 记录布局
        /// <summary>A mute word: 0 muted, 1 on.</summary>
        private static byte[] MuteRecord(bool mute)
        {
            return Int16(mute ? 0 : 1);
        }

        /// <summary>A PEQ band: int32 frequency, int16 gain x 10, int16 Q, int16 type index, int16 enable (0 bypassed).</summary>
        private static byte[] PeqBandRecord(Filter band)
        {
            return Join(BitConverter.GetBytes((int)band.Freq.Value), Int16(band.Gain.Value * 10), Int16(band.QValue.Value),
                Int16((int)band.SubType.Value), Int16(band.ByPass.Value ? 0 : 1));
        }

        /// <summary>A compressor or expander: int16 threshold, int16 ratio, int16 bypass (1 bypassed).</summary>
        private static byte[] DynamicsRecord(int threshold, int ratio, bool bypass)
        {
            return Join(Int16(threshold), Int16(ratio), Int16(bypass ? 1 : 0));
        }

        /// <summary>A crossover corner: uint32 frequency, uint16 type (FType + 1, FType 3 sent as 0), uint16 slope.</summary>
        private static byte[] XoverRecord(MonoFilter corner)
        {
            ushort type = (ushort)(corner.FType.Value == 3 ? 0 : corner.FType.Value + 1);
            // Orders map to slope entries in pairs: FOrder 1 or 2 gives XoverSlope[0], and 3 or 4
            // gives XoverSlope[1]. FOrder 0 gives (0 − 1) / 2 = 0 by integer division.
            ushort slope = DspChnnAddress.XoverSlope[(corner.FOrder.Value - 1) / 2];
            return Join(BitConverter.GetBytes(corner.Freq.Value), BitConverter.GetBytes(type), BitConverter.GetBytes(slope));
        }

        /// <summary>A mixer cross point: int16 row, int16 column, int16 on (1), int16 gain.</summary>
        private static byte[] MixRecord(int row, int col, bool on, short gain)
        {
            return Join(Int16(row), Int16(col), Int16(on ? 1 : 0), BitConverter.GetBytes(gain));
        }
        #endregion

        #region 各模块
        private static DSPCmdData EncodeInput(List<BaseParam> list, int channel, INotifyValue value)
        {
            Inputter input = (Inputter)list[channel];
            // Fields are matched by reference, so value must be the very instance this input
            // holds; another object with equal content is not recognised.
            if (value == input.ChanGain)
            {
                return Command(DspCmdType.Gain, 0, DspChnnAddress.GainAddr[channel], Int16(input.ChanGain.Value));
            }
            if (value == input.Mute)
            {
                return Command(DspCmdType.Mute, 0, DspChnnAddress.MuteAddr[channel], MuteRecord(input.Mute.Value));
            }
            if (value == input.ShowTip)
            {
                // One word per input, all on the input-source address.
                ushort[] addresses = new ushort[Vertex.InputCount];
                // Every input's flag is resent, not only the changed one. With InputCount 4 and
                // inputs 0 and 2 shown, this sends four copies of MixAddr[0] with words 1, 0, 1,
                // 0.
                byte[][] words = new byte[Vertex.InputCount][];
                for (int i = 0; i < Vertex.InputCount; i++)
                {
                    addresses[i] = DspChnnAddress.MixAddr[0];
                    words[i] = Int16(((Inputter)list[i]).ShowTip.Value ? 1 : 0);
                }
                return Command(DspCmdType.InputSource, 0, addresses, Join(words));
            }
            return null;
        }

        private static DSPCmdData EncodeOutput(Outputter output, int channel, INotifyValue value)
        {
            if (value == output.ChanGain)
            {
                // Output gain and mute sit after the inputs in the shared tables. Invert has its
                // own table, indexed by output channel alone.
                return Command(DspCmdType.Gain, 0, DspChnnAddress.GainAddr[Vertex.InputCount + channel], Int16(output.ChanGain.Value));
            }
            if (value == output.Mute)
            {
                return Command(DspCmdType.Mute, 0, DspChnnAddress.MuteAddr[Vertex.InputCount + channel], MuteRecord(output.Mute.Value));
            }
            if (value == output.Invert)
            {
                return Command(DspCmdType.Invert, 0, DspChnnAddress.InvestAddr[channel], Int16(output.Invert.Value ? 1 : 0));
            }
            return null;
        }

        private static DSPCmdData EncodeDelay(Delay delay, ushort address, INotifyValue value)
        {
            return value == delay.MSec ? Command(DspCmdType.Delay, 0, address, BitConverter.GetBytes(delay.MSec.Value)) : null;
        }

        private static DSPCmdData EncodeGeq(Equalizer_G geq, int channel, ushort[] addresses, INotifyValue value)
        {
            if (value == geq.Bandwidth)
            {
                // Bandwidth and bypass-all travel as the rule code on the first band's address,
                // with the channel number as the value. Bandwidth 0 is sent as rule 1; bypass on
                // gives rule 6 and off gives rule 5.
                return Command(DspCmdType.Geq, geq.Bandwidth.Value + 1, addresses[0], Int16(channel));
            }
            if (value == geq.ByPassAll)
            {
                return Command(DspCmdType.Geq, geq.ByPassAll.Value ? 6 : 5, addresses[0], Int16(channel));
            }
            // A value that is not a NotifyValue<int> becomes null through the as cast. The range
            // check keeps any band without an address from being sent. Example: band 5 at gain 3
            // goes out as 30.
            int band = geq.GEQGain.IndexOf(value as NotifyValue<int>);
            if (band >= 0 && band < addresses.Length)
            {
                return Command(DspCmdType.Geq, 0, addresses[band], Int16(geq.GEQGain[band].Value * 10));
            }
            return null;
        }

        private static DSPCmdData EncodePeq(Equalizer_P peq, int channel, ushort[] addresses, INotifyValue value)
        {
            if (value == peq.ByPassAll)
            {
                return Command(DspCmdType.Peq, peq.ByPassAll.Value ? (int)PeqRule.BooleanByPassTrue : (int)PeqRule.BooleanByPassFalse,
                    addresses[0], Int16(channel));
            }
            if (value == peq.FlattenAll)
            {
                return Command(DspCmdType.Peq, (int)PeqRule.EqReset, addresses[0], Int16(channel));
            }
            // A change to any field of a band resends that whole band record at its address. Bands
            // beyond the address table are never sent.
            for (int band = 0; band < peq.EQFilter.Count && band < addresses.Length; band++)
            {
                Filter filter = peq.EQFilter[band];
                if (value == filter.Freq || value == filter.Gain || value == filter.QValue || value == filter.SubType || value == filter.ByPass)
                {
                    return Command(DspCmdType.Peq, (int)PeqRule.XFreqAndDataRec, addresses[band], PeqBandRecord(filter));
                }
            }
            return null;
        }

        private static DSPCmdData EncodeDynamics(DspCmdType type, INotifyValue value, NotifyValue<int> threshold, NotifyValue<int> ratio,
            NotifyValue<bool> bypass, NotifyValue<ushort> attack, NotifyValue<ushort> decay, ushort address, ushort attackAddress, ushort decayAddress)
        {
            // Threshold, ratio and bypass share one record, so changing any one resends all three
            // as they stand now. Attack and decay each go alone under rule 1.
            if (value == threshold || value == ratio || value == bypass)
            {
                return Command(type, 0, address, DynamicsRecord(threshold.Value, ratio.Value, bypass.Value));
            }
            if (value == attack)
            {
                return Command(type, 1, attackAddress, Int16(attack.Value));
            }
            if (value == decay)
            {
                return Command(type, 1, decayAddress, Int16(decay.Value));
            }
            return null;
        }

        private static DSPCmdData EncodeLimiter(Limiter limiter, int channel, INotifyValue value)
        {
            if (value == limiter.LThresHold)
            {
                // The limiter table holds all thresholds first, then all decays: with OutputCount
                // 8, output 3's decay goes to LimiterAddr[11].
                return Command(DspCmdType.Limiter, 0, DspChnnAddress.LimiterAddr[channel], Int16(limiter.LThresHold.Value));
            }
            if (value == limiter.LDecay)
            {
                return Command(DspCmdType.Limiter, 0, DspChnnAddress.LimiterAddr[Vertex.OutputCount + channel], Int16(limiter.LDecay.Value));
            }
            return null;
        }

        private static DSPCmdData EncodeXover(XOVER xover, int channel, INotifyValue value)
        {
            if (value == xover.Fir_ByPass)
            {
                // XoverAddr holds three runs of OutputCount entries: high corners, low corners,
                // then FIR bypass. With 8 outputs, channel 1's FIR entry is 17. The flag goes as a
                // 4-byte int, 0 when bypassed.
                return Command(DspCmdType.FirBypass, 0, DspChnnAddress.XoverAddr[2 * Vertex.OutputCount + channel],
                    BitConverter.GetBytes(xover.Fir_ByPass.Value ? 0 : 1));
            }
            MonoFilter[] corners = { xover.HighCorner, xover.LowCorner };
            for (int i = 0; i < corners.Length; i++)
            {
                MonoFilter corner = corners[i];
                if (value == corner.Freq || value == corner.FType || value == corner.FOrder || value == corner.ByPass)
                {
                    // The corner's bypass travels as the rule, 1 when bypassed. A change to any of
                    // the corner's fields resends the whole corner record.
                    return Command(DspCmdType.Xover, corner.ByPass.Value ? 1 : 0, DspChnnAddress.XoverAddr[i * Vertex.OutputCount + channel],
                        XoverRecord(corner));
                }
            }
            return null;
        }

        private static DSPCmdData EncodeMixer(Mixer mixer, INotifyValue value)
        {
            // Cross points start at MixAddr[1] in row-major order, since entry 0 is the
            // input-source address used above. With 4 columns, row 2 column 1 uses MixAddr[1 + 1 +
            // 4 × 2] = MixAddr[10].
            int cols = mixer.MixMatrix.GetLength(1);
            for (int row = 0; row < mixer.MixMatrix.GetLength(0); row++)
            {
                for (int col = 0; col < cols; col++)
                {
                    // The on flag and the gain of a cross point go together, so a change to either
                    // resends both.
                    if (value == mixer.MixMatrix[row, col] || value == mixer.InputGain[row, col])
                    {
                        return Command(DspCmdType.Mixer, 0, DspChnnAddress.MixAddr[1 + col + cols * row],
                            MixRecord(row, col, mixer.MixMatrix[row, col].Value, mixer.InputGain[row, col].Value));
                    }
                }
            }
            return null;
        }
        #endregion

        #region 地址表
        private static ushort[] InGeqAddr(int channel)
        {
            // A fresh array of the four input tables is built on each call; only channels 0 to 3
            // have one.
            return new[] { DspChnnAddress.InGeqAddr1, DspChnnAddress.InGeqAddr2, DspChnnAddress.InGeqAddr3, DspChnnAddress.InGeqAddr4 }[channel];
        }

        private static ushort[] InPeqAddr(int channel)
        {
            return new[] { DspChnnAddress.InPeqAddr1, DspChnnAddress.InPeqAddr2, DspChnnAddress.InPeqAddr3, DspChnnAddress.InPeqAddr4 }[channel];
        }

        private static ushort[] OutPeqAddr(int channel)
        {
            // Same as above for the outputs: eight tables, so only channels 0 to 7 have one.
            return new[]
            {
                DspChnnAddress.OutPeqAddr1, DspChnnAddress.OutPeqAddr2, DspChnnAddress.OutPeqAddr3, DspChnnAddress.OutPeqAddr4,
                DspChnnAddress.OutPeqAddr5, DspChnnAddress.OutPeqAddr6, DspChnnAddress.OutPeqAddr7, DspChnnAddress.OutPeqAddr8
            }[channel];
        }
        #endregion

        private static DSPCmdData Command(DspCmdType type, int rule, ushort address, byte[] values)
        {
            return Command(type, rule, new[] { address }, values);
        }

        /// <summary>
        /// AddrCount is taken from the array, so it always matches addrTab. Every command built
        /// here carries Index_ID 2.
        /// </summary>
        private static DSPCmdData Command(DspCmdType type, int rule, ushort[] addresses, byte[] values)
        {
            return new DSPCmdData
            {
                Index_ID = 2,
                CommandType = (ushort)type,
                RecRule = (ushort)rule,
                AddrCount = (ushort)addresses.Length,
                addrTab = addresses,
                values = values
            };
        }

        private static byte[] Int16(int value)
        {
            // The cast to short keeps only the low 16 bits: 40000 goes out as −25536.
            return BitConverter.GetBytes((short)value);
        }

        private static byte[] Join(params byte[][] parts)
        {
            // Parts are concatenated in argument order, so the order of arguments in each record
            // helper is the field order on the wire.
            List<byte> bytes = new List<byte>();
            foreach (byte[] part in parts)
            {
                bytes.AddRange(part);
            }
            return bytes.ToArray();
        }
    }
}
