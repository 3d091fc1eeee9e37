/*
 * Runs the main window's lock, account, device-list, channel copy-and-paste, upgrade, about and
 * quit jobs by invoking its handlers by reflection on the window thread. Each step then waits on
 * visible state or on a device reply. Handlers that open a modal dialog are posted, and the dialog
 * is then found with Dialog. Helpers subscribe to the static device events only for the length of
 * one step and remove the subscription in finally. QuitTests starts the same test again in a child
 * process, marked by an environment variable, because a confirmed quit ends the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    /// <summary>The main window's own jobs, run as a user runs them.</summary>
    [Collection("Device stand-in")]
    public class MainJobsTests
    {
        /// <summary>
        /// Left button, one click at 0,0, no wheel movement; handlers that check the button receive
        /// it as their mouse-down argument.
        /// </summary>
        internal static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        [Fact]
        public void LockReplyLocksAndOnlyTheRightPinUnlocks()
        {
            // Connect logs in as admin with PIN 1234 by default, so 1234 is the right PIN below
            // and 9999 the wrong one.
            Connect();
            MenuStrip menu = Field<MenuStrip>(Main, "menuStrip1");
            // Called directly, not posted: on an unlocked window the lock button sends a lock
            // request and opens no dialog.
            Call(Main, "Pic_MouseDown", Field<PictureBox>(Main, "pic_lock"), LeftClick);
            WaitFor(() => BaseConfigView.isLock && !menu.Enabled, "the lock reply");

            Unlock("admin", "9999");
            NoticeForm notice = Dialog<NoticeForm>();
            Assert.Equal(Text("lockstate"), Field<string>(notice, "content"));
            Ui(() => notice.Close());
            // The refusal notice shows the lockstate string, and the menu must stay disabled after
            // it closes.
            Assert.True(Ui(() => BaseConfigView.isLock && !menu.Enabled), "a wrong PIN keeps the window locked");

            LockWinForm form = OpenUnlock();
            // A letter is the only key tried; a dialog that is still visible with no result shows
            // the key was rejected.
            Post(() => Call(form, "txt_pwd_KeyPress", Field<TextBox>(form, "txt_pwd"), new KeyPressEventArgs('a')));
            Assert.True(Ui(() => form.Visible && form.DialogResult == DialogResult.None), "a letter typed into the PIN box leaves the dialog open");
            Ui(() => form.Close());
            WaitFor(() => !form.Visible, "the dialog closed");

            Unlock("admin", "1234");
            WaitFor(() => !BaseConfigView.isLock && menu.Enabled, "the unlock reply");
        }

        [Fact]
        public void AccountButtonOpensTheLoginView()
        {
            Connect();
            // Pressing a flow block first hides the login view, so the visibility check after the
            // account click proves the button opened it.
            Ui(() => FlowView.EventHandler_FlowPoress("pic_out_gain", null));
            Assert.False(Ui(() => UserControlBaseBackground.loginView.Visible));
            Call(Main, "Pic_MouseDown", Field<PictureBox>(Main, "pic_accout"), LeftClick);
            Assert.True(Ui(() => UserControlBaseBackground.loginView.Visible));
        }

        [Fact]
        public void DevicesAreAddedSelectedScrolledAndRemoved()
        {
            Connect();
            Panel list = DeviceList();
            // The online thumbnail is the one Connect made current; the one added next has never
            // logged in.
            DeviceMode online = Ui(() => list.Controls.Cast<DeviceMode>().First(d => d.isOnline));
            DeviceMode added = AddThumbnail();
            Selecting(() => Call(added, "DeviceMode_Click", added, EventArgs.Empty));
            // Selecting an offline device makes it current and brings up the login view for it.
            Assert.True(Ui(() => CtrlBase.CurrDevTimeStamp == added.Tag.ToString() && UserControlBaseBackground.loginView.Visible));

            Post(() => Call(online, "Pic_del_Click", online, EventArgs.Empty));
            NoticeForm notice = Dialog<NoticeForm>();
            Assert.Equal(Text("Del_dev_notice"), Field<string>(notice, "content"));
            Ui(() => notice.Close());
            // Deletion of an online device is refused with the Del_dev_notice message.
            Assert.True(Ui(() => list.Controls.Contains(online)), "an online device stays");

            Selecting(() => Call(added, "Pic_del_Click", added, EventArgs.Empty));
            // Removing the current offline device moves the selection to the remaining one.
            Assert.True(Ui(() => !list.Controls.Contains(added) && CtrlBase.CurrDevTimeStamp == online.Tag.ToString()),
                "the offline device goes and the online one is selected");

            // Adds thumbnails while the last one still fits, so the loop ends once one reaches
            // past the panel's bottom and the wheel has room to scroll.
            while (Ui(() => list.Controls[list.Controls.Count - 1].Bottom <= list.Bottom))
            {
                AddThumbnail();
            }
            int top = Ui(() => list.Controls[0].Top);
            // One notch down (delta -120) must move the first thumbnail up by exactly 2 pixels,
            // for example from 10 to 8.
            Call(Main, "MainForm_MouseWheel", list, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(top - 2, Ui(() => list.Controls[0].Top));

            // The device stops answering.
            Ui(() => DevManager.keyValuePairs_OnlineList["127.0.0.1"] = false);
            WaitFor(() => !online.isOnline, "the device offline");
            DeviceMode other;
            // Every thumbnail except the online one is removed; each removal changes the current
            // device, so each is wrapped in Selecting.
            while ((other = Ui(() => list.Controls.Cast<DeviceMode>().FirstOrDefault(d => d != online))) != null)
            {
                Selecting(() => Call(other, "Pic_del_Click", other, EventArgs.Empty));
            }
            // No other device is left to become current, so this call is not wrapped in Selecting
            // and its result is checked at once.
            Call(online, "Pic_del_Click", online, EventArgs.Empty);
            Assert.True(Ui(() => list.Controls.Count == 0 && CtrlBase.CurrDevTimeStamp == string.Empty && Field<PictureBox>(Main, "pic_btn_logo").Visible),
                "the last device removed resets the window");
            // Logs in again so that later tests in the collection find an online 408D.
            Connect();
        }

        [Fact]
        public void PastedChannelReachesItsGangAndTheDeviceEchoReappliesIt()
        {
            Connect();
            // The current device's channel data, keyed by "outputter" or "inputter" and then by
            // channel index.
            Dictionary<string, Dictionary<int, object>> data = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp];
            Func<int, OutputViewData> output = i => (OutputViewData)data["outputter"][i];
            Func<int, InputViewData> input = i => (InputViewData)data["inputter"][i];
            ArrayList gang = new ArrayList { 2, 3 };
            Select("pnl_output", "Output_ctrl_MouseDown", 0);
            // Set without sending it: the device's echo of it could land after the change below.
            Ui(() =>
            {
                DevManager.CurrentVertex.IsLoadSceneFile = true;
                output(0).ChanGain.Value = -700;
                // Cleared inside the same window-thread call, so later gain changes are sent
                // again.
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            });
            Ui(() => Field<ToolStripMenuItem>(Main, "menu_edit_OUTchannel").PerformClick());
            Select("pnl_output", "Output_ctrl_MouseDown", 2);
            // With channels 2 and 3 ganged, a paste to 2 must reach 3 as well.
            Ui(() => CtrlBase.Output_GangList.Add(gang));
            try
            {
                // The lambda runs right after the paste on the window thread: both ganged channels
                // already hold -700, and the source is then changed to -900 before the echo is
                // handled.
                Protocal.PasteChnnCmdData echo = Paste("menu_edit_paste_OUTchannel", () =>
                {
                    Assert.Equal(new[] { -700, -700 }, new[] { output(2).ChanGain.Value, output(3).ChanGain.Value });
                    output(0).ChanGain.Value = -900;
                });
                // flag 1 marks an output paste, from channel 0 to channel 2.
                Assert.Equal(new[] { 1, 0, 2 }, new[] { echo.flag, echo.FromChnn, echo.ToChnn }.Select(v => (int)v));
                // After the echo both ganged channels hold -900, so handling the echo pastes again
                // from the source's current value.
                Assert.Equal(new[] { -900, -900 }, Ui(() => new[] { output(2).ChanGain.Value, output(3).ChanGain.Value }));
            }
            finally
            {
                // Removed in finally so a failed step does not leave the gang for later tests.
                Ui(() => CtrlBase.Output_GangList.Remove(gang));
            }

            Select("pnl_input", "Input_ctrl_MouseDown", 0);
            Ui(() => input(0).ChanGain.Value = -300);
            Ui(() => Field<ToolStripMenuItem>(Main, "menu_edit_INchannel").PerformClick());
            Select("pnl_input", "Input_ctrl_MouseDown", 1);
            Protocal.PasteChnnCmdData inEcho = Paste("menu_edit_paste_INchannel", () => { });
            // flag 0 marks an input paste, from channel 0 to channel 1, with no gang involved.
            Assert.Equal(new[] { 0, 0, 1 }, new[] { inEcho.flag, inEcho.FromChnn, inEcho.ToChnn }.Select(v => (int)v));
            Assert.Equal(-300, Ui(() => input(1).ChanGain.Value));
        }

        [Fact]
        public void UpgradeSendsTheFileAndReportsTheDeviceResultOrItsTimeout()
        {
            Connect();
            ToolStripMenuItem upgrade = Field<ToolStripMenuItem>(Main, "menu_tool_update");
            // Logs in with the user account and PIN, which must disable the upgrade item; the
            // admin login then enables it again.
            LogIn("op", "5678");
            WaitFor(() => !upgrade.Enabled, "upgrade refused to a user");
            LogIn("admin", "1234");
            WaitFor(() => upgrade.Enabled, "upgrade allowed to an administrator");

            // Filled by the test's handler from the device's upgrade reply, so the last chunk's
            // state, size and position can be checked.
            Protocal.DeviceUpgrate reply = new Protocal.DeviceUpgrate();
            EventHandler<USBEventArgs> seen = (s, e) => reply.ParesStruct(e.USBMsg.Payload);
            DevManager.DevUpgradingEvent += seen;
            try
            {
                Assert.Equal(Text("Upgrade_OK"), Upgrade(upgrade, 2500));
                // The window's own handler, which shows the notice, runs before this one.
                WaitFor(() => reply.grateState != 0, "the upgrade reply");
            }
            finally
            {
                DevManager.DevUpgradingEvent -= seen;
            }
            // 2500 bytes arrive as chunks 0, 1 and 2 of 1024 bytes.
            Assert.Equal(new[] { 2, 2500, 2 }, new[] { (int)reply.grateState, reply.filesize, reply.postion });
            // A reply in state 0 while chunks are still being sent resumes from its chunk, and the upgrade still ends in success.
            Assert.Equal(Text("Upgrade_OK"), Upgrade(upgrade, 40 * 1024, () =>
            {
                // Gives the send loop time to start before the reply is injected.
                System.Threading.Thread.Sleep(300);
                // The injected reply leaves its state at 0 and points at chunk 1 of the 40 chunks
                // a 40 KiB file needs.
                DevManager.OnReceived(DataPack.Pack((ushort)CmdCode.Upgrade, new Protocal.DeviceUpgrate { Index_ID = 1, postion = 1 }.ToBytes()));
            }));
            // An empty file must end in the failure notice.
            Assert.Equal(Text("Upgrade_Failed"), Upgrade(upgrade, 0));
        }

        [Fact]
        public void VersionOpensAboutAndQuitAsksFirst()
        {
            // Posted because About opens a modal dialog.
            Post(() => Field<ToolStripMenuItem>(Main, "menu_help_version").PerformClick());
            AboutForm about = Dialog<AboutForm>();
            Ui(() => about.Close());

            Post(() => Field<ToolStripMenuItem>(Main, "menu_file_quit").PerformClick());
            NoticeForm2 confirm = Dialog<NoticeForm2>();
            Assert.Equal(Text("Exit_App"), Field<string>(confirm, "content"));
            // Answers no through the dialog's cancel button.
            Click(Field<Control>(confirm, "btn_cancel"));
            WaitFor(() => !confirm.Visible, "the confirmation closed");
            Assert.True(Ui(() => Main.Visible), "answering no keeps the window");
        }

        private static LockWinForm OpenUnlock()
        {
            // Posted because the lock button's mouse-down opens the modal unlock dialog here.
            Post(() => Call(Main, "Pic_MouseDown", Field<PictureBox>(Main, "pic_lock"), LeftClick));
            return Dialog<LockWinForm>();
        }

        private static void Unlock(string account, string pin)
        {
            LockWinForm form = OpenUnlock();
            Ui(() =>
            {
                // The account goes into txt_oldpwd and the PIN into txt_pwd; checkedButton2 then
                // submits both.
                Field<TextBox>(form, "txt_oldpwd").Text = account;
                Field<TextBox>(form, "txt_pwd").Text = pin;
            });
            Click(Field<Control>(form, "checkedButton2"));
        }

        /// <summary>
        /// Runs a step that makes a device current and waits until the window has taken it: the
        /// select handler ends by setting the lock button's picture (its DoEvents would otherwise
        /// nest the next step's handler inside this one).
        /// </summary>
        private static void Selecting(Action step)
        {
            PictureBox lockButton = Field<PictureBox>(Main, "pic_lock");
            // Read before the step runs, so that any change of the picture shows the select
            // handler has finished.
            System.Drawing.Image before = Ui(() => lockButton.BackgroundImage);
            step();
            WaitFor(() => lockButton.BackgroundImage != before, "the device selected");
        }

        private static DeviceMode AddThumbnail()
        {
            Panel list = DeviceList();
            int before = Ui(() => list.Controls.Count);
            // Adds a device from the first Add Device entry; the new thumbnail is appended at
            // index before.
            Ui(() => Field<ToolStripMenuItem>(Main, "menu_file_add").DropDownItems[0].PerformClick());
            WaitFor(() => list.Controls.Count == before + 1, "the added device");
            return Ui(() => (DeviceMode)list.Controls[before]);
        }

        private static void Select(string strips, string handler, int index)
        {
            // Finds the strip whose Tag text equals the channel number, such as "2" for channel 2.
            Control strip = Ui(() => Field<Control>(Main, strips).Controls.Cast<Control>().First(c => c.Tag.ToString() == index.ToString()));
            Call(Main, handler, strip, LeftClick);
        }

        /// <summary>
        /// Clicks the paste item and then runs after on the window's thread before the device's
        /// echo can be handled; returns the echo.
        /// </summary>
        private static Protocal.PasteChnnCmdData Paste(string item, Action after)
        {
            // Nullable so that no echo received yet can be told apart from a received struct.
            Protocal.PasteChnnCmdData? echo = null;
            EventHandler<USBEventArgs> seen = (s, e) => echo = (Protocal.PasteChnnCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.PasteChnnCmdData));
            DevManager.PasteChnnEvent += seen;
            try
            {
                // The click and after run in one window-thread call, so the window cannot handle
                // the echo between them.
                Ui(() =>
                {
                    Field<ToolStripMenuItem>(Main, item).PerformClick();
                    after();
                });
                WaitFor(() => echo != null, "the paste echo");
                return echo.Value;
            }
            finally
            {
                // Removed even on timeout, since the event is static and would otherwise fire in
                // later tests.
                DevManager.PasteChnnEvent -= seen;
            }
        }

        /// <summary>Runs Tools › Upgrade with a .bin file of the size given; returns the notice it ends with.</summary>
        private static string Upgrade(ToolStripMenuItem upgrade, int size, Action whileSending = null)
        {
            // The file name carries the size so that runs of different sizes do not share a file.
            string file = Path.Combine(Path.GetTempPath(), "mainjobs-" + size + ".bin");
            // Byte i holds i truncated to 8 bits, so 256 becomes 0.
            File.WriteAllBytes(file, Enumerable.Range(0, size).Select(i => (byte)i).ToArray());
            // Posted because the upgrade item opens a modal file dialog.
            Post(() => upgrade.PerformClick());
            ChooseFile(file);
            // Runs on the test thread while the window is sending chunks.
            whileSending?.Invoke();
            // Ten seconds, since a 40 KiB send takes longer than the default wait.
            NoticeForm notice = Dialog<NoticeForm>(10000);
            string content = Field<string>(notice, "content");
            Ui(() => notice.Close());
            // The progress dialog, whose loading starts the send loop, is closed with the result.
            LoadingForm progress = Field<LoadingForm>(Main, "loadingForm");
            Assert.True(Ui(() => progress.loadFileType == LoadingForm.LoadFileType.Upgrade && !progress.Visible));
            File.Delete(file);
            return content;
        }

    }

    /// <summary>
    /// File › Quit answered yes. Closing ends the process (Environment.Exit), so the window runs
    /// in a second test run (without the stand-in, which closing does not need); this run checks
    /// that the second one ended through closing and that the splitter positions were saved (the
    /// shared config file is put back after).
    /// </summary>
    public class QuitTests
    {
        /// <summary>
        /// Set only in the child process, where it makes the test take the quitting branch.
        /// </summary>
        private const string Child = "IXDENEX_QUIT_CHILD";

        [Fact]
        public void QuitConfirmedSavesTheSplittersAndEnds()
        {
            if (Environment.GetEnvironmentVariable(Child) != null)
            {
                Ui(() =>
                {
                    // Values that differ from the defaults, so the parent can find them in the
                    // saved file.
                    Field<SplitContainer>(Main, "splitContainerEx1").SplitterDistance = 251;
                    Field<SplitContainer>(Main, "splitContainerEx2").SplitterDistance = 401;
                });
                Post(() => Field<ToolStripMenuItem>(Main, "menu_file_quit").PerformClick());
                Click(Field<Control>(Dialog<NoticeForm2>(), "btn_ok"));
                // If quitting ends the process, this wait and the failure after it never complete.
                System.Threading.Thread.Sleep(10000);
                Assert.Fail("the program did not end");
            }

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(dir, "config", "Ixdenex.sys.xml");
            // Read before the child runs so that finally can put the shared config back byte for
            // byte.
            byte[] saved = File.ReadAllBytes(config);
            // -noappdomain: the program runs in the process's own domain, as when it is started, so its exit takes as long.
            ProcessStartInfo start = new ProcessStartInfo("mono", "xunit.console.exe Ixdenex.Tests.dll -noappdomain -method " + typeof(QuitTests).FullName + "." + nameof(QuitConfirmedSavesTheSplittersAndEnds))
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables[Child] = "1";
            try
            {
                using (Process run = Process.Start(start))
                {
                    // Drains the child's output so a full pipe cannot stall it before it exits.
                    run.StandardOutput.ReadToEndAsync();
                    // Gives the child 15 seconds to end on its own; a killed child leaves a
                    // nonzero exit code and fails the check below.
                    if (!run.WaitForExit(15000))
                    {
                        run.Kill();
                        run.WaitForExit();
                    }
                    // A run that ends by itself fails its one test (exit code 1).
                    Assert.Equal(0, run.ExitCode);
                }
                // The child's quit must have written both splitter distances into the config file.
                string text = File.ReadAllText(config);
                Assert.Contains("<spliter1>251</spliter1>", text);
                Assert.Contains("<spliter2>401</spliter2>", text);
            }
            finally
            {
                File.WriteAllBytes(config, saved);
            }
        }
    }
}
