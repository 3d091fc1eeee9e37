using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Helper;
using USBHIDControl;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The device link as the program sees it: the connection type and current device, online
    /// bookkeeping, search, and one event per reply. Each frame from the device raises the event
    /// of its command code with the payload (without the frame header) in e.USBMsg.Payload; DSP,
    /// heartbeat and gang replies are parsed here and passed as the sender. Events are raised on
    /// the UI thread when a Windows Forms thread has called in, otherwise on the receive thread.
    /// An accepted connect marks the device online; then a heartbeat goes to it every second. Each
    /// unanswered one counts in keyValuePairs_OnlineSendDataCount (a reply clears the count), and
    /// at MaxMissedHeartPacks the device is marked offline and the heartbeat stops.
    /// </summary>
    public static partial class DevManager
    {
        public enum ConnectType
        {
            Net = 0,
            NetConnect = 0,
            USB = 1,
            USBHid = 1,
        }

        private const int MaxMissedHeartPacks = 3;
        private const int HeartPackInterval = 1000;

        private static readonly object dispatchLock = new object();
        private static Control uiContext;
        private static System.Threading.Timer heartTimer;

        static DevManager()
        {
            CtType = ConnectType.Net;
            USBHID.Instance.DataReceived += OnReceived;
        }

        #region 属性
        public static ConnectType CtType { get; set; }

        /// <summary>
        /// The device the program works with; null when none is chosen.
        /// </summary>
        public static IPAddress CurrentIp { get; set; }

        public static string DevIp { get; set; }

        public static int InCount { get; set; }

        public static int OutCount { get; set; }

        public static bool isHaveUsbDev { get; set; }

        /// <summary>IP text → online.</summary>
        public static Dictionary<string, bool> keyValuePairs_OnlineList = new Dictionary<string, bool>();

        /// <summary>IP text → heartbeats sent and not yet answered.</summary>
        public static Dictionary<string, int> keyValuePairs_OnlineSendDataCount = new Dictionary<string, int>();

        /// <summary>IP text → MAC as hex text.</summary>
        public static Dictionary<string, string> keyValuePairs_DevMacAddr = new Dictionary<string, string>();
        #endregion

        #region 事件
        public static event EventHandler<USBEventArgs> SearchDeviceEvent;
        public static event EventHandler<USBEventArgs> ConnectEvent;
        public static event EventHandler<USBEventArgs> HeartPackEvent;
        public static event EventHandler<USBEventArgs> IsLockForm;
        public static event EventHandler<USBEventArgs> ARMDataMsg;
        public static event EventHandler<USBEventArgs> ResetEvent;
        public static event EventHandler<USBEventArgs> PasteChnnEvent;
        public static event EventHandler<USBEventArgs> DevUpgradingEvent;
        public static event EventHandler<USBEventArgs> DanteMsg;
        public static event EventHandler<USBEventArgs> LoadSceneEvent;
        public static event EventHandler<USBEventArgs> AccountListEvent;
        public static event EventHandler<USBEventArgs> AccountEditEvent;
        public static event EventHandler<USBEventArgs> FirDataPro;
        public static event EventHandler<USBEventArgs> BangChnDataResEvent;
        public static event EventHandler<USBEventArgs> ChnMuteEvent;
        public static event EventHandler<USBEventArgs> MeterLeverEvent;
        public static event EventHandler<USBEventArgs> USBRouteDataResEvent;
        public static event EventHandler<USBEventArgs> USBGainDataResEvent;
        public static event EventHandler<USBEventArgs> InCompDataResEvent;
        public static event EventHandler<USBEventArgs> ExpanderEvent;
        public static event EventHandler<USBEventArgs> PEQDataResEvent;
        public static event EventHandler<USBEventArgs> OutLimiterDataResEvent;
        public static event EventHandler<USBEventArgs> MixerDataResEvent;
        #endregion

        #region 搜索 / 发送
        /// <summary>
        /// Asks every device at the search address to identify itself; each answers through
        /// SearchDeviceEvent.
        /// </summary>
        public static void SearchDevice2()
        {
            CaptureUiContext();
            UDP.SendSearch(DataPack.Pack((ushort)CmdCode.Search, new byte[0]));
        }

        /// <summary>
        /// Asks the open USB device to identify itself.
        /// </summary>
        public static void SearchUSBDevice()
        {
            CaptureUiContext();
            USBHID.Instance.Write(DataPack.Pack((ushort)CmdCode.Search, new byte[0]));
        }

        /// <summary>
        /// Sends one command to the current device; nothing is sent over the network while no
        /// device is chosen.
        /// </summary>
        internal static void Send(ushort code, byte[] payload)
        {
            CaptureUiContext();
            byte[] frame = DataPack.Pack(code, payload);
            if (CtType == ConnectType.USB)
            {
                USBHID.Instance.Write(frame);
            }
            else if (CurrentIp != null)
            {
                UDP.SendToDevice(frame, CurrentIp);
            }
        }

        /// <summary>
        /// Remembers the program's first window when called on its thread, so that replies are
        /// raised on that thread (a captured synchronization context does not always deliver
        /// under Mono).
        /// </summary>
        private static void CaptureUiContext()
        {
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.IsHandleCreated && !main.InvokeRequired)
            {
                uiContext = main;
            }
        }
        #endregion

        #region 接收
        /// <summary>
        /// Every datagram or USB transfer from a device.
        /// </summary>
        internal static void OnReceived(byte[] data)
        {
            foreach (KeyValuePair<ushort, byte[]> frame in DataPack.Unpack(data))
            {
                ushort code = frame.Key;
                byte[] payload = frame.Value;
                Dispatch(() => Handle(code, payload));
            }
        }

        private static void Dispatch(Action action)
        {
            Control context = uiContext;
            if (context != null && !context.IsDisposed && context.IsHandleCreated)
            {
                context.BeginInvoke(action);
                return;
            }
            lock (dispatchLock)
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex.ToString());
                }
            }
        }

        private static void Handle(ushort code, byte[] payload)
        {
            switch ((CmdCode)code)
            {
                case CmdCode.Search:
                    Raise(SearchDeviceEvent, null, payload);
                    break;
                case CmdCode.Connect:
                    Protocal.DeviceInfoCmdData info = (Protocal.DeviceInfoCmdData)DataPack.ToStruct(payload, typeof(Protocal.DeviceInfoCmdData));
                    if (info.flag == 0 && CurrentIp != null)
                    {
                        SetOnline(CurrentIp.ToString());
                        StartHeartPack();
                    }
                    Raise(ConnectEvent, null, payload);
                    break;
                case CmdCode.HeartPack:
                    Protocal.DevStateCmdData state = new Protocal.DevStateCmdData();
                    state.ParesStruct(payload);
                    if (CurrentIp != null && keyValuePairs_OnlineSendDataCount.ContainsKey(CurrentIp.ToString()))
                    {
                        keyValuePairs_OnlineSendDataCount[CurrentIp.ToString()] = 0;
                    }
                    Raise(HeartPackEvent, state, payload);
                    break;
                case CmdCode.Lock:
                    Raise(IsLockForm, null, payload);
                    break;
                case CmdCode.ARMData:
                    Raise(ARMDataMsg, null, payload);
                    break;
                case CmdCode.Reset:
                    Raise(ResetEvent, null, payload);
                    break;
                case CmdCode.PasteChnn:
                    Raise(PasteChnnEvent, null, payload);
                    break;
                case CmdCode.Upgrade:
                    Raise(DevUpgradingEvent, null, payload);
                    break;
                case CmdCode.DanteMessage:
                    Raise(DanteMsg, null, payload);
                    break;
                case CmdCode.LoadScene:
                    Raise(LoadSceneEvent, null, payload);
                    break;
                case CmdCode.AccountList:
                    Raise(AccountListEvent, null, payload);
                    break;
                case CmdCode.UserAccount:
                    Raise(AccountEditEvent, null, payload);
                    break;
                case CmdCode.FirRead:
                    Raise(FirDataPro, null, payload);
                    break;
                case CmdCode.Binding:
                    Protocal.BindingCmdData binding = new Protocal.BindingCmdData();
                    binding.ParesStruct(payload);
                    Raise(BangChnDataResEvent, binding, payload);
                    break;
                case CmdCode.DspData:
                    Protocal.DSPCmdData dsp = new Protocal.DSPCmdData();
                    dsp.ParesStruct(payload);
                    CurrentVertex.ApplyDeviceData(() => Raise(DspEvent((DspCmdType)dsp.CommandType), dsp, payload));
                    break;
            }
        }

        /// <summary>
        /// The event of a DSP reply's CommandType; null for blocks no view reads back.
        /// </summary>
        private static EventHandler<USBEventArgs> DspEvent(DspCmdType type)
        {
            switch (type)
            {
                case DspCmdType.Meter: return MeterLeverEvent;
                case DspCmdType.Mute: return ChnMuteEvent;
                case DspCmdType.Gain: return USBGainDataResEvent;
                case DspCmdType.InputSource: return USBRouteDataResEvent;
                case DspCmdType.Compressor: return InCompDataResEvent;
                case DspCmdType.Expander: return ExpanderEvent;
                case DspCmdType.Peq: return PEQDataResEvent;
                case DspCmdType.Limiter: return OutLimiterDataResEvent;
                case DspCmdType.Mixer: return MixerDataResEvent;
                default: return null;
            }
        }

        private static void Raise(EventHandler<USBEventArgs> handler, object sender, byte[] payload)
        {
            handler?.Invoke(sender, new USBEventArgs(payload));
        }
        #endregion

        #region 心跳
        private static void SetOnline(string ip)
        {
            keyValuePairs_OnlineList[ip] = true;
            keyValuePairs_OnlineSendDataCount[ip] = 0;
        }

        private static void StartHeartPack()
        {
            if (heartTimer == null)
            {
                heartTimer = new System.Threading.Timer(state => Dispatch(HeartPackTick), null, HeartPackInterval, HeartPackInterval);
            }
        }

        /// <summary>
        /// Sends one heartbeat to the current device, or marks it offline when too many went
        /// unanswered (and then stops until the next accepted connect).
        /// </summary>
        private static void HeartPackTick()
        {
            string ip = CurrentIp == null ? null : CurrentIp.ToString();
            if (ip == null || !keyValuePairs_OnlineList.ContainsKey(ip) || !keyValuePairs_OnlineList[ip])
            {
                StopHeartPack();
                return;
            }
            int missed;
            keyValuePairs_OnlineSendDataCount.TryGetValue(ip, out missed);
            if (missed >= MaxMissedHeartPacks)
            {
                keyValuePairs_OnlineList[ip] = false;
                StopHeartPack();
                return;
            }
            keyValuePairs_OnlineSendDataCount[ip] = missed + 1;
            Protocal.DevStateCmdData request = new Protocal.DevStateCmdData();
            request.Index_ID = 2;
            Send((ushort)CmdCode.HeartPack, request.ToBytes());
        }

        private static void StopHeartPack()
        {
            if (heartTimer != null)
            {
                heartTimer.Dispose();
                heartTimer = null;
            }
        }
        #endregion
    }
}
