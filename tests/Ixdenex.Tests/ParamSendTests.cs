using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using DeviceStandIn;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Xunit;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.Tests
{
    [Collection("Device stand-in")]
    public class ParamSendTests
    {
        /// <summary>
        /// Captured once for the class; tests toggle its scene-load flag and always leave it false.
        /// </summary>
        private static readonly Vertex Model = DevManager.CurrentVertex;

        public ParamSendTests()
        {
            DevManager.CtType = DevManager.ConnectType.NetConnect;
            DevManager.CurrentIp = IPAddress.Loopback;
            DevManager.DevIp = "127.0.0.1";
            Model.IsLoadSceneFile = false;
            // xUnit builds a new instance per test, so every test logs in afresh; the 23-byte
            // frame has byte 0 set, four bytes at offset 4 and the user name at offset 18, the
            // rest zero.
            byte[] login = new byte[23];
            login[0] = 2;
            new byte[] { 1, 2, 3, 4 }.CopyTo(login, 4);
            System.Text.Encoding.Default.GetBytes("admin").CopyTo(login, 18);
            Next(h => DevManager.ConnectEvent += h, h => DevManager.ConnectEvent -= h, () => Protocal.SendByteData(5, login), d => true);
        }

        [Fact]
        public void OutputGainIsSentAndStoredButNotWhileASceneLoads()
        {
            OutputViewData out3 = (OutputViewData)ViewDataService.GetViewData(typeof(OutputViewData), 3);

            // Next takes the first gain reply, so if the -1500 edit had been sent while the scene
            // flag was set, its echo would arrive first and the value assertion would fail.
            DSPCmdData echo = Next(h => DevManager.USBGainDataResEvent += h, h => DevManager.USBGainDataResEvent -= h, () =>
            {
                Model.IsLoadSceneFile = true;
                out3.ChanGain.Value = -1500;
                Model.IsLoadSceneFile = false;
                out3.ChanGain.Value = -1200;
            }, d => true);

            Assert.Equal(new[] { DspChnnAddress.GainAddr[7] }, echo.addrTab);
            Assert.Equal(-1200, BitConverter.ToInt16(echo.values, 0));
        }

        [Fact]
        public void PeqBandArrivesInTheSceneFileLayout()
        {
            EqViewData eq2 = (EqViewData)ViewDataService.GetViewData(typeof(EqViewData), 2, EViewType.OutputView, 0);
            var band = eq2.EqParam.EQFilter[4];

            // The five edits under the scene flag send nothing; the single bypass edit after it
            // sends the whole band, so the echoed bytes prove the earlier values were stored.
            DSPCmdData echo = Next(h => DevManager.PEQDataResEvent += h, h => DevManager.PEQDataResEvent -= h, () =>
            {
                Model.IsLoadSceneFile = true;
                band.Freq.Value = 12500;
                band.Gain.Value = -35;
                band.QValue.Value = 250;
                band.SubType.Value = EqFilterType.HShelf;
                band.ByPass.Value = true;
                Model.IsLoadSceneFile = false;
                band.ByPass.Value = false;
            }, d => true);

            Assert.Equal(new object[] { 0, DspChnnAddress.OutPeqAddr3[4] }, new object[] { (int)echo.RecRule, echo.addrTab.Single() });
            // Compared byte for byte, so any change to field order, width or byte order in the
            // band layout fails here.
            Assert.Equal(new byte[] { 0xD4, 0x30, 0, 0, 0xA2, 0xFE, 250, 0, 2, 0, 1, 0 }, echo.values);
        }

        [Fact]
        public void MetersFollowTheStoredGainAndMute()
        {
            InputViewData in1 = (InputViewData)ViewDataService.GetViewData(typeof(InputViewData), 1);
            // Meter replies come unasked, so the match waits for one whose second 16-bit value,
            // input 1's level in bytes 2 and 3, equals the expected level.
            Func<Action, int, DSPCmdData> meterAfter = (change, level) =>
                Next(h => DevManager.MeterLeverEvent += h, h => DevManager.MeterLeverEvent -= h, change, d => BitConverter.ToInt16(d.values, 2) == level);

            // With the channel unmuted, a gain of -600 lowers input 1's test level by 600; a test
            // level of 0 would read -600.
            DSPCmdData gained = meterAfter(() => { in1.Mute.Value = false; in1.ChanGain.Value = -600; }, DspState.InputTestLevels[1] - 600);
            // Muting drives the meter to the floor whatever the stored gain.
            meterAfter(() => in1.Mute.Value = true, DspState.Floor);

            Assert.Equal(DspChnnAddress.MeterAddr, gained.addrTab);
        }

        /// <summary>The first DSP reply after send that matches (fails after 5 s without one).</summary>
        private static DSPCmdData Next(Action<EventHandler<USBEventArgs>> subscribe, Action<EventHandler<USBEventArgs>> unsubscribe,
            Action send, Func<DSPCmdData, bool> match)
        {
            // Filled from the event side and drained here, so replies that arrive before TryTake
            // runs are kept.
            BlockingCollection<DSPCmdData> received = new BlockingCollection<DSPCmdData>();
            // A sender that is not DSPCmdData is recorded as an empty reply, so the wait still
            // sees that an event fired.
            EventHandler<USBEventArgs> handler = (sender, e) => received.Add(sender as DSPCmdData ?? new DSPCmdData());
            // Subscribed before send runs, so a reply that comes before the call returns is not
            // missed.
            subscribe(handler);
            try
            {
                send();
                DateTime deadline = DateTime.UtcNow.AddSeconds(5);
                DSPCmdData reply;
                do
                {
                    // The timeout is what remains of the five seconds, clamped at zero because
                    // TryTake treats -1 as infinite and throws on other negative values; replies
                    // failing match are dropped and the wait goes on.
                    Assert.True(received.TryTake(out reply, Math.Max(0, (int)(deadline - DateTime.UtcNow).TotalMilliseconds)),
                        "no matching reply from the device stand-in");
                }
                while (!match(reply));
                return reply;
            }
            finally
            {
                // Unsubscribed even when the wait fails, so later replies are not queued into this
                // finished test's collection.
                unsubscribe(handler);
            }
        }
    }
}
