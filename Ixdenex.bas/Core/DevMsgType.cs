using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DeviceStandIn")]
[assembly: InternalsVisibleTo("Ixdenex.Tests")]

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Every command code of the device link, in one table. A frame carries one of these codes;
    /// a reply comes back under the code of its request, and DevManager raises one event per code.
    /// </summary>
    internal enum CmdCode : ushort
    {
        DspData = 0x01,
        Search = 0x02,
        HeartPack = 0x03,
        Lock = 0x04,
        Connect = 0x05,
        ARMData = 0x06,
        Reset = 0x07,
        Binding = 0x08,
        DanteMessage = 0x09,
        ChnName = 0x0A,
        UserAccount = 0x0B,
        AccountList = 0x0C,
        Upgrade = 0x0D,
        PasteChnn = 0x0F,
        LoadScene = 0x10,
        FirRead = 0x13,
    }

    /// <summary>
    /// CommandType of a DSPCmdData (command 0x01); DevManager routes DSP replies by it.
    /// </summary>
    internal enum DspCmdType : ushort
    {
        Meter = 0x01,
        Mute = 0x02,
        Delay = 0x03,
        Gain = 0x04,
        Geq = 0x05,
        Peq = 0x06,
        Compressor = 0x07,
        Mixer = 0x08,
        Xover = 0x09,
        Limiter = 0x0A,
        Invert = 0x0B,
        InputSource = 0x0C,
        FirBypass = 0x0E,
        Expander = 0x0F,
    }

    /// <summary>
    /// Device message codes the settings views send with Protocal.SendUSBData; the same commands
    /// as Protocal.USBDataProtocal where both name one.
    /// </summary>
    public enum DevMsgType
    {
        LockCmd = (int)CmdCode.Lock,
        ARMDataCmd = (int)CmdCode.ARMData,
        ResetDspCmd = (int)CmdCode.Reset,
        DanteMessageCmd = (int)CmdCode.DanteMessage,
    }
}
