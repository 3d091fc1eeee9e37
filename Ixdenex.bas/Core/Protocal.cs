using System;
using System.Runtime.InteropServices;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The device protocol: the two send methods, the command code enums and the command and reply
    /// types. Every number is little-endian (BitConverter order on x86). Fixed-size types are
    /// structs laid out byte for byte, so DataPack.ToStruct decodes them; types with a
    /// variable-length tail carry their own ToBytes/ParesStruct.
    /// </summary>
    public static class Protocal
    {
        #region 发送
        /// <summary>
        /// Sends a payload under a command code to the current device: over the network (UDP) or
        /// over the USB HID link, as DevManager.CtType says.
        /// </summary>
        public static void SendByteData(int cmd, byte[] data)
        {
            DevManager.Send((ushort)cmd, data);
        }

        /// <summary>
        /// Sends a fixed-size command struct (or raw bytes) under a command code; the struct is
        /// serialized by DataPack.StructToBytes.
        /// </summary>
        public static void SendUSBData(int cmd, object data)
        {
            byte[] bytes = data as byte[];
            if (bytes == null)
            {
                bytes = DataPack.StructToBytes(data);
            }
            DevManager.Send((ushort)cmd, bytes);
        }
        #endregion

        #region 命令枚举
        public enum USBDataProtocal
        {
            LockCmdData = (int)CmdCode.Lock,
            DataValueCmdData = (int)CmdCode.ARMData,
            DeviceUpgrate = (int)CmdCode.Upgrade,
            PasteChnnCmdData = (int)CmdCode.PasteChnn,
        }

        public enum DataProtCmd
        {
            Connect_Device = (int)CmdCode.Connect,
        }

        /// <summary>
        /// ARM CommandTypes beyond the literal ones (0 reset, 1 recall, 2 save, 3 standby, 7 scene
        /// file index).
        /// </summary>
        public enum ARMDataProtocal
        {
            LANGUAGE_IDX = 8,
        }

        public enum LangType
        {
            typeEng = 0,
            typeChs = 1,
            typeCht = 2,
        }

        /// <summary>
        /// RecRule of a PEQ DSPCmdData.
        /// </summary>
        public enum PeqRule
        {
            XFreqAndDataRec = 0,
            EqReset = 4,
            BooleanByPassFalse = 5,
            BooleanByPassTrue = 6,
        }
        #endregion

        #region 搜索 / 连接
        /// <summary>
        /// Search reply: ips reversed (ips[3] is the first octet), then MAC, channel counts and
        /// device type; the ANSI name (NUL-padded, at most 16 bytes) follows at NameOffset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SearchDeviceCmdData
        {
            internal const int NameOffset = 16;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ips;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] mac_addr;
            public ushort InChnnCount;
            public ushort OutChnnCount;
            public ushort DeviceType;

            public void ParesStruct(byte[] payload)
            {
                this = (SearchDeviceCmdData)DataPack.ToStruct(payload, typeof(SearchDeviceCmdData));
            }

            public byte[] getDevName(byte[] payload)
            {
                int length = Math.Max(0, Math.Min(16, payload.Length - NameOffset));
                byte[] name = new byte[length];
                Array.Copy(payload, NameOffset, name, 0, length);
                return name;
            }
        }

        /// <summary>
        /// Connect request; LoginView packs it by hand: Index_ID, flag, PIN digits, input and
        /// output count, dev_type, MAC, then the name (at most 16 bytes).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ConnectCmdData
        {
            public ushort Index_ID;
            public ushort flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] password;
            public byte input_num;
            public byte output_num;
            public ushort dev_type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] mac_addr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
        }

        /// <summary>
        /// Connect reply: flag 0 = accepted; UserPermission 0 = administrator; addresses reversed;
        /// DHCP 1 = dynamic. ParesStruct also cuts the name at its first NUL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceInfoCmdData
        {
            public ushort Index_ID;
            public ushort flag;
            public ushort UserPermission;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ips;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] dns;
            public ushort DHCP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;

            public void ParesStruct(byte[] payload)
            {
                this = (DeviceInfoCmdData)DataPack.ToStruct(payload, typeof(DeviceInfoCmdData));
                int length = Array.IndexOf(name, (byte)0);
                if (length >= 0)
                {
                    Array.Resize(ref name, length);
                }
            }
        }

        /// <summary>
        /// Heartbeat reply, passed as the sender of DevManager.HeartPackEvent.
        /// </summary>
        public class DevStateCmdData
        {
            public ushort Index_ID;
            public ConstInfo.DevState State;

            internal void ParesStruct(byte[] payload)
            {
                Index_ID = BitConverter.ToUInt16(payload, 0);
                State = (ConstInfo.DevState)BitConverter.ToUInt16(payload, 2);
            }

            internal byte[] ToBytes()
            {
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes((ushort)State));
            }
        }
        #endregion

        #region 锁定 / ARM / 粘贴 / 场景
        /// <summary>
        /// lock_cmd 0 lock, 1 unlock, 2 change PIN; state 0/1 OK, 2 refused.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LockCmdData
        {
            public ushort Index_ID;
            public byte lock_cmd;
            public byte state;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] pwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] newpwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] mac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] account;

            /// <summary>
            /// The command with the given account name (at most 16 bytes) in its account field.
            /// </summary>
            public byte[] ToBytes(byte[] account)
            {
                LockCmdData copy = this;
                copy.account = new byte[16];
                Array.Copy(account, copy.account, Math.Min(account.Length, 16));
                return DataPack.StructToBytes(copy);
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ARMCmdData
        {
            public ushort Index_ID;
            public ushort CommandType;
            public ushort ValueData;
        }

        /// <summary>
        /// flag 0 input, 1 output.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PasteChnnCmdData
        {
            public ushort Index_ID;
            public ushort flag;
            public ushort FromChnn;
            public ushort ToChnn;
        }

        /// <summary>
        /// flag 0 start, 1 end, 2 OK, 3 failed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LoadSceneCmdData
        {
            public ushort Index_ID;
            public ushort flag;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ViewChnCmdData
        {
            public ushort Index_ID;
            public ushort ViewIndex;
            public ushort ChnIndex;
            public ushort InOrOut;
        }
        #endregion

        #region 网络信息
        /// <summary>
        /// IP and name change, addresses in forward order; flag bit 0 DHCP, 1 network changed,
        /// 3 name changed, 4 reboot.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteMsgCmdData
        {
            public ushort Index_ID;
            public ushort flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ips;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] dns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
        }

        /// <summary>
        /// The DanteMsgCmdData payload as the IP dialog reads it (same layout).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Network_info_t
        {
            public ushort Index_ID;
            public ushort flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ipaddr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] dns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
        }
        #endregion

        #region 升级 / FIR
        /// <summary>
        /// Firmware chunk and its replies: grateState 0 ack (resend from postion), 1 data, 2 OK,
        /// 3 failed; postion is the chunk index; values follow the 10-byte header.
        /// </summary>
        public class DeviceUpgrate
        {
            public ushort Index_ID;
            public ushort grateState;
            public int filesize;
            public ushort postion;
            public byte[] values = new byte[0];

            public byte[] ToBytes()
            {
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes(grateState), BitConverter.GetBytes(filesize),
                    BitConverter.GetBytes(postion), values);
            }

            public void ParesStruct(byte[] payload)
            {
                Index_ID = BitConverter.ToUInt16(payload, 0);
                grateState = BitConverter.ToUInt16(payload, 2);
                filesize = BitConverter.ToInt32(payload, 4);
                postion = BitConverter.ToUInt16(payload, 8);
                values = Tail(payload, 10);
            }
        }

        /// <summary>
        /// FIR readback, request and reply: 40 bytes of coefficients per packet.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FirParamterResponse
        {
            public ushort Index_ID;
            public ushort OutChn;
            public ushort PackIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] FirData;
        }
        #endregion

        #region DSP / 编组 / 通道名
        /// <summary>
        /// DSP parameter command and reply: header of four ushorts, AddrCount addresses, then the
        /// values of all addresses.
        /// </summary>
        public class DSPCmdData
        {
            public ushort Index_ID;
            public ushort CommandType;
            public ushort RecRule;
            public ushort AddrCount;
            public ushort[] addrTab = new ushort[0];
            public byte[] values = new byte[0];

            public byte[] ToBytes()
            {
                byte[] addr = new byte[addrTab.Length * 2];
                for (int i = 0; i < addrTab.Length; i++)
                {
                    Array.Copy(BitConverter.GetBytes(addrTab[i]), 0, addr, i * 2, 2);
                }
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes(CommandType), BitConverter.GetBytes(RecRule),
                    BitConverter.GetBytes(AddrCount), addr, values);
            }

            internal void ParesStruct(byte[] payload)
            {
                Index_ID = BitConverter.ToUInt16(payload, 0);
                CommandType = BitConverter.ToUInt16(payload, 2);
                RecRule = BitConverter.ToUInt16(payload, 4);
                AddrCount = BitConverter.ToUInt16(payload, 6);
                addrTab = new ushort[AddrCount];
                for (int i = 0; i < AddrCount; i++)
                {
                    addrTab[i] = BitConverter.ToUInt16(payload, 8 + i * 2);
                }
                values = Tail(payload, 8 + AddrCount * 2);
            }
        }

        /// <summary>
        /// One gang group: InOrOut 0 input, 1 output; IsClearList 1 starts a new list; bangList
        /// holds ChnCount int16 channel numbers.
        /// </summary>
        public class BindingCmdData
        {
            public ushort Index_ID;
            public ushort InOrOut;
            public ushort ChnCount;
            public ushort IsClearList;
            public byte[] bangList = new byte[0];

            public byte[] ToBytes()
            {
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes(InOrOut), BitConverter.GetBytes(ChnCount),
                    BitConverter.GetBytes(IsClearList), bangList);
            }

            internal void ParesStruct(byte[] payload)
            {
                Index_ID = BitConverter.ToUInt16(payload, 0);
                InOrOut = BitConverter.ToUInt16(payload, 2);
                ChnCount = BitConverter.ToUInt16(payload, 4);
                IsClearList = BitConverter.ToUInt16(payload, 6);
                bangList = Tail(payload, 8);
            }
        }

        /// <summary>
        /// Channel name: InOrOut 0 input, 1 output; the ANSI name follows the header.
        /// </summary>
        public class ChnNameCmdData
        {
            public ushort Index_ID;
            public ushort InOrOut;
            public ushort ChnIndex;
            public byte[] NewChnName = new byte[0];

            public byte[] ToBytes()
            {
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes(InOrOut), BitConverter.GetBytes(ChnIndex), NewChnName);
            }
        }
        #endregion

        #region 账户
        /// <summary>
        /// Account change and its reply: SetState 0 request, 1 done; AlterType 0 add, 1 delete,
        /// 2 edit; four PIN digits, then the old and the new ASCII name of the given lengths.
        /// </summary>
        public class UserAccountCmdData
        {
            public ushort Index_ID;
            public ushort SetState;
            public ushort AlterType;
            public ushort OldUserNameLen;
            public ushort NewUserNameLen;
            public ushort UserPermission;
            public byte[] password = new byte[4];
            public byte[] OldUserAccountName = new byte[0];
            public byte[] NewUserAccountName = new byte[0];

            public byte[] ToBytes()
            {
                byte[] pin = new byte[4];
                Array.Copy(password, pin, Math.Min(password.Length, 4));
                return Join(BitConverter.GetBytes(Index_ID), BitConverter.GetBytes(SetState), BitConverter.GetBytes(AlterType),
                    BitConverter.GetBytes((ushort)OldUserAccountName.Length), BitConverter.GetBytes((ushort)NewUserAccountName.Length),
                    BitConverter.GetBytes(UserPermission), pin, OldUserAccountName, NewUserAccountName);
            }

            public void ParesStruct(byte[] payload)
            {
                Index_ID = BitConverter.ToUInt16(payload, 0);
                SetState = BitConverter.ToUInt16(payload, 2);
                AlterType = BitConverter.ToUInt16(payload, 4);
                OldUserNameLen = BitConverter.ToUInt16(payload, 6);
                NewUserNameLen = BitConverter.ToUInt16(payload, 8);
                UserPermission = BitConverter.ToUInt16(payload, 10);
                password = new byte[4];
                Array.Copy(payload, 12, password, 0, 4);
                OldUserAccountName = new byte[OldUserNameLen];
                Array.Copy(payload, 16, OldUserAccountName, 0, OldUserNameLen);
                NewUserAccountName = new byte[NewUserNameLen];
                Array.Copy(payload, 16 + OldUserNameLen, NewUserAccountName, 0, NewUserNameLen);
            }
        }

        /// <summary>
        /// One row of the device's account list: permission, four PIN digits, then the name.
        /// </summary>
        public class AccoutListCmdData
        {
            public ushort UserPermission;
            public byte[] password = new byte[4];
            public byte[] UserName = new byte[0];

            internal byte[] ToBytes()
            {
                return Join(BitConverter.GetBytes(UserPermission), password, UserName);
            }

            public void ParesStruct(byte[] payload)
            {
                UserPermission = BitConverter.ToUInt16(payload, 0);
                password = new byte[4];
                Array.Copy(payload, 2, password, 0, 4);
                UserName = Tail(payload, 6);
            }
        }
        #endregion

        private static byte[] Join(params byte[][] parts)
        {
            int length = 0;
            foreach (byte[] part in parts)
            {
                length += part.Length;
            }
            byte[] bytes = new byte[length];
            int offset = 0;
            foreach (byte[] part in parts)
            {
                Array.Copy(part, 0, bytes, offset, part.Length);
                offset += part.Length;
            }
            return bytes;
        }

        private static byte[] Tail(byte[] payload, int offset)
        {
            byte[] tail = new byte[Math.Max(0, payload.Length - offset)];
            Array.Copy(payload, offset, tail, 0, tail.Length);
            return tail;
        }
    }
}
