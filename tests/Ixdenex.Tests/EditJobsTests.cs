/*
 * Drives the application's editing views through their private controls, as a user would, and
 * checks each change by the DSP write the device process echoes back. Field, Open, Strip, Ui,
 * Call, Click, WaitFor and Main come statically from MainWindow; Enter and Press here type into
 * boxes and press controls. Echo attaches to a DevManager event by name, runs the action, and
 * waits for a reply whose first address and values match. The tests share one application and one
 * device state, so most end by undoing their changes with reset clicks or values typed back to 0.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Xunit;
using static Ixdenex.Tests.MainWindow;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The editing views of the flow bar and the channel strips, driven as a user drives them,
    /// each change observed in the stand-in's echo of the DSP write it received.
    /// </summary>
    [Collection("Device stand-in")]
    public class EditJobsTests
    {
        public EditJobsTests()
        {
            // Runs before every test, as xUnit creates a new instance for each.
            Connect();
        }

        [Fact]
        public void GainViewsSendTypedAndSteppedGainsAndRefuseOnesBeyondTheRange()
        {
            // Tag holds the zero-based channel, so Tag 3 picks the fourth input's gain view in the
            // input gain panel.
            GainView in4 = Field<Panel>(Open<BaseView>("pic_in_gain"), "pnl_gains").Controls.OfType<GainView>().Single(g => (int)g.Tag == 3);
            TextBox box = Field<TextBox>(in4, "myTextBox_Gain");
            // 13 lies beyond the allowed range, so the box reverts to 0.0 and ChanGain stays 0.
            Enter(box, "13");
            Assert.Equal(new object[] { "0.0", 0 }, Ui(() => new object[] { box.Text, in4.inpViewData.ChanGain.Value }));
            // Gains travel in hundredths of a dB: -6.5 arrives as -650 at the fourth input's gain
            // address.
            Echo("USBGainDataResEvent", () => Enter(box, "-6.5"), DspChnnAddress.GainAddr[3], d => Word(d, 0) == -650);
            // One press of the add button steps by 0.5 dB: -650 becomes -600.
            Echo("USBGainDataResEvent", () => Press(Field<PictureBox>(in4, "pic_Add")), DspChnnAddress.GainAddr[3], d => Word(d, 0) == -600);
            // Restores the gain so later tests start from 0.
            Enter(box, "0");

            GainView out3 = Field<Panel>(Open<BaseView>("pic_out_gain"), "pnl_gains").Controls.OfType<GainView>().Single(g => (int)g.Tag == 2);
            // Output index 2 uses GainAddr[6], four entries past the input indexes; -3 arrives as
            // -300.
            Echo("USBGainDataResEvent", () => Enter(Field<TextBox>(out3, "myTextBox_Gain"), "-3"), DspChnnAddress.GainAddr[6], d => Word(d, 0) == -300);
            Enter(Field<TextBox>(out3, "myTextBox_Gain"), "0");
        }

        [Fact]
        public void CompressorSendsItsSettingsAndItsDiagramFollows()
        {
            // Pressing the first input strip binds the compressor view to input 0, matching
            // CompAddr[0].
            PickInput(0);
            Dynamics(Open<BaseView>("pic_in_comp"), "compDiagram", "InCompDataResEvent", DspChnnAddress.CompAddr[0], DspChnnAddress.CompKeepDecay[0], DspChnnAddress.CompDecay[0]);
        }

        [Fact]
        public void ExpanderSendsItsSettingsAndItsDiagramAndGainReductionFollow()
        {
            PickInput(2);
            // The expander view opens from the pic_in_peq button.
            ExpanderView view = Open<ExpanderView>("pic_in_peq");
            Dynamics(view, "expanderDiagram", "ExpanderEvent", DspChnnAddress.ExpandAddr[2], DspChnnAddress.ExpandKeepDecay[2], DspChnnAddress.ExpandDecay[2]);

            // Input 3 (-24 dB) is 14 dB below a -10 dB threshold at 2:1: 14 dB of gain reduction, 14/30 of the bar.
            Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-10");
            // Dynamics left the expander reset, and this click toggles the bypass word from 1 to
            // 0, the same change Dynamics echoes, before the gain-reduction wait.
            Click(Field<CheckedButton>(view, "checkedButton_bypass"));
            LevelDisplay bar = Field<LevelDisplay>(view, "levelDisplay_GR");
            WaitFor(() => bar.CurrentValue == -14, "the expander's gain reduction");
            // The bar shows what remains of a 30 dB span: 30 - 14 = 16, so 16/30, checked to three
            // decimals.
            Assert.Equal(16 / 30f, (float)Call(bar, "Fraction", bar.CurrentValue), 3);
            // Resets the expander for later tests.
            Click(Field<CheckedButton>(view, "checkedButton_FlattenAll"));
        }

        /// <summary>From the reset state: threshold typed as -20 (from -30), ratio and attack typed, release stepped, bypass and reset clicked.</summary>
        private static void Dynamics(BaseView view, string diagram, string echoEvent, ushort address, ushort attack, ushort release)
        {
            // Reset first so each view starts from the same values, e.g. release 12.
            Click(Field<CheckedButton>(view, "checkedButton_FlattenAll"));
            // Putting -30 in place first makes the -20 below a change whatever the threshold was
            // before.
            Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-30");
            Echo(echoEvent, () => Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-20"), address, d => Word(d, 0) == -2000);
            // The diagram's Threshold property, read by reflection, follows the box as -20.0.
            Assert.Equal(-20.0, Ui(() => Property(Field<CoordDiagram>(view, diagram), "Threshold")));
            // A lone minus sign is not a number; the box goes back to -20.0.
            Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-");
            Assert.Equal("-20.0", Ui(() => Field<TextBox>(view, "myTextBox_ThresHold").Text));
            // Ratio travels in word 1 times 100: 4 arrives as 400.
            Echo(echoEvent, () => Enter(Field<TextBox>(view, "myTextBox_Ratio"), "4"), address, d => Word(d, 1) == 400);
            // Attack goes to its own address with 30 in word 0.
            Echo(echoEvent, () => Enter(Field<TextBox>(view, "myTextBox_Attack"), "30"), attack, d => Word(d, 0) == 30);
            // One press of release add from the reset value 12 gives 13 at the release address.
            Echo(echoEvent, () => Press(Field<PictureBox>(view, "pic_release_add")), release, d => Word(d, 0) == 13);
            // Bypass toggles word 2 of the main record from 1 to 0.
            Echo(echoEvent, () => Click(Field<CheckedButton>(view, "checkedButton_bypass")), address, d => Word(d, 2) == 0);
            // The reset reply carries -2000, ratio 200 and word 2 back at 1, and the Decay box
            // then shows 12 again.
            Echo(echoEvent, () => Click(Field<CheckedButton>(view, "checkedButton_FlattenAll")), address, d => Word(d, 0) == -2000 && Word(d, 1) == 200 && Word(d, 2) == 1);
            Assert.Equal("12", Ui(() => Field<TextBox>(view, "myTextBox_Decay").Text));
        }

        [Fact]
        public void RightClickMenuCopiesTheCompressorOfOneInputAndPastesItIntoAnother()
        {
            PickInput(0);
            BaseView view = Open<BaseView>("pic_in_comp");
            Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-15");
            Enter(Field<TextBox>(view, "myTextBox_Ratio"), "3");
            // Copy takes input 0's compressor settings, threshold -15 and ratio 3.
            Menu(view, "Copy");
            PickInput(1);
            // Paste after picking input 1 writes them to CompAddr[1] as -1500 and 300, and the
            // boxes show them.
            Echo("InCompDataResEvent", () => Menu(view, "Paste"), DspChnnAddress.CompAddr[1], d => Word(d, 0) == -1500 && Word(d, 1) == 300);
            Assert.Equal(new[] { "-15.0", "3.0" }, Ui(() => new[] { Field<TextBox>(view, "myTextBox_ThresHold").Text, Field<TextBox>(view, "myTextBox_Ratio").Text }));
            // Resets input 1, then input 0, so neither keeps the copied settings.
            Click(Field<CheckedButton>(view, "checkedButton_FlattenAll"));
            PickInput(0);
            Click(Field<CheckedButton>(view, "checkedButton_FlattenAll"));
        }

        [Fact]
        public void LimiterSendsThresholdAndReleaseAndItsDiagramFollows()
        {
            PickOutput(1);
            LimiterSetView view = Open<LimiterSetView>("pic_out_limiter");
            // Output 1's threshold -6 arrives as -600 at LimiterAddr[1].
            Echo("OutLimiterDataResEvent", () => Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "-6"), DspChnnAddress.LimiterAddr[1], d => Word(d, 0) == -600);
            Assert.Equal(-6.0, Ui(() => Property(Field<LimiterDiagram>(view, "limiterDiagram"), "Threshold")));
            // The release goes to LimiterAddr[9]; one press gives 6.
            Echo("OutLimiterDataResEvent", () => Press(Field<PictureBox>(view, "pic_release_add")), DspChnnAddress.LimiterAddr[9], d => Word(d, 0) == 6);
            // Typing 0 and one release-del press undo both changes.
            Enter(Field<TextBox>(view, "myTextBox_ThresHold"), "0");
            Press(Field<PictureBox>(view, "pic_release_del"));
        }

        [Fact]
        public void OutputPeqSendsTheBandPickedInTheDiagram()
        {
            PickOutput(3);
            PeqSetView2 view = Open<PeqSetView2>("pic_out_peq");
            PeqDiagram diagram = Field<PeqDiagram>(view, "peqDiagram_out");
            EqViewData eq = (EqViewData)view.ViewData;
            // BandPoint, called by reflection, gives the diagram point of band 4, and a mouse-down
            // there selects that band.
            PointF point = (PointF)Call(diagram, "BandPoint", eq.EqParam.EQFilter[4]);
            Press(diagram, (int)point.X, (int)point.Y);
            Assert.Equal(4, Ui(() => diagram.CurrentEQIndex));

            // The band record: int32 frequency (Hz x 10, words 0-1), gain (dB x 100), Q x 100, type index, enable.
            Action<Action, Func<DSPCmdData, bool>> band = (change, match) => Echo("PEQDataResEvent", change, DspChnnAddress.OutPeqAddr4[4], d => d.RecRule == 0 && d.values.Length == 12 && match(d));
            // Every band change must come back as the whole record at OutPeqAddr4[4], RecRule 0
            // with twelve value bytes; -3.5 dB is -350 in word 2.
            band(() => Enter(Field<TextBox>(view, "txt_gain"), "-3.5"), d => Word(d, 2) == -350);
            // 100 Hz goes out as 1000; Word reads only the low half of the int32 in words 0-1,
            // which is enough for 1000.
            band(() => Enter(Field<TextBox>(view, "txt_Freq"), "100"), d => Word(d, 0) == 1000);
            // Q 2.5 gives 250 in word 3.
            band(() => Enter(Field<TextBox>(view, "txt_oct"), "2.5"), d => Word(d, 3) == 250);
            ContextMenuStrip types = Field<ContextMenuStrip>(view, "DrowItem_Type");
            // The type menu's fourth item, index 3, clicked through OnItemClicked, sends type
            // index 3 in word 4.
            band(() => Call(types, "OnItemClicked", new ToolStripItemClickedEventArgs(types.Items[3])), d => Word(d, 4) == 3);
            // The bypass state is read before the click: enable in word 5 becomes 1 when the band
            // was bypassed and 0 when it was not.
            bool bypassed = eq.EqParam.EQFilter[4].ByPass.Value;
            band(() => Click(Field<CheckedButton>(view, "checkedButton_ByPass4")), d => Word(d, 5) == (bypassed ? 1 : 0));

            bool all = eq.EqParam.ByPassAll.Value;
            // Bypass-all sends a record with RecRule 5 when it was set before the click and 6 when
            // it was not.
            Echo("PEQDataResEvent", () => Click(Field<CheckedButton>(view, "checkedButton_ByPassAll")), DspChnnAddress.OutPeqAddr4[0], d => d.RecRule == (all ? 5 : 6));
            // Reset sends RecRule 4, after which the model's band 4 returns to gain 0 and Freq
            // 1600.
            Echo("PEQDataResEvent", () => Click(Field<CheckedButton>(view, "checkedButton_FlattenAll")), DspChnnAddress.OutPeqAddr4[0], d => d.RecRule == 4);
            WaitFor(() => eq.EqParam.EQFilter[4].Gain.Value == 0 && eq.EqParam.EQFilter[4].Freq.Value == 1600, "the flattened band");
        }

        [Fact]
        public void MixerSwitchesACrossPointAndSetsItsGain()
        {
            MixView view = Open<MixView>("pic_mix");
            // The button grid is indexed [1, 2], and its address is MixAddr[1 + 2 + 8*1], i.e.
            // MixAddr[11].
            CheckedButton cell = Field<CheckedButton[,]>(view, "_checkedButton")[1, 2];
            Press(cell);
            ushort point = DspChnnAddress.MixAddr[1 + 2 + 8 * 1];
            // Switching it on echoes words 1, 2, 1, 0: the cell's two indexes, 1 for on, and gain
            // 0.
            Echo("MixerDataResEvent", () => Click(cell), point, d => Enumerable.Range(0, 4).Select(i => Word(d, i)).SequenceEqual(new[] { 1, 2, 1, 0 }));

            // The output gain view with Tag 1 in the mixer's output panel.
            TextBox gain = Field<TextBox>(Field<Panel>(view, "pnl_output").Controls.OfType<GainView>().Single(g => (int)g.Tag == 1), "myTextBox_Gain");
            // -6 sets the fourth word to -600 at the same cross point, and the cell caption shows
            // -6.0dB.
            Echo("MixerDataResEvent", () => Enter(gain, "-6"), point, d => Enumerable.Range(0, 4).Select(i => Word(d, i)).SequenceEqual(new[] { 1, 2, 1, -600 }));
            Assert.Equal("-6.0dB", Ui(() => cell.MyText));
            // Gain back to 0 and the point switched off before the test ends.
            Enter(gain, "0");
            Click(cell);
            WaitFor(() => !cell.Checked, "the cross point switched off");
        }

        [Fact]
        public void PickingAChannelRebindsTheViewsAndTheEditMenu()
        {
            PickInput(2);
            PickOutput(2);
            // All three views report channel 2 after picking input 2 and output 2.
            Assert.Equal(new object[] { 2, 2, 2 }, Ui(() => new object[]
            {
                Open<CompSetView>("pic_in_comp").CompViewData.ChanNumber,
                Open<LimiterSetView>("pic_out_limiter").LimViewData.ChanNumber,
                ((EqViewData)Open<BaseView>("pic_out_peq").ViewData).ChanNumber,
            }));
            // Menus and labels count from 1, so channel 2 shows as In3, Out3 and [3].
            Assert.EndsWith("In3", Ui(() => Field<ToolStripMenuItem>(Main, "menu_edit_INchannel").Text));
            Assert.EndsWith("Out3", Ui(() => Field<ToolStripMenuItem>(Main, "menu_edit_OUTchannel").Text));
            Assert.EndsWith("[3]", Ui(() => Field<Label>(Open<BaseView>("pic_out_gain"), "lbl_Gain").Text));
        }

        [Fact]
        public void StripMetersAndGainReductionBarsFollowTheDevice()
        {
            InputView in1 = Strip<InputView>("pnl_input", 0);
            // Waits for the first input strip's meter to read -1200 from the device.
            WaitFor(() => Field<LevelDisplay>(in1, "levelDisplay_Meter").CurrentValue == -1200, "the input meter");
            PickInput(0);
            CompSetView comp = Open<CompSetView>("pic_in_comp");
            Click(Field<CheckedButton>(comp, "checkedButton_FlattenAll"));
            // Threshold -30 with bypass toggled from the reset state leads to -900 gain reduction
            // on the strip, shown as -9 in its label.
            Enter(Field<TextBox>(comp, "myTextBox_ThresHold"), "-30");
            Click(Field<CheckedButton>(comp, "checkedButton_bypass"));
            WaitFor(() => Field<LevelDisplay>(in1, "levelDisplay_GR").CurrentValue == -900 && Field<Label>(in1, "lbl_GR").Text == "-9", "the compressor's gain reduction");
            // Strip bars take hundredths of a dB: -900 is 9 dB, so 21/30 = 0.7 of the bar.
            Assert.Equal(0.7f, (float)Call(Field<LevelDisplay>(in1, "levelDisplay_GR"), "Fraction", -900f), 3);
            Click(Field<CheckedButton>(comp, "checkedButton_FlattenAll"));

            OutputView out1 = Strip<OutputView>("pnl_output", 0);
            // Cross point [0, 0] is switched on before waiting for the first output's meter.
            CheckedButton cell = Field<CheckedButton[,]>(Open<BaseView>("pic_mix"), "_checkedButton")[0, 0];
            Press(cell);
            Click(cell);
            WaitFor(() => Field<LevelDisplay>(out1, "levelDisplay_Meter").CurrentValue == -1200, "the output meter");
            TextBox threshold = Field<TextBox>(Open<BaseView>("pic_out_limiter"), "myTextBox_ThresHold");
            // A -20 limiter threshold on the output bound to the limiter view gives -800 gain
            // reduction and a yellow tip label.
            Enter(threshold, "-20");
            WaitFor(() => Field<LevelDisplay>(out1, "levelDisplay_GR").CurrentValue == -800 && Field<Label>(out1, "lbl_tip").BackColor == Color.Yellow, "the limiter's gain reduction");
            // -800 is 8 dB, so 22/30 of the bar.
            Assert.Equal(22 / 30f, (float)Call(Field<LevelDisplay>(out1, "levelDisplay_GR"), "Fraction", -800f), 3);
            Enter(threshold, "0");
            Click(cell);
        }

        [Fact]
        public void StripMuteButtonsMuteAndTheDanteIndicatorFollowsTheSource()
        {
            InputView in1 = Strip<InputView>("pnl_input", 0);
            CheckedButton mute = Field<CheckedButton>(in1, "chkbtn_mute");
            // Muting echoes 0 in word 0 at MuteAddr[0], and the meter drops to DspState.Floor.
            Echo("ChnMuteEvent", () => Click(mute), DspChnnAddress.MuteAddr[0], d => Word(d, 0) == 0);
            WaitFor(() => in1.InpViewData.MeterValue.Value == DeviceStandIn.DspState.Floor, "the muted meter");
            // The second click unmutes.
            Click(mute);
            CheckedButton outMute = Field<CheckedButton>(Strip<OutputView>("pnl_output", 1), "chkbtn_mute");
            // Output strip 1 maps to MuteAddr[5], four past the input indexes.
            Echo("ChnMuteEvent", () => Click(outMute), DspChnnAddress.MuteAddr[5], d => Word(d, 0) == 0);
            Click(outMute);

            RidioBtn source = Field<RidioBtn[]>(Open<BaseView>("pic_in_IO"), "_ridioBtns")[0];
            // Choosing the dante source of the first input sends 1 at MixAddr[0] and shows the
            // strip's dante icon.
            Echo("USBRouteDataResEvent", () => Click(Field<CheckedButton>(source, "chkbtn_dante")), DspChnnAddress.MixAddr[0], d => Word(d, 0) == 1);
            Assert.True(Ui(() => Field<PictureBox>(in1, "pic_dante").Visible));
            // Going back to the analog input hides the icon again.
            Click(Field<CheckedButton>(source, "chkbtn_In"));
            WaitFor(() => !Field<PictureBox>(in1, "pic_dante").Visible, "the analog source");
        }

        /// <summary>Picks a channel by pressing its strip.</summary>
        private static void PickInput(int channel)
        {
            Press(Strip<InputView>("pnl_input", channel));
        }

        private static void PickOutput(int channel)
        {
            Press(Strip<OutputView>("pnl_output", channel));
        }

        /// <summary>Types text into a box and presses Enter.</summary>
        private static void Enter(TextBox box, string text)
        {
            // The text is set first, then OnKeyPress with a carriage return commits it as pressing
            // Enter does.
            Ui(() => box.Text = text);
            Call(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        private static void Press(Control control, int x = 2, int y = 2)
        {
            // Only a left mouse-down, at (2, 2) by default; no mouse-up or click follows.
            Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private static object Property(object owner, string name)
        {
            // Public or non-public instance property; an unknown name gives null from GetProperty
            // and throws on GetValue.
            return owner.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>The int16 at word index of a reply's values.</summary>
        private static int Word(DSPCmdData data, int index)
        {
            // BitConverter reads two bytes at 2*index in machine byte order: index 2 reads bytes 4
            // and 5.
            return BitConverter.ToInt16(data.values, 2 * index);
        }

        /// <summary>Waits for the device's reply (DevManager's event) at address that matches, after action (fails after 5 s).</summary>
        private static void Echo(string deviceEvent, Action action, ushort address, Func<DSPCmdData, bool> match)
        {
            // Set by the first matching reply; later replies change nothing.
            ManualResetEventSlim received = new ManualResetEventSlim();
            // DevManager's events are found by name; a name with no public event leaves info null.
            EventInfo info = typeof(DevManager).GetEvent(deviceEvent);
            EventHandler<USBEventArgs> handler = (sender, e) =>
            {
                DSPCmdData reply = sender as DSPCmdData;
                // Replies for other addresses, or from senders that are not DSPCmdData, are
                // skipped, so unrelated traffic during the action does not end the wait.
                if (reply != null && reply.addrTab[0] == address && match(reply))
                {
                    received.Set();
                }
            };
            // Static events take a null target; attaching before the action catches a reply raised
            // during it.
            info.AddEventHandler(null, handler);
            try
            {
                action();
                Assert.True(received.Wait(5000), "no matching " + deviceEvent + " at address " + address);
            }
            finally
            {
                // Removed in all cases so the handler does not outlive the test.
                info.RemoveEventHandler(null, handler);
            }
        }
    }
}
