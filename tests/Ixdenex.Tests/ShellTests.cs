using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    [Collection("Device stand-in")]
    public class ShellTests
    {
        [Fact]
        public void AddDeviceMenuListsTheModelsAndAddsAThumbnail()
        {
            ToolStripMenuItem add = Field<ToolStripMenuItem>(Main, "menu_file_add");
            string[] models = Ui(() => add.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.NotEmpty(models);
            SplitContainer list = Field<SplitContainer>(Main, "splitContainerEx1");
            int before = Ui(() => list.Panel1.Controls.Count);
            Ui(() => add.DropDownItems[0].PerformClick());
            WaitFor(() => list.Panel1.Controls.Count == before + 1, "the thumbnail");
            Assert.IsType<DeviceMode>(Ui(() => list.Panel1.Controls[before]));
        }
    
        [Fact]
        public void SearchAndLoginBringTheDeviceOnline()
        {
            Connect();
            System.Threading.Thread.Sleep(3500);
            Assert.True(Ui(Online), "heartbeats keep the device online");
        }
    }
}
