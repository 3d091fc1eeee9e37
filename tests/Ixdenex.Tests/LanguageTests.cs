/*
 * Drives the main window's language switch from the Language menu and from a language message sent
 * by the device, then checks menu texts, the title, the saved config value, the exit prompt and
 * the FIR dialog. Pick clicks the menu item and blocks until the device echoes the language back,
 * so no later step races a late echo. Each test records the language first and picks it back in
 * finally, because every test in the collection shares the window and the device.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.Tests.MainWindow;

namespace Ixdenex.Tests
{
    [Collection("Device stand-in")]
    public class LanguageTests
    {
        /// <summary>
        /// Reads the Language element from the config file on disk, so a match proves the choice
        /// was written out and not only held in memory.
        /// </summary>
        private static string Saved()
        {
            return XDocument.Load(Path.Combine(Application.StartupPath, "config", "Ixdenex.sys.xml")).Root.Element("Language").Value;
        }

        /// <summary>
        /// Clicks the Language menu item of a culture name, as a user does, and waits for the
        /// device's echo of the language (a late echo would switch the program back).
        /// </summary>
        private static void Pick(string lang)
        {
            // Any culture name other than en or chs falls through to the Traditional Chinese item.
            string item = lang == MainForm.en ? "menu_lang_eng" : lang == MainForm.chs ? "menu_lang_chs" : "menu_lang_cht";
            int sent = -1;
            // Each ARM command message seen while subscribed overwrites sent, so the wait ends on
            // the latest echo's value.
            EventHandler<USBEventArgs> echo = (s, e) => sent = ((Protocal.ARMCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(Protocal.ARMCmdData))).ValueData;
            DevManager.ARMDataMsg += echo;
            try
            {
                Ui(() => Field<ToolStripMenuItem>(Main, item).PerformClick());
                // The echo carries the language as its position in en, chs, cht: picking chs waits
                // for ValueData 1, and cht waits for 2.
                WaitFor(() => sent == Array.IndexOf(new[] { MainForm.en, MainForm.chs, MainForm.cht }, lang), "the device's language echo");
            }
            finally
            {
                // The event is static, so the handler must be removed even when the wait times
                // out, or it would keep running in later tests.
                DevManager.ARMDataMsg -= echo;
            }
        }

        [Theory]
        [InlineData(MainForm.en, "File", "Exit the program?", "Ixdenex Audio Processor")]
        [InlineData(MainForm.chs, "文件", "确定退出程序吗？", "Ixdenex 音频处理器")]
        [InlineData(MainForm.cht, "檔案", "確定結束程式嗎？", "Ixdenex 音頻處理器")]
        public void LanguageMenuSwitchesTextsTitleAndIsSavedAndSent(string lang, string file, string exit, string title)
        {
            // Recorded before anything changes so that finally can pick it back.
            string before = Ui(() => DeviceConfig.SysConfig.Language);
            Connect();
            try
            {
                Pick(lang);
                Assert.Equal(file, Ui(() => Field<ToolStripMenuItem>(Main, "menu_file").Text));
                Assert.Equal(title, Ui(() => Main.Text));
                Assert.Equal(lang, Ui(Saved));
                // A title of two parts (Simplified Chinese, English) leaves Traditional Chinese the program's own title.
                string full = Ui(() => DeviceConfig.SysConfig.TitleBarText);
                // Cuts the title at its last comma, so "A,B,C" becomes "A,B"; the text must
                // contain at least one comma.
                Ui(() => DeviceConfig.SysConfig.TitleBarText = full.Substring(0, full.LastIndexOf(',')));
                try
                {
                    // Re-running the language setup is what applies the shortened title to the
                    // window.
                    Call(Main, "InitLang", lang);
                    // Only Traditional Chinese expects the table's loudspeaker string; the other
                    // two languages keep the title from the data row.
                    Assert.Equal(lang == MainForm.cht ? Text("loudspeaker") : title, Ui(() => Main.Text));
                }
                finally
                {
                    Ui(() => DeviceConfig.SysConfig.TitleBarText = full);
                }
                // Posted, not run with Ui, because quitting opens a modal dialog whose loop would
                // hold the test thread.
                Post(() => Field<ToolStripMenuItem>(Main, "menu_file_quit").PerformClick());
                NoticeForm2 notice = Dialog<NoticeForm2>();
                Assert.Equal(exit, Ui(() => Field<Label>(notice, "lbl_content").Text));
                Ui(() => notice.DialogResult = DialogResult.Cancel);
            }
            finally
            {
                Pick(before);
            }
        }

        [Fact]
        public void LanguageMessageFromTheDeviceSwitchesTheProgram()
        {
            string before = Ui(() => DeviceConfig.SysConfig.Language);
            // Always differs from the current language: cht switches to en, and anything else
            // switches to cht.
            string other = before == MainForm.cht ? MainForm.en : MainForm.cht;
            Connect();
            try
            {
                // The stand-in echoes an ARM language command as the device's own language message.
                Ui(() => Protocal.SendUSBData((int)Protocal.USBDataProtocal.DataValueCmdData, new Protocal.ARMCmdData
                {
                    Index_ID = 2,
                    CommandType = (ushort)Protocal.ARMDataProtocal.LANGUAGE_IDX,
                    ValueData = (ushort)(other == MainForm.en ? Protocal.LangType.typeEng : Protocal.LangType.typeCht),
                }));
                WaitFor(() => DeviceConfig.SysConfig.Language == other, "the device's language");
                Assert.Equal(other == MainForm.en ? "Language" : "語言", Ui(() => Field<ToolStripMenuItem>(Main, "menu_lang").Text));
                Assert.True(Ui(() => Field<ToolStripMenuItem>(Main, other == MainForm.en ? "menu_lang_eng" : "menu_lang_cht").Checked));
            }
            finally
            {
                Pick(before);
            }
        }

        [Fact]
        public void FirWindowFollowsTraditionalChinese()
        {
            string before = Ui(() => DeviceConfig.SysConfig.Language);
            Connect();
            try
            {
                Pick(MainForm.cht);
                // Posted because the FIR button opens a modal dialog; the handler is called with a
                // null sender.
                Post(() => Call(UserControlBaseBackground.xoverSetView, "CheckedButton_Fir_Click", null, EventArgs.Empty));
                FirsetForm fir = Dialog<FirsetForm>();
                string text = Ui(() => Field<RadioButton>(fir, "radioButton_Impusle").Text);
                // The dialog is closed before the assertion so that a mismatch does not leave it
                // open over later tests.
                Ui(() => fir.Close());
                Assert.Equal("脈沖", text);
            }
            finally
            {
                Pick(before);
            }
        }
    }
}
