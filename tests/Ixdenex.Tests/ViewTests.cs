/*
 * Drives the flow bar's editing views in the running window the way a user would, and checks both
 * what the window shows and what reaches the device. Each test makes a channel current with
 * Select, opens a view by its block and changes a control on the UI thread through Ui, Click, Type
 * or Menu. It then captures the resulting frame with Dsp or Echo. Echo switches DevManager to the
 * USB link, hooks USBHID receive events and returns the first matching frame within five seconds,
 * restoring both afterwards. Most tests put changed values back at the end so later tests start
 * from the same state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using USBHIDControl;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The editing views of the flow bar in the running window: each is opened by
    /// its block and driven as a user does; what it sends is read from the stand-in's echo.
    /// </summary>
    [Collection("Device stand-in")]
    public class ViewTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the statically imported Connect runs
        /// before every test.
        /// </summary>
        public ViewTests()
        {
            Connect();
        }

        [Fact]
        public void OutSetViewRenamesAndMutesTheOutputStrip()
        {
            OutSetView view = Open<OutSetView>("pic_out_IO");
            // Strip 1 of pnl_output is the strip whose label and mute must follow the view.
            OutputView strip = Strip<OutputView>("pnl_output", 1);
            TextBox name = Field<TextBox>(view, "txt_name2");
            CheckedButton mute = Field<CheckedButton>(view, "chkbtn_mute2");
            // The old name is kept so the strip can be renamed back at the end.
            string before = Ui(() => name.Text);

            // The match accepts any ChnName frame, so the first name frame sent during the rename
            // is captured.
            byte[] sent = Echo(CmdCode.ChnName, () => Rename(view, name, "Sub"), p => true);
            // Mute is toggled and its new state read in one UI call, so the check does not depend
            // on the starting state.
            bool muted = Ui(() => { Click(mute); return mute.Checked; });

            Assert.Equal("Sub", Ui(() => Field<Label>(strip, "lbl_nameAs").Text));
            // The whole payload is compared byte for byte, and the new name's characters end it.
            Assert.Equal(new byte[] { 2, 0, 1, 0, 1, 0, (byte)'S', (byte)'u', (byte)'b' }, sent);
            Assert.Equal(muted, Ui(() => Field<CheckedButton>(strip, "chkbtn_mute").Checked));
            // Toggling mute again and renaming back restore the strip.
            Ui(() => Click(mute));
            Rename(view, name, before);
        }

        [Fact]
        public void DelayShowsTheDistanceSendsTheDelayAndRefusesValuesOverTheRange()
        {
            // In these tests input 0 pairs with DelayAddr[0], while outputs 1 and 3 pair with
            // DelayAddr[4] and DelayAddr[7].
            Select<InputView>("pnl_input", 0, "Input_mouseDown");
            DelaySetView view = Open<DelaySetView>("pic_in_delay");
            MyTextBox msec = Field<MyTextBox>(view, "myTextBox_msec");

            // Typing 10 ms must send a frame holding 10 at DelayAddr[0] and also set the distance
            // box to 3.4.
            Protocal.DSPCmdData echo = Dsp(() => Type(msec, "10"), DspChnnAddress.DelayAddr[0]);
            Assert.Equal(new object[] { "3.4", (ushort)10 }, new object[] { Ui(() => Field<MyTextBox>(view, "myTextBox_meter").MyText), BitConverter.ToUInt16(echo.values, 0) });
            // 1001 is over the allowed range, so the box must keep 10.
            Type(msec, "1001");
            Assert.Equal("10", Ui(() => msec.MyText));
            // The input is left with no delay.
            Type(msec, "0");
        }

        [Fact]
        public void DelayBoxShowsTheNewChannelsValueAndLeavingItWritesNothing()
        {
            // Output 1's millisecond box gets focus and 5, then output 0 is selected while that
            // box still holds focus.
            Select<OutputView>("pnl_output", 1, "output_mouseDown");
            DelaySetView view = Open<DelaySetView>("pic_out_delay");
            MyTextBox msec = Field<MyTextBox>(view, "myTextBox_msec");
            TextBox box = Field<TextBox>(msec, "box");
            Ui(() => box.Focus());
            Type(msec, "5");
            Select<OutputView>("pnl_output", 0, "output_mouseDown");

            // After the switch the box keeps focus but shows output 0's 0, not the 5 typed for
            // output 1.
            Assert.Equal(new object[] { true, "0" }, Ui(() => new object[] { box.Focused, msec.MyText }));
            // Focusing the distance box must send no delay frame for output 1; Dsp's timed-out
            // wait raises an xUnit exception, which ThrowsAny expects.
            Assert.ThrowsAny<Xunit.Sdk.XunitException>(() => Dsp(() => Ui(() => Field<TextBox>(Field<MyTextBox>(view, "myTextBox_meter"), "box").Focus()), DspChnnAddress.DelayAddr[4]));
            // Output 1 is reselected to clear its 5 ms.
            Select<OutputView>("pnl_output", 1, "output_mouseDown");
            Type(msec, "0");
        }

        [Fact]
        public void PastedDelayStaysWhenTheFocusLeavesTheBoxThatHeldIt()
        {
            Select<OutputView>("pnl_output", 0, "output_mouseDown");
            DelaySetView view = Open<DelaySetView>("pic_out_delay");
            MyTextBox msec = Field<MyTextBox>(view, "myTextBox_msec");
            MyTextBox meter = Field<MyTextBox>(view, "myTextBox_meter");
            // 18 ms is typed on output 0 and copied through the view's menu before output 3 is
            // made current with its distance box focused.
            Type(msec, "18");
            Menu(view, "Copy");
            Select<OutputView>("pnl_output", 3, "output_mouseDown");
            Ui(() => Field<TextBox>(meter, "box").Focus());
            // Pasting must send 18 at DelayAddr[7]; the match skips frames at that address
            // carrying other values.
            Dsp(() => Menu(view, "Paste"), DspChnnAddress.DelayAddr[7], d => BitConverter.ToUInt16(d.values, 0) == 18);

            // The paste also updates the distance: 18 ms shows as 6.1.
            Assert.Equal("6.1", Ui(() => meter.MyText));
            // Focus leaving the distance box for the millisecond box must then send nothing more
            // for output 3.
            Assert.ThrowsAny<Xunit.Sdk.XunitException>(() => Dsp(() => Ui(() => Field<TextBox>(msec, "box").Focus()), DspChnnAddress.DelayAddr[7]));
            // Outputs 3 and 0 are both reset to 0.
            Type(msec, "0");
            Select<OutputView>("pnl_output", 0, "output_mouseDown");
            Type(msec, "0");
        }

        [Fact]
        public void RaisingAGeqBandSendsItsGainTimesTen()
        {
            Select<InputView>("pnl_input", 0, "Input_mouseDown");
            GEQSetView view = Open<GEQSetView>("pic_in_geq");
            // Band 4 of the view's levelTrackBars list pairs with InGeqAddr1[4].
            LevelTrackBar band = Field<List<LevelTrackBar>>(view, "levelTrackBars")[4];

            Protocal.DSPCmdData echo = Dsp(() => Ui(() => band.CurrentValue = 35), DspChnnAddress.InGeqAddr1[4]);
            // A value of 35 must arrive as the signed 16-bit word 350, ten times the band's value.
            Assert.Equal(350, BitConverter.ToInt16(echo.values, 0));
            Ui(() => band.CurrentValue = 0);
        }

        [Fact]
        public void CrossoverTypeAndOrderSendTheSlopeOfXoverSlope()
        {
            Select<OutputView>("pnl_output", 1, "output_mouseDown");
            XOVERView view = Open<XOVERView>("pic_out_xover");
            MonoFilterSimpleComboControl high = Field<MonoFilterSimpleComboControl>(view, "monoFilter_High");

            // Both clicks run in one UI call; the match skips any frame at XoverAddr[1] whose
            // slope word at byte 6 is still XoverSlope[0].
            Protocal.DSPCmdData echo = Dsp(() => Ui(() =>
            {
                Click(Field<RadioCheckButton>(high, "radioCheckButton2_Bessel"));
                Click(Field<RadioCheckButton>(high, "radioCheckButton7"));
            }), DspChnnAddress.XoverAddr[1], d => BitConverter.ToUInt16(d.values, 6) != DspChnnAddress.XoverSlope[0]);
            // Bytes 4 and 6 are read as unsigned words: the type must be 2 after Bessel, the slope
            // XoverSlope[1] after radioCheckButton7.
            Assert.Equal(new ushort[] { 2, DspChnnAddress.XoverSlope[1] }, new[] { BitConverter.ToUInt16(echo.values, 4), BitConverter.ToUInt16(echo.values, 6) });
            // Butterworth and radioCheckButton5 restore the filter.
            Ui(() =>
            {
                Click(Field<RadioCheckButton>(high, "radioCheckButton1_ButterWorth"));
                Click(Field<RadioCheckButton>(high, "radioCheckButton5"));
            });
        }

        [Fact]
        public void FirEditorLoadsAFileShowsItFlatAndSavesWhatAReadReturns()
        {
            Select<OutputView>("pnl_output", 1, "output_mouseDown");
            XOVERView view = Open<XOVERView>("pic_out_xover");
            // Clicks that open a window are posted rather than run through Ui, here and in Save,
            // and the window is awaited separately.
            Post(() => Click(Field<CheckedButton>(view, "checkedButton_Fir")));
            FirsetForm fir = Dialog<FirsetForm>();
            string file = Path.Combine(Path.GetTempPath(), "fir-unit.txt");
            // A file holding the single coefficient 1.0 is written; the finally block closes the
            // editor and deletes it.
            File.WriteAllText(file, "1.0");
            try
            {
                // The device's coefficients are read first so they can be saved back at the end.
                string[] device = Read(fir);
                Post(() => Field<Button>(fir, "button1").PerformClick());
                ChooseFile(file);
                // Loading is done once fir_data starts with the file's 1.0.
                WaitFor(() => fir.fir_data != null && fir.fir_data[0] == "1.0", "the loaded coefficients");
                float[] db = Field<float[]>(Field<FirMagnitude>(fir, "firMagnitude1"), "_values");
                // One coefficient of 1.0 has a flat response, so every point of the magnitude plot
                // must lie within 0.01 of zero.
                Assert.All(db, v => Assert.InRange(v, -0.01f, 0.01f));

                Save(fir);
                // A fresh read after saving must begin with 1 then 0.
                Assert.Equal(new[] { "1", "0" }, Read(fir).Take(2));
                fir.fir_data = device;
                Save(fir);
            }
            finally
            {
                Ui(() => fir.Close());
                File.Delete(file);
            }
        }

        /// <summary>Makes a channel current by a click on its strip.</summary>
        private static void Select<T>(string panel, int channel, string handler) where T : Control
        {
            // The handler is invoked directly, with the strip as sender and a left click at 5,5.
            T strip = Strip<T>(panel, channel);
            Call(strip, handler, strip, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        private static void Rename(OutSetView view, TextBox name, string text)
        {
            Ui(() => name.Text = text);
            // The name is committed by invoking the view's Tbox_LostFocus handler with the box as
            // sender, as if focus had left it.
            Call(view, "Tbox_LostFocus", name, EventArgs.Empty);
        }

        private static void Type(MyTextBox box, string text)
        {
            // Both steps run in one UI call, text first, so Commit acts on the new text.
            Ui(() => { box.MyText = text; box.Commit(); });
        }

        /// <summary>Reads the output's FIR through the editor's Upload button.</summary>
        private static string[] Read(FirsetForm fir)
        {
            // fir_data is cleared first so the wait tells the upload's result from data already
            // held.
            Ui(() => fir.fir_data = null);
            Ui(() => Field<Button>(fir, "button_upload").PerformClick());
            WaitFor(() => fir.fir_data != null, "the FIR read");
            return fir.fir_data;
        }

        /// <summary>Saves through the editor's Save button and waits for the download window to close.</summary>
        private static void Save(FirsetForm fir)
        {
            Post(() => Field<Button>(fir, "button_dwon").PerformClick());
            // The pause gives the LoadingForm time to appear; without it the wait could pass
            // before the download starts.
            System.Threading.Thread.Sleep(300);
            WaitFor(() => !Application.OpenForms.OfType<Ixdenex.app.SettingForm.LoadingForm>().Any(), "the FIR download");
        }

        private static Protocal.DSPCmdData Dsp(Action act, ushort address, Func<Protocal.DSPCmdData, bool> match = null)
        {
            Protocal.DSPCmdData echo = new Protocal.DSPCmdData();
            Echo(CmdCode.DspData, act, p =>
            {
                // echo is replaced for each candidate, so the value returned is the frame that
                // matched.
                echo = new Protocal.DSPCmdData();
                echo.ParesStruct(p);
                // A null match accepts any frame whose address table holds the address.
                return echo.addrTab.Contains(address) && (match == null || match(echo));
            });
            return echo;
        }

        /// <summary>
        /// The payload of the first frame of code that the stand-in sends back while act runs and
        /// that matches. Meanwhile the link goes through the USB stand-in, whose transfers a test
        /// can read (the program raises no event for delay, GEQ, crossover or name echoes).
        /// </summary>
        private static byte[] Echo(CmdCode code, Action act, Func<byte[], bool> match)
        {
            BlockingCollection<KeyValuePair<ushort, byte[]>> frames = new BlockingCollection<KeyValuePair<ushort, byte[]>>();
            // One receive can unpack into several frames, and each is queued as a code and payload
            // pair.
            Action<byte[]> read = data => DataPack.Unpack(data).ForEach(frames.Add);
            if (!USBHID.Instance.IsConnect)
            {
                // The stand-in fixture's port, read from the file as the link reads it.
                ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
                USBHID.Instance.OpenUSBHid(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["UsbHidDevice"].Value);
            }
            // The handler is attached before act runs so no reply during act is lost.
            USBHID.Instance.DataReceived += read;
            DevManager.CtType = DevManager.ConnectType.USB;
            try
            {
                act();
                // One five-second deadline covers every frame: each TryTake waits only for the
                // time left, clamped at zero, and a timeout fails the assertion.
                DateTime end = DateTime.UtcNow.AddSeconds(5);
                KeyValuePair<ushort, byte[]> frame;
                do
                {
                    Assert.True(frames.TryTake(out frame, Math.Max(0, (int)(end - DateTime.UtcNow).TotalMilliseconds)), "no matching echo from the stand-in");
                }
                while (frame.Key != (ushort)code || !match(frame.Value));
                return frame.Value;
            }
            finally
            {
                // Restoring the net link and detaching the handler in finally keeps a failed wait
                // from leaving later tests on USB.
                DevManager.CtType = DevManager.ConnectType.Net;
                USBHID.Instance.DataReceived -= read;
            }
        }
    }
}
