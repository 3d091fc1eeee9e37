using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    /// <summary>The settings page (title-bar settings button): scenes, accounts and ganging against the stand-in.</summary>
    [Collection("Device stand-in")]
    public class SettingsTests
    {
        /// <summary>
        /// A single left click at (5, 5), reused for handlers given no particular position;
        /// ClickGang builds its own because its position picks a button.
        /// </summary>
        private static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        [Fact]
        public void ExportedSceneComesBackThroughOpenSceneAfterAFactoryReset()
        {
            Connect();
            SceneView scenes = Field<SceneView>(OpenSettings(), "sceneView");
            InputViewData in1 = Chan<InputViewData>("inputter", 0);
            OutputViewData out2 = Chan<OutputViewData>("outputter", 1);
            INDelayViewData delay1 = Chan<INDelayViewData>("inDelay", 0);
            // Three kinds of value, a gain, a mute and a delay, so export and import are checked
            // for more than one parameter type.
            Ui(() => { in1.ChanGain.Value = -1500; out2.Mute.Value = true; delay1.DelayParam.MSec.Value = 20; });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Press(scenes, "btn_saveAs");
            ChooseFile(file);
            // The save-as is posted without waiting, so the test polls until the chosen file
            // exists.
            WaitFor(() => File.Exists(file), "the exported file");

            // The factory reset needs its confirmation answered before the views go back to 0.
            Press(scenes, "chk_reset");
            NoticeForm2 confirm = Dialog<NoticeForm2>();
            Call(confirm, "Btn_ok_Click", null, EventArgs.Empty);
            // Waiting for the defaults first means the values seen after the import can only have
            // come from the file.
            WaitFor(() => in1.ChanGain.Value == 0 && !out2.Mute.Value && delay1.DelayParam.MSec.Value == 0, "the views reset");

            // Gain replies are collected during the import to prove the file's gains reached the
            // device, not only the views.
            ConcurrentBag<Protocal.DSPCmdData> gains = new ConcurrentBag<Protocal.DSPCmdData>();
            EventHandler<USBEventArgs> echo = (s, e) => gains.Add((Protocal.DSPCmdData)s);
            DevManager.USBGainDataResEvent += echo;
            try
            {
                // Opened through the file menu rather than the scene page, and posted because it
                // opens the file chooser.
                Post(() => Field<ToolStripMenuItem>(Main, "menu_file_open").PerformClick());
                ChooseFile(file);
                // The import counts as finished once input 1 shows -1500 and no loading window is
                // visible, within 15 s.
                WaitFor(() => in1.ChanGain.Value == -1500 && !Application.OpenForms.OfType<LoadingForm>().Any(f => f.Visible), "the import to end", 15000);
                System.Threading.Thread.Sleep(2500); // the import's 2 s check for the device's success flag
            }
            finally
            {
                // The handler is removed and the temporary file deleted even if the import times
                // out.
                DevManager.USBGainDataResEvent -= echo;
                File.Delete(file);
            }
            Assert.False(Ui(() => Application.OpenForms.OfType<NoticeForm>().Any(f => f.Visible)), "no failure notice");
            Assert.Equal(new object[] { -1500, true, (ushort)20 }, Ui(() => new object[] { in1.ChanGain.Value, out2.Mute.Value, delay1.DelayParam.MSec.Value }));
            // Values are 16-bit, one per address, so the gain for GainAddr[0] sits at twice its
            // index; if it is the third address, its value is in bytes 4 and 5.
            Assert.Contains(gains, d => d.addrTab.Contains(DspChnnAddress.GainAddr[0])
                && BitConverter.ToInt16(d.values, Array.IndexOf(d.addrTab, DspChnnAddress.GainAddr[0]) * 2) == -1500);
            // Put back so later tests in the collection start from zero.
            Ui(() => { in1.ChanGain.Value = 0; out2.Mute.Value = false; delay1.DelayParam.MSec.Value = 0; });
            LogInAgain(); // after a reset the program wants a new login (upgrade allowed, accounts listed)
        }

        [Fact]
        public void ImportingAFileThatIsNoSceneClosesTheLoadingWindowAndTellsTheFailure()
        {
            Connect();
            SceneView scenes = Field<SceneView>(OpenSettings(), "sceneView");
            InputViewData in1 = Chan<InputViewData>("inputter", 0);
            Ui(() => in1.ChanGain.Value = -300);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Well-formed XML with an unrelated root, so the file parses but holds no scene.
            File.WriteAllText(file, "<notascene><x>1</x></notascene>");
            try
            {
                Press(scenes, "btn_loadAs");
                ChooseFile(file);
                // The import must end in the execute-failure notice, which is closed here.
                Assert.Equal(Text("MainForm_Scene_ExecuteFail"), CloseNotice());
            }
            finally
            {
                File.Delete(file);
            }
            Assert.False(Ui(() => Application.OpenForms.OfType<LoadingForm>().Any(f => f.Visible)), "the loading window closed");
            // The gain set before the failed import is unchanged, so nothing from the file was
            // applied.
            Assert.Equal(-300, Ui(() => in1.ChanGain.Value));
            Ui(() => in1.ChanGain.Value = 0);
        }

        [Fact]
        public void PresetSavedInSlotThreeIsRecalledByTheDevice()
        {
            Connect();
            SceneView scenes = Field<SceneView>(OpenSettings(), "sceneView");
            InputViewData in1 = Chan<InputViewData>("inputter", 0);
            SceneEx slot3 = Field<SceneEx>(scenes, "sceneEx3");
            // A mouse-down on slot 3's label selects it as the save target.
            Call(slot3, "Lbl_scene_MouseDown", null, Left);
            Ui(() => { in1.Mute.Value = false; in1.ChanGain.Value = -600; });
            // The save reports success in a notice, which has to be closed before the next step.
            Press(scenes, "saveBtn");
            Assert.Equal(Text("Scene_SaveOK"), CloseNotice());

            Ui(() => in1.ChanGain.Value = 0);
            // With gain 0 input 1's meter reads -1200; after recalling the slot saved with gain
            // -600 it must read -1800, 600 lower, so the recall took effect on the device's meter.
            InputMeterReads(0, -1200);
            Press(scenes, "loadBtn");
            WaitFor(() => !Application.OpenForms.OfType<LoadingForm>().Any(f => f.Visible), "the device's recall reply to close the loading form");
            InputMeterReads(0, -1800);
            // SceneIndex is zero-based, so slot 3 is index 2.
            Assert.True(Ui(() => slot3.isSelect && CtrlBase.SceneIndex == 2));
        }

        [Fact]
        public void RecalledPresetShowsItsGainsOnTheGainPage()
        {
            Connect();
            SceneView scenes = Field<SceneView>(OpenSettings(), "sceneView");
            InputViewData in1 = Chan<InputViewData>("inputter", 0);
            InputViewData in2 = Chan<InputViewData>("inputter", 1);
            // Slot 2 is used here, so this test does not depend on what slot 3 holds.
            Call(Field<SceneEx>(scenes, "sceneEx2"), "Lbl_scene_MouseDown", null, Left);
            Ui(() => { in1.ChanGain.Value = -600; in2.ChanGain.Value = -300; });
            Press(scenes, "saveBtn");
            Assert.Equal(Text("Scene_SaveOK"), CloseNotice());

            // Changed away from the saved gains, so the page can only show -6.0 and -3.0 if the
            // recall rewrote them.
            Ui(() => { in1.ChanGain.Value = -2000; in2.ChanGain.Value = -1000; });
            Press(scenes, "loadBtn");
            WaitFor(() => !Application.OpenForms.OfType<LoadingForm>().Any(f => f.Visible), "the device's recall reply to close the loading form");
            Panel gains = Field<Panel>(Open<BaseView>("pic_in_gain"), "pnl_gains");
            // Gains of -600 and -300 show as -6.0 and -3.0, a hundredth per unit with one decimal;
            // the strips tagged 0 and 1 are taken in tag order to match inputs 1 and 2.
            Assert.Equal(new[] { "-6.0", "-3.0" }, Ui(() => gains.Controls.OfType<GainView>().Where(g => (int)g.Tag < 2).OrderBy(g => (int)g.Tag)
                .Select(g => Field<TextBox>(g, "myTextBox_Gain").Text).ToArray()));
            Ui(() => { in1.ChanGain.Value = 0; in2.ChanGain.Value = 0; });
        }

        [Fact]
        public void AccountIsAddedAndTheLastAdministratorIsKept()
        {
            Connect();
            LogInAgain(); // as admin, with the list filled (a click on the device, a recall or a reset clears it)
            Panel rows = Field<Panel>(Field<SecurityView>(OpenSettings(1), "securityView"), "pnl_list");
            // The add, edit and delete buttons sit on an account row, so admin's row opens the
            // form for adding too.
            AccountList admin = Row(rows, "admin");
            AccountForm form = OpenAccountForm(admin, "pic_btn_add");
            Ui(() =>
            {
                Field<TextBox>(form, "txt_name").Text = "tech";
                Field<TextBox>(form, "txt_pwd").Text = "2468";
                Field<ComboBox>(form, "cbox_limiter").SelectedIndex = 1;
            });
            Call(form, "Btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(Text("AccountModify1"), CloseNotice());
            AccountList tech = Row(rows, "tech");
            // The new row must be visible and start at or below the lowest bottom of the other
            // rows, with one pixel of overlap allowed.
            Assert.True(Ui(() => tech.Visible && tech.Top >= rows.Controls.OfType<AccountList>().Where(r => r != tech).Max(r => r.Bottom) - 1), "the new row shows below the others");

            form = OpenAccountForm(admin, "pic_btn_del");
            // Deleting the only administrator is refused with the Del_Error notice.
            Post(() => Call(form, "Btn_ok_Click", null, EventArgs.Empty));
            Assert.Equal(Text("Del_Error"), CloseNotice());
            form = OpenAccountForm(admin, "pic_btn_edit");
            // Changing admin's level alone is refused with Mod_Error2.
            Ui(() => Field<ComboBox>(form, "cbox_limiter").SelectedIndex = 1);
            Call(form, "Btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(Text("Mod_Error2"), CloseNotice());
            form = OpenAccountForm(admin, "pic_btn_edit");
            Ui(() =>
            {
                // A new password together with the level change is refused the same way, so the
                // password does not let the change through.
                Field<TextBox>(form, "txt_pwd").Text = "4321";
                Field<ComboBox>(form, "cbox_limiter").SelectedIndex = 1;
            });
            Call(form, "Btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(Text("Mod_Error2"), CloseNotice());

            form = OpenAccountForm(Row(rows, "tech"), "pic_btn_del");
            // Deleting the added account succeeds; its row goes while admin's row stays.
            Call(form, "Btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(Text("AccountModify1"), CloseNotice());
            Assert.Null(Row(rows, "tech"));
            Assert.NotNull(Row(rows, "admin"));
        }

        [Fact]
        public void GangedInputsFollowEachOtherUntilUnganged()
        {
            Connect();
            GangingView ganging = Field<GangingView>(OpenSettings(2), "gangingView");
            Assert.True(Ui(() => CtrlBase.isChannelSelect), "the page starts in channel mode, where a row draws its channel buttons");
            // The row tagged with the current device's time stamp; Single fails if there is none
            // or more than one.
            GangEx row = Ui(() => Field<Panel>(ganging, "panel_gangList").Controls.OfType<GangEx>().Single(g => (string)g.Tag == CtrlBase.CurrDevTimeStamp));
            InputViewData in1 = Chan<InputViewData>("inputter", 0);
            InputViewData in2 = Chan<InputViewData>("inputter", 1);

            bool pasted = false;
            EventHandler<USBEventArgs> paste = (s, e) => pasted = true;
            DevManager.PasteChnnEvent += paste;
            try
            {
                // The first click picks input 1; the second, on input 2, opens a confirmation
                // answered through the OK button's mouse-down handler, so it is posted.
                ClickGang(row, "GangingView_MouseDown", 0);
                Post(() => ClickGang(row, "GangingView_MouseDown", 1));
                MsgBox ask = Dialog<MsgBox>();
                Call(ask, "Btn_MouseDown", Field<Control>(ask, "btn_ok"), Left);
                // the device's answer to the gang's paste is applied (and the views rebound) before the next edit
                WaitFor(() => pasted && !BaseConfigView.IsPasteChnData, "the device's paste reply");
            }
            finally
            {
                DevManager.PasteChnnEvent -= paste;
            }
            // One gang holding the zero-based inputs 0 and 1.
            Assert.Equal(new[] { 0, 1 }, Ui(() => CtrlBase.Input_GangList.Single().Cast<int>().ToArray()));
            Ui(() => in1.ChanGain.Value = -700);
            // Polled rather than asserted at once, since input 2 may follow some time after the
            // edit.
            WaitFor(() => in2.ChanGain.Value == -700, "input 2 to follow input 1");

            // A mouse-down and then a double-click on input 1 removes the gang, leaving the list
            // empty.
            ClickGang(row, "GangingView_MouseDown", 0);
            ClickGang(row, "GangingView_MouseDoubleClick", 0);
            Assert.Empty(Ui(() => CtrlBase.Input_GangList.ToList()));
            Ui(() => in1.ChanGain.Value = -300);
            // Once unganged, input 2 keeps -700 while input 1 moves to -300.
            Assert.Equal(-700, Ui(() => in2.ChanGain.Value));
            Ui(() => { in1.ChanGain.Value = 0; in2.ChanGain.Value = 0; });
        }

        [Fact]
        public void ModifyIpRefusesABadMaskAndTheDeviceReportsTheNewNameAndGateway()
        {
            Connect();
            SceneView scenes = Field<SceneView>(OpenSettings(), "sceneView");
            Press(scenes, "chk_deviceMsg");
            ModifyIP dialog = Dialog<ModifyIP>();
            // A mask whose set bits are not contiguous; the dialog must stay open with no result.
            Ui(() => Field<IPTextBox>(dialog, "txt_mask").text = "255.0.255.0");
            Call(dialog, "Btn_ok_Click", null, EventArgs.Empty);
            Assert.True(Ui(() => dialog.Visible && dialog.DialogResult == DialogResult.None), "a bad mask keeps the dialog open");

            // The current name and gateway are kept so the last step can put them back.
            string[] before = Ui(() => new[] { SceneView.name, Field<IPTextBox>(dialog, "txt_gateway").text });
            ChangeNetwork(dialog, "Stage-Left", "127.0.0.254");
            Assert.Equal(Text("AccountModify1"), CloseNotice());
            // SceneView.name is static, while the gateway is read from the scene page's own field
            // after the device reports back.
            Assert.Equal(new[] { "Stage-Left", "127.0.0.254" }, Ui(() => new[] { SceneView.name, Field<string>(scenes, "gateway") }));

            Press(scenes, "chk_deviceMsg");
            // The page's button opens a new dialog, through which the old name and gateway are
            // restored.
            ChangeNetwork(Dialog<ModifyIP>(), before[0], before[1]);
            Assert.Equal(Text("AccountModify1"), CloseNotice());
        }

        private static void ChangeNetwork(ModifyIP dialog, string name, string gateway)
        {
            Ui(() =>
            {
                Field<TextBox>(dialog, "txt_name").Text = name;
                Field<IPTextBox>(dialog, "txt_mask").text = "255.0.0.0";
                Field<IPTextBox>(dialog, "txt_gateway").text = gateway;
            });
            Call(dialog, "Btn_ok_Click", null, EventArgs.Empty);
        }

        /// <summary>The title bar's settings button, then the tab (0 scenes, 1 accounts, 2 ganging).</summary>
        private static SettingView OpenSettings(int tab = 0)
        {
            // The page is held in a static field, so it is the same object whichever tab is
            // chosen.
            SettingView page = UserControlBaseBackground.settingView;
            Call(Main, "Pic_MouseDown", Field<PictureBox>(Main, "pic_setting"), Left);
            Ui(() => Field<TabControl>(page, "tab_setting").SelectedIndex = tab);
            Assert.True(Ui(() => page.Visible), "the settings page shows");
            return page;
        }

        private static T Chan<T>(string source, int channel)
        {
            // Looked up by the current device's time stamp, then the source key, then the
            // zero-based channel; a wrong T throws InvalidCastException.
            return (T)BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][source][channel];
        }

        /// <summary>Presses a scene-page button as the mouse does, without waiting: it may open a dialog.</summary>
        private static void Press(SceneView view, string button)
        {
            Control control = Field<Control>(view, button);
            // The page's one private Chk_MouseDown handler serves all the buttons pressed here,
            // told apart by the sender.
            Post(() => Invoke(view, "Chk_MouseDown", control, Left));
        }

        private static void ClickGang(GangEx row, string handler, int input)
        {
            GangButton button = Field<List<GangButton>>(row, "In_GangButtons")[input];
            // The click lands on the button's centre, e.g. x 40 and width 20 give x 50, so the
            // handler's position check finds that button.
            Ui(() => Invoke(row, handler, row, new MouseEventArgs(MouseButtons.Left, 1, button.locationX + button.width / 2, button.locationY + button.height / 2, 0)));
        }

        private static object Invoke(object owner, string name, params object[] args)
        {
            // Only non-public instance methods are found; a wrong name makes GetMethod return
            // null, and the call then throws NullReferenceException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Waits for the program's notice, closes it and returns its message.</summary>
        private static string CloseNotice()
        {
            NoticeForm notice = Dialog<NoticeForm>();
            Ui(() => notice.Close());
            // The message is read only after the notice has been disposed, so the dialog is gone
            // before the next step.
            WaitFor(() => notice.IsDisposed, "the notice to close");
            return notice.content;
        }

        private static AccountList Row(Panel rows, string name)
        {
            // Null when no row has the name, which the account test uses to show a deletion.
            return Ui(() => rows.Controls.OfType<AccountList>().FirstOrDefault(r => r.username == name));
        }

        private static AccountForm OpenAccountForm(AccountList row, string button)
        {
            Control pic = Field<Control>(row, button);
            // Posted because the mouse-down opens the account form, which Dialog then returns.
            Post(() => Invoke(row, "Pic_btn_MouseDown", pic, Left));
            return Dialog<AccountForm>();
        }

        private static void InputMeterReads(int input, int level)
        {
            // Starts at int.MinValue so no level can match before a meter reply arrives.
            int last = int.MinValue;
            EventHandler<USBEventArgs> meter = (s, e) =>
            {
                Protocal.DSPCmdData d = (Protocal.DSPCmdData)s;
                // Only replies carrying the whole meter address table count; the level of
                // zero-based input n is the 16-bit value at byte 2n.
                if (d.addrTab.SequenceEqual(DspChnnAddress.MeterAddr))
                {
                    last = BitConverter.ToInt16(d.values, input * 2);
                }
            };
            DevManager.MeterLeverEvent += meter;
            try
            {
                // Polls the latest reading until it equals the level.
                WaitFor(() => last == level, "input " + (input + 1) + "'s meter at " + level);
            }
            finally
            {
                DevManager.MeterLeverEvent -= meter;
            }
        }

        /// <summary>Logs in again as admin through the title bar's account button and the login page.</summary>
        private static void LogInAgain()
        {
            // The title bar's account button opens the login page, where LogIn enters the admin
            // account.
            Call(Main, "Pic_MouseDown", Field<PictureBox>(Main, "pic_accout"), Left);
            LogIn("admin", "1234");
            Panel rows = Field<Panel>(Field<SecurityView>(UserControlBaseBackground.settingView, "securityView"), "pnl_list");
            // The login counts as done once the account list has rows again.
            WaitFor(() => rows.Controls.Count > 0, "the account list");
        }
    }
}
