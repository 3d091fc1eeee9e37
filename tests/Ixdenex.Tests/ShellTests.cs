using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdenex.app;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Manager;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// Runs the program's Main on a thread of its own, as the program starts, and hands its
    /// MainForm to the tests; the window stays open until the test process ends (closing it
    /// would end the process).
    /// </summary>
    public sealed class MainFormFixture
    {
        public readonly MainForm Form;

        public MainFormFixture()
        {
            Thread ui = new Thread(() => typeof(MainForm).Assembly.GetType("Ixdenex.app.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ShellTests.WaitFor(() => Application.OpenForms.Count > 0 && Application.OpenForms[0].IsHandleCreated, 30);
            Form = (MainForm)Application.OpenForms[0];
            // Mono posts every WindowsFormsSynchronizationContext callback (the device link raises
            // its events through one) to a single control made on the first thread that used
            // Windows Forms. In the program that is the UI thread; here it may be the thread of an
            // earlier test class, so it is moved to the program's UI thread.
            FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            Form.Invoke((Action)(() =>
            {
                Control control = new Control();
                control.CreateControl();
                invokeControl.SetValue(null, control);
            }));
        }
    }

    [Collection("Device stand-in")]
    public class ShellTests : IClassFixture<MainFormFixture>
    {
        private readonly MainForm form;

        public ShellTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }

        [Fact]
        public void AddDeviceMenuListsTheModelsOfDeviceTypeXml()
        {
            XDocument types = XDocument.Load(Path.Combine(Application.StartupPath, "Config", "DeviceType.xml"));
            string[] models = types.Root.Elements().Select(e => e.Attribute("RecContent").Value).ToArray();

            string[] items = Ui(() => Field<ToolStripMenuItem>(form, "menu_file_add").DropDownItems.Cast<ToolStripItem>().Select(i => i.Name).ToArray());

            Assert.Equal(models, items);
        }

        [Fact]
        public void AddedDeviceGetsAThumbnailAndTheStripsOfItsCounts()
        {
            DeviceMode device = AddDevice("204");

            Assert.Equal(new[] { 2, 4 }, Ui(() => new[] { VisibleStrips("pnl_input"), VisibleStrips("pnl_output") }));
            Assert.Equal("DX-204", Ui(() => device.Controls["lbl_type"].Text));
        }

        [Fact]
        public void FlowBlocksShowTheirViewsInTurn()
        {
            Dictionary<string, object> views = BaseConfigView.keyValuePairs_Add_FlowView;

            ClickFlow("pic_in_gain");
            Assert.Equal(new[] { "pic_in_gain" }, Ui(() => views.Keys.Where(k => ((Control)views[k]).Visible).ToArray()));

            ClickFlow("pic_out_limiter");
            Assert.Equal(new[] { "pic_out_limiter" }, Ui(() => views.Keys.Where(k => ((Control)views[k]).Visible).ToArray()));
        }

        [Fact]
        public void LoginBringsTheThumbnailOnlineUntilTheDeviceStopsAnswering()
        {
            DeviceMode device = AddDevice("408D");
            LoginView login = UserControlBaseBackground.loginView;
            // The link tests log in to the stand-in without a thumbnail; here it starts offline.
            Ui(() => DevManager.keyValuePairs_OnlineList.Clear());
            Ui(() => Call(login, "Pic_MouseDown", null, null));
            WaitFor(() => Ui(() => Field<Panel>(login, "panel_deviceList").Controls.Cast<Control>().Any(c => c.Visible)), 10);

            Ui(() =>
            {
                Control row = Field<Panel>(login, "panel_deviceList").Controls.Cast<Control>().First(c => c.Visible);
                Call(row, "DeviceMode2_DoubleClick", row, EventArgs.Empty);
                Field<TextBox>(login, "txt_name").Text = "admin";
                Field<TextBox>(login, "txt_pwd").Text = "1234";
                Call(login, "Btn_ok_Click", null, EventArgs.Empty);
            });
            WaitFor(() => device.isOnline, 10);

            Thread.Sleep(5000);
            Assert.True(device.isOnline);
            Assert.True(Ui(() => Field<System.Windows.Forms.Timer>(form, "timer").Enabled));

            int standIn = StandInProcess();
            Signal("STOP", standIn);
            try
            {
                WaitFor(() => !device.isOnline, 15);
            }
            finally
            {
                Signal("CONT", standIn);
            }
            Assert.False(DevManager.keyValuePairs_OnlineList[DevManager.DevIp]);
        }

        /// <summary>
        /// Adds a device of the model through File › Add Device and makes its thumbnail current.
        /// </summary>
        private DeviceMode AddDevice(string model)
        {
            Panel list = Ui(() => Field<SplitContainer>(form, "splitContainerEx1").Panel1);
            int count = Ui(() => list.Controls.Count);
            Ui(() => Field<ToolStripMenuItem>(form, "menu_file_add").DropDownItems[model].PerformClick());
            WaitFor(() => Ui(() => list.Controls.Count) > count, 10);
            DeviceMode device = Ui(() => (DeviceMode)list.Controls[count]);
            Ui(() => Call(device, "DeviceMode_Click", device, EventArgs.Empty));
            Ui(() => Application.DoEvents());
            return device;
        }

        private void ClickFlow(string key)
        {
            Ui(() =>
            {
                Control block = Field<FlowView>(form, "flowView").Controls[key];
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(block, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            });
        }

        private int VisibleStrips(string panel)
        {
            return Field<Panel>(form, panel).Controls.Cast<Control>().Count(c => c.Visible);
        }

        /// <summary>
        /// The process of the device stand-in the collection fixture started, found by the port
        /// it was given.
        /// </summary>
        private static int StandInProcess()
        {
            string port = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap
            {
                ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
            }, System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["DevicePort"].Value;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                string cmdline;
                try
                {
                    cmdline = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                }
                catch (IOException)
                {
                    continue;
                }
                if (cmdline.Contains("DeviceStandIn.exe") && cmdline.Contains("--port " + port + " "))
                {
                    return int.Parse(Path.GetFileName(dir));
                }
            }
            throw new InvalidOperationException("no device stand-in on port " + port);
        }

        private static void Signal(string signal, int pid)
        {
            System.Diagnostics.Process.Start("kill", "-" + signal + " " + pid).WaitForExit();
        }

        private T Ui<T>(Func<T> func)
        {
            return (T)form.Invoke(func);
        }

        private void Ui(Action action)
        {
            form.Invoke(action);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        internal static void WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(100);
            }
        }
    }
}
