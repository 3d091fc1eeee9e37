using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    [Collection("Device stand-in")]
    public class ShellTests
    {
        [Fact]
        public void AddDeviceMenuListsTheModelsOfDeviceTypeXml()
        {
            XDocument types = XDocument.Load(Path.Combine(Application.StartupPath, "Config", "DeviceType.xml"));
            // One model per child of the root, taken from its RecContent attribute.
            string[] models = types.Root.Elements().Select(e => e.Attribute("RecContent").Value).ToArray();

            string[] items = Ui(() => Field<ToolStripMenuItem>(Main, "menu_file_add").DropDownItems.Cast<ToolStripItem>().Select(i => i.Name).ToArray());

            // Arrays compare element by element, so the menu must list the models in file order.
            Assert.Equal(models, items);
        }

        [Fact]
        public void AddedDeviceGetsAThumbnailAndTheStripsOfItsCounts()
        {
            DeviceMode device = AddDevice("204");

            // Counts only visible controls in each panel, so hidden strips are not counted.
            Assert.Equal(new[] { 2, 4 }, Ui(() => new[] { VisibleStrips("pnl_input"), VisibleStrips("pnl_output") }));
            Assert.Equal("DX-204", Ui(() => device.Controls["lbl_type"].Text));
        }

        [Fact]
        public void FlowBlocksShowTheirViewsInTurn()
        {
            Dictionary<string, object> views = BaseConfigView.keyValuePairs_Add_FlowView;

            Open<Control>("pic_in_gain");
            // Exactly one view, the one just opened, may be visible.
            Assert.Equal(new[] { "pic_in_gain" }, Ui(() => views.Keys.Where(k => ((Control)views[k]).Visible).ToArray()));

            Open<Control>("pic_out_limiter");
            // Opening a second block hides the first.
            Assert.Equal(new[] { "pic_out_limiter" }, Ui(() => views.Keys.Where(k => ((Control)views[k]).Visible).ToArray()));
        }

        [Fact]
        public void LoginBringsTheThumbnailOnlineUntilTheDeviceStopsAnswering()
        {
            Connect();
            // The thumbnail for the current device, matched by its tag.
            DeviceMode device = Ui(() => DeviceList().Controls.OfType<DeviceMode>().First(d => d.Tag.ToString() == CtrlBase.CurrDevTimeStamp));
            WaitFor(() => device.isOnline, "the thumbnail online");
            // Waits more than 3 s and checks again, so the thumbnail stays online only while the
            // device keeps answering.
            Thread.Sleep(3500);
            Assert.True(Ui(() => device.isOnline), "heartbeats keep the device online");

            int standIn = StandInProcess();
            Signal("STOP", standIn);
            try
            {
                WaitFor(() => !device.isOnline, "the thumbnail offline", 15000);
            }
            finally
            {
                Signal("CONT", standIn);
            }
            // Online() also reports false once the device stops answering.
            Assert.False(Online());
        }

        private static int VisibleStrips(string panel)
        {
            return Field<Panel>(Main, panel).Controls.Cast<Control>().Count(c => c.Visible);
        }

        /// <summary>The process of the device stand-in the collection fixture started, found by the port it was given.</summary>
        private static int StandInProcess()
        {
            // The port is the DevicePort setting from the test assembly's own config file.
            string port = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap
            {
                ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
            }, System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["DevicePort"].Value;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                string cmdline;
                try
                {
                    // /proc cmdline separates arguments with NUL bytes, which become spaces; a
                    // process that ends between listing and reading throws IOException and is
                    // skipped.
                    cmdline = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                }
                catch (IOException)
                {
                    continue;
                }
                // The trailing space keeps port 500 from matching 5000, and it is there even for a
                // last argument, whose closing NUL became a space.
                if (cmdline.Contains("DeviceStandIn.exe") && cmdline.Contains("--port " + port + " "))
                {
                    // The directory name under /proc is the process id.
                    return int.Parse(Path.GetFileName(dir));
                }
            }
            throw new InvalidOperationException("no device stand-in on port " + port);
        }

        private static void Signal(string signal, int pid)
        {
            // Waits for kill to exit so the signal is sent before the test goes on.
            System.Diagnostics.Process.Start("kill", "-" + signal + " " + pid).WaitForExit();
        }
    }
}
