/*
 * Runs the device login screen. A search click clears the list and asks DevManager to search over
 * the network or USB. Each reply that arrives through DevManager.SearchDeviceEvent registers the
 * device's IP in the shared UDP and DevManager dictionaries, and adds a DeviceMode2 row when the
 * device's channel counts and type match the selected model. Clicking a model in DeviceMode sets
 * devType and filters the rows; a row's login event stores the device and swaps the list for the
 * name/PIN panel. OK or Enter validates the input, sets DevManager's current IP and calls
 * Connect_DEVICE, which packs a connect command on a new thread, raises EventHandler_connect and
 * then sends the bytes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using SearchDeviceCmdData = Ixdenex.bas.Core.Protocal.SearchDeviceCmdData;
using ConnectCmdData = Ixdenex.bas.Core.Protocal.ConnectCmdData;

namespace Ixdenex.app.View.SimpleView
{
    public partial class LoginView : BaseView
    {
        /// <summary>
        /// Static events, so every LoginView ever constructed subscribes in InitEventHeader and
        /// stays reachable through them; raising one reaches all those instances.
        /// </summary>
        public static EventHandler EventHandler_search;
        public static EventHandler EventHandler_ChangeDevState;
        /// <summary>
        /// Raised by Rbtn_usb_CheckedChanged with a boxed bool as the sender rather than a control.
        /// </summary>
        public static EventHandler EventHandler_AllowToUpGradeWay;
        public static EventHandler EventHandler_connect;
        public static string Version = "";
        /// <summary>
        /// Device type of the model last clicked: 1 when its alg is "D", 0 otherwise, and -1 until
        /// a model is clicked. Both the reply filter and FilterDev compare it with each device's
        /// DeviceType.
        /// </summary>
        public static int devType = -1;
        public static string currUser = "";
        /// <summary>
        /// Replaced with a fresh instance on every connect attempt, on the connect thread.
        /// </summary>
        public static ConnectCmdData connectCmdData = new ConnectCmdData();

        /// <summary>
        /// Next value handed out for UDP.keyValuePairs_UdpIndex; each IP gets the counter's value
        /// the first time it is seen, so the values are 0, 1, 2... in order of first reply.
        /// </summary>
        private int udp_index = 0;
        /// <summary>
        /// Device chosen through DeviceMode2's login event; LoginConn and the connect thread read
        /// it, so login only works after that event has fired.
        /// </summary>
        private SearchDeviceCmdData dev;
        private int startX = 0;
        /// <summary>
        /// Top of the next row to be added to panel_deviceList; ClearData resets it to 0 and each
        /// added row moves it 30 px down.
        /// </summary>
        private int startY = 0;

        public LoginView()
        {
            InitializeComponent();
            // Double buffering with user paint lets OnPaint draw the background without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Handlers are wired before the labels are localized and styled, so they are in place
            // for any event raised while the view is still being set up.
            InitEventHeader();
            ChangeLanguage(g_rs_man, g_cul);

            InitDevItem();
            this.InOrOut = EViewType.ViewNull;
        }

        #region 重载

        /// <summary>
        /// 初始化设备项
        /// </summary>
        private void InitDevItem()
        {
            lbl_serial.ForeColor = title_color;
            lbl_serial.Font = new Font(_FontStyle, title_fontSize, FontStyle.Bold);

            lbl_top.ForeColor = title_color;
            lbl_top.Font = new Font(_FontStyle, title_fontSize, FontStyle.Bold);

            // Publishes the application's product version through the static Version field.
            LoginView.Version = Application.ProductVersion;
        }

        /// <summary>
        /// 重载OnPaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // Fills the path returned by UserControlBaseBackground.SetWindowRegion for the whole
            // control, with 10 as its last argument, in the fixed colour #475766. A new brush is
            // created on every paint.
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#475766")))
            using (GraphicsPath path = UserControlBaseBackground.SetWindowRegion(0, 0, this.Width, this.Height, 10))
            {
                g.FillPath(brush, path);
            }
        }

        private void EventHandler_Initsearch(object sender, EventArgs e)
        {
            // A raised EventHandler_search only empties the list here; it starts no search.
            ClearData();
        }

        #endregion 重载

        #region 方法

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void InitEventHeader()
        {
            LoginView.EventHandler_ChangeDevState += new EventHandler(LoginView_VisibleChanged);//改变设备连接状态
            LoginView.EventHandler_search += new EventHandler(EventHandler_Initsearch);

            // Search replies from DevManager arrive here and build the device list.
            DevManager.SearchDeviceEvent += new EventHandler<USBEventArgs>(DevManager_SearchDeviceEvent);

            rbtn_usb.CheckedChanged += new EventHandler(Rbtn_usb_CheckedChanged);
            DeviceMode.EventHandler_Click_CurrDev += new EventHandler(EventHandler_Click_CurrDev);
            FlowView.EventHandler_FlowPoress += new EventHandler(EventHandler_FlowPoress);
            pic_search.MouseEnter += new EventHandler(Pic_MouseEnter);
            pic_search.MouseLeave += new EventHandler(Pic_MouseLeave);
            pic_search.MouseDown += new MouseEventHandler(Pic_MouseDown);
            panel_deviceList.MouseWheel += new MouseEventHandler(panel_deviceList_MouseWheel);
            // VisibleChanged and EventHandler_ChangeDevState share one handler, so showing or
            // hiding the view also refreshes the online marks.
            VisibleChanged += new EventHandler(LoginView_VisibleChanged);

            btn_ok.Click += new EventHandler(Btn_ok_Click);
            btn_cancel.Click += new EventHandler(Btn_cancel_Click);
            txt_pwd.KeyPress += new KeyPressEventHandler(  Txt_pwd_KeyPress);

            DeviceMode2.EventHandler_Login += new EventHandler(EventHandler_Login);
        }

        private void EventHandler_Login(object sender, EventArgs e)
        {
            IsShowLoginFrame(true);
            // The sender is cast directly, so whoever raises EventHandler_Login must pass the
            // device's SearchDeviceCmdData as the sender.
            dev = (SearchDeviceCmdData)sender;
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            IsShowLoginFrame(false);
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            LoginConn();
        }

        private void LoginConn()
        {
            // Every failure path first hides the login panel, which brings back the device list
            // before the notice appears.
            if (string.IsNullOrEmpty(txt_name.Text) || string.IsNullOrEmpty(txt_pwd.Text))
            {
                IsShowLoginFrame(false);
                CtrlBase.ShowNotice("user_login", "UserForm_UserNameorPassWordIsNull");
                return;
            }

            // txt_pwd holds at most 4 characters and the key filter admits only digits and
            // backspace, so passing this check means exactly four digits. Connect_DEVICE depends
            // on that when it fills its 4-byte password array.
            if (txt_pwd.Text.Trim().Length < 4)
            {
                IsShowLoginFrame(false);
                CtrlBase.ShowNotice("user_login", "login_error1");
                return;
            }

            IsShowLoginFrame(false);

            SecurityView.curr_account = txt_name.Text;
            // ToIps reverses the reply's byte order into dotted text before parsing;
            // IPAddress.Parse throws if dev.ips does not yield a valid address.
            DevManager.CurrentIp = IPAddress.Parse(ToIps(dev.ips));
            DevManager.DevIp = DevManager.CurrentIp.ToString();
            // The flag 0 requests a normal login; nothing in this view passes 1.
            this.Connect_DEVICE(0, txt_name.Text, txt_pwd.Text.Trim(), dev);
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <param name="flag">0表示登陆，1表示强制登陆</param>
        /// <param name="pwd"></param>
        private void Connect_DEVICE(ushort flag, string name, string pwd, SearchDeviceCmdData cmdData)
        {
            // Packing and sending run on a new thread, so the handlers of EventHandler_connect are
            // invoked on that thread, not the UI thread.
            Thread thread = new Thread
                (() =>
                {
                    connectCmdData = new ConnectCmdData();
                    connectCmdData.Index_ID = 2;
                    connectCmdData.flag = flag;
                    connectCmdData.input_num = (byte)dev.InChnnCount;
                    connectCmdData.output_num = (byte)dev.OutChnnCount;
                    connectCmdData.dev_type = dev.DeviceType;
                    connectCmdData.password = new byte[4];
                    connectCmdData.mac_addr = new byte[6];
                    connectCmdData.name = new byte[16];

                    for (int i = 0; i < cmdData.mac_addr.Length; i++)
                    {
                        connectCmdData.mac_addr[i] = cmdData.mac_addr[i];
                    }

                    // Each PIN character becomes its digit value, not its character code: "1234"
                    // gives bytes 1, 2, 3, 4.
                    for (int i = 0; i < pwd.Length; i++)
                    {
                        connectCmdData.password[i] = (byte)int.Parse(pwd.Substring(i, 1));
                    }

                    // Encoding.Default is the system ANSI code page, so byte counts depend on the
                    // machine's language settings.
                    byte[] nameByte = Encoding.Default.GetBytes(name);
                    // Only up to 16 name bytes are packed: a 5-byte name gives a 23-byte packet,
                    // and a 20-byte name is cut to 16, giving 34.
                    int nameLength = Math.Min(nameByte.Length, connectCmdData.name.Length);
                    for (int i = 0; i < nameByte.Length; i++)
                    {
                        if (i < 16)
                        {
                            connectCmdData.name[i] = nameByte[i];
                        }
                    }

                    // Layout built below: bytes 0-1 Index_ID, 2-3 flag, 4-7 PIN digits, 8 input
                    // count, 9 output count, 10 onward dev_type, 12-17 MAC, 18 onward the name.
                    // BitConverter writes in the machine's byte order.
                    byte[] tmpDataByte = new byte[18 + nameLength];//16 + 2
                    byte[] tmp = BitConverter.GetBytes(connectCmdData.Index_ID);
                    byte[] tmpFlag = BitConverter.GetBytes(connectCmdData.flag);//连接标志 0 是连接，1是强制连接
                    byte[] tmp_dev_type = BitConverter.GetBytes(connectCmdData.dev_type);
                    Array.ConstrainedCopy(tmp, 0, tmpDataByte, 0, tmp.Length);
                    Array.ConstrainedCopy(tmpFlag, 0, tmpDataByte, 2, tmpFlag.Length);
                    Array.ConstrainedCopy(connectCmdData.password, 0, tmpDataByte, 4, connectCmdData.password.Length);
                    tmpDataByte[8] = connectCmdData.input_num;
                    tmpDataByte[9] = connectCmdData.output_num;
                    Array.ConstrainedCopy(tmp_dev_type, 0, tmpDataByte, 10, tmp_dev_type.Length);
                    Array.ConstrainedCopy(connectCmdData.mac_addr, 0, tmpDataByte, 12, connectCmdData.mac_addr.Length);
                    Array.ConstrainedCopy(connectCmdData.name, 0, tmpDataByte, 18, nameLength);

                    BaseConfigView.LoginDeviceMsg msg = new BaseConfigView.LoginDeviceMsg();
                    msg.initDevMsg(connectCmdData, cmdData);
                    // The login message goes to subscribers before the packet is sent.
                    LoginView.EventHandler_connect(msg, null);

                    Protocal.SendByteData(5, tmpDataByte);
                }
                );
            thread.Start();
        }

        private bool isHaveDevOnline()
        {
            // Stops at the first online device, shows the notice and reports true; an empty list
            // gives false without any notice.
            foreach (bool b in DevManager.keyValuePairs_OnlineList.Values)
            {
                if (b)
                {
                    CtrlBase.ShowNotice("DevForm", "Del_dev_notice");
                    return true;
                }
            }
            return false;
        }

        private void  LoginView_VisibleChanged(object sender, EventArgs e)
        {
            checkOnline();
        }

        private void checkOnline()
        {
            for (int i = 0; i < panel_deviceList.Controls.Count; i++)
            {
                DeviceMode2 dev = panel_deviceList.Controls[i] as DeviceMode2;
                // Rows are matched by their IP text; a row whose IP is not in the online list
                // keeps its current mark.
                if (DevManager.keyValuePairs_OnlineList.ContainsKey(dev.DeviceIps))
                {
                    dev.isOnline = (DevManager.keyValuePairs_OnlineList[dev.DeviceIps]);
                    dev.init();
                }
            }
        }

        private void panel_deviceList_MouseWheel(object sender, MouseEventArgs e)
        {
            if (isGreaterThan())
            {
                // A positive Delta scrolls up: all rows move down 2 px, but only while the first
                // row's Top is at most 2.
                if (e.Delta > 0)
                {
                    if (panel_deviceList.Controls[0].Top <= 2)
                    {
                        for (int i = 0; i < panel_deviceList.Controls.Count; i++)
                        {
                            panel_deviceList.Controls[i].Top += 2;
                        }
                    }
                }
                else
                {
                    // Scrolling down moves all rows up 2 px while the last row still reaches below
                    // the panel. Each wheel notch moves the list by 2 px.
                    if (panel_deviceList.Controls[panel_deviceList.Controls.Count - 1].Bottom > panel_deviceList.Height)
                    {
                        for (int i = 0; i < panel_deviceList.Controls.Count; i++)
                        {
                            panel_deviceList.Controls[i].Top -= 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when the rows overflow the panel at either edge; an empty list returns false,
        /// which also keeps the wheel handler from indexing Controls[0].
        /// </summary>
        private bool isGreaterThan()
        {
            int count = panel_deviceList.Controls.Count;
            if (count > 0)
            {
                if (panel_deviceList.Controls[0].Top < 0)
                {
                    return true;
                }

                if (panel_deviceList.Controls[count - 1].Bottom > panel_deviceList.Height)
                {
                    return true;
                }
            }

            return false;
        }

        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Rows from an earlier search are dropped first, so the list shows only replies to
            // this search.
            ClearData();
            if (DevManager.CtType == DevManager.ConnectType.NetConnect)
            {
                DevManager.SearchDevice2();
            }
            else
            {
                // Without an open USB link, the first HID device listed is opened before
                // searching; if none is listed, no search is sent.
                if (!USBHIDControl.USBHID.Instance.IsConnect)
                {
                    MainForm.devString = USBHIDControl.USBHID.Instance.GetDeviceList();
                    if (MainForm.devString.Count > 0)
                    {
                        USBHIDControl.USBHID.Instance.OpenUSBHid(MainForm.devString[0]);
                        DevManager.SearchUSBDevice();
                    }
                }
                else
                {
                    DevManager.SearchUSBDevice();
                }
            }

            IsShowLoginFrame(false);
        }

        private void Pic_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackgroundImage = Resources.search;
        }

        private void Pic_MouseEnter(object sender, EventArgs e)
        {
            (sender as PictureBox).BackgroundImage = Resources.search2;
        }

        private void EventHandler_FlowPoress(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// 隐藏登录框
        /// </summary>
        /// <param name="isVisible"></param>
        private void IsShowLoginFrame(bool isVisible)
        {
            // Toggles between two states: the login panel and title, or the connection choice,
            // search icon and device list. Both buttons are unchecked either way.
            lbl_top.Visible = isVisible;
            panel_login.Visible = isVisible;
            lbl_serial.Visible = !isVisible;
            lbl_coonType.Visible = !isVisible;

            pic_search.Visible = !isVisible;

            label1.Visible = !isVisible;
            panel2.Visible = !isVisible;
            panel_deviceList.Visible = !isVisible;

            btn_cancel.Checked = false;
            btn_ok.Checked = false;
        }

        private void EventHandler_Click_CurrDev(object sender, EventArgs e)
        {
            DeviceMode curr_device_mod = sender as DeviceMode;
            // The comparison ignores case, so "d" also selects type 1.
            if (curr_device_mod.alg.ToUpper().Equals("D"))
            {
                devType = 1;
            }
            else
            {
                devType = 0;
            }

            lbl_serial.Text = curr_device_mod.series + "-" + curr_device_mod.recContent;
            // int.Parse throws if the model's input or output text is not a whole number.
            FilterDev(int.Parse(curr_device_mod.input), int.Parse(curr_device_mod.output));
        }

        private void FilterDev(int input, int output)
        {
            for (int i = 0; i < panel_deviceList.Controls.Count; i++)
            {
                DeviceMode2 dev = panel_deviceList.Controls[i] as DeviceMode2;

                SearchDeviceCmdData data = (SearchDeviceCmdData)dev.Tag;
                // A row stays visible only when its input count, output count and device type all
                // match; each row's Tag must hold its SearchDeviceCmdData.
                if (data.InChnnCount != input || data.OutChnnCount != output||devType != data.DeviceType)
                {
                    dev.Visible = false;
                }
                else
                {
                    dev.Visible = true;
                }
            }
        }

        /// <summary>
        /// Also fires when rbtn_usb is unchecked, since the two radio buttons share panel2.
        /// ClearData runs on both edges.
        /// </summary>
        private void Rbtn_usb_CheckedChanged(object sender, EventArgs e)
        {
            ClearData();
            if (rbtn_usb.Checked)
            {
                DevManager.CtType = DevManager.ConnectType.USBHid;
            }
            else
            {
                DevManager.CtType = DevManager.ConnectType.NetConnect;
                // Upgrade is allowed, by passing true, only in network mode and only when the
                // device at DevManager.DevIp is marked online; every other case reports false.
                foreach (string ip in DevManager.keyValuePairs_OnlineList.Keys)
                {
                    if (DevManager.keyValuePairs_OnlineList[ip] && ip == DevManager.DevIp)
                    {
                        EventHandler_AllowToUpGradeWay(true, null);
                        return;
                    }
                }
            }

            EventHandler_AllowToUpGradeWay(false, null);
        }

        /// <summary>
        /// Concatenates two uppercase hex digits per byte with no separators: {0x0A, 0x1B} gives
        /// "0A1B".
        /// </summary>
        private string GetDevMacAddr(byte[] mac_byte)
        {
            string str = string.Empty;
            for (int i = 0; i < mac_byte.Length; i++)
            {
                str += mac_byte[i].ToString("X2");
            }
            return str;
        }

        /// <summary>
        /// 搜索到的设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>  
        private void DevManager_SearchDeviceEvent(object sender, USBEventArgs e)
        {
            try
            {
                // The payload is mapped onto the struct and then parsed again by ParesStruct; the
                // IP derived from it is the key for all four shared dictionaries.
                SearchDeviceCmdData t = (SearchDeviceCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(SearchDeviceCmdData));
                t.ParesStruct(e.USBMsg.Payload);
                ushort input = t.InChnnCount;
                int output = t.OutChnnCount;
                string ips = this.ToIps(t.ips);

                // Each dictionary is filled only on an IP's first reply, so repeated replies never
                // overwrite its index, online flag, send count or MAC.
                if (!UDP.keyValuePairs_UdpIndex.ContainsKey(IPAddress.Parse(ips)))
                {
                    UDP.keyValuePairs_UdpIndex.Add(IPAddress.Parse(ips), udp_index);
                    udp_index++;
                }

                if (!DevManager.keyValuePairs_OnlineList.ContainsKey(ips))
                {
                    DevManager.keyValuePairs_OnlineList.Add(ips, false);
                }

                if (!DevManager.keyValuePairs_OnlineSendDataCount.ContainsKey(ips))
                {
                    DevManager.keyValuePairs_OnlineSendDataCount.Add(ips, 0);
                }

                if (!DevManager.keyValuePairs_DevMacAddr.ContainsKey(ips))
                {
                    DevManager.keyValuePairs_DevMacAddr.Add(ips, GetDevMacAddr(t.mac_addr));
                }
                // Only replies matching the model's channel counts in BaseConfigView and the
                // current devType become rows; every reply is still registered above.
                if (input == BaseConfigView.InitInputCount && output == BaseConfigView.InitOutputCount && devType == t.DeviceType)
                {
                    // The device name is decoded with the ANSI code page and its padding zeros are
                    // removed.
                    string name = Encoding.Default.GetString(t.getDevName(e.USBMsg.Payload)).ToString().Replace("\0", "");
                    bool isOAdd = true;
                    for (int i = 0; i < panel_deviceList.Controls.Count; i++)
                    {
                        DeviceMode2 dev = panel_deviceList.Controls[i] as DeviceMode2;
                        SearchDeviceCmdData cmdData = (SearchDeviceCmdData)dev.Tag;
                        string str = this.ToIps(cmdData.ips);
                        // Rows are deduplicated by IP, so a device answering twice appears once.
                        if (ips == str)
                        {
                            isOAdd = false;
                            break;
                        }
                    }
                    if (isOAdd)
                    {
                        DeviceMode2 dm = new DeviceMode2();
                        dm.Tag = t;
                        dm.Height = 30;
                        dm.Width = 270;
                        dm.DeviceName = name;
                        dm.DeviceIps = ips;

                        // A new IP was stored as false just above, so a new row starts offline
                        // until checkOnline updates it.
                        if (DevManager.keyValuePairs_OnlineList.ContainsKey(ips))
                        {
                            dm.isOnline = DevManager.keyValuePairs_OnlineList[ips];
                        }
                        else
                        {
                            dm.isOnline = false;
                        }

                        dm.DeviceType = MainForm.currDevType;
                        dm.init();
                        dm.Location = new Point(startX, startY);
                        panel_deviceList.Controls.Add(dm);
                        // Rows are stacked 30 px apart; a reply with an empty IP array gives ""
                        // and does not advance startY.
                        if (ips != "")
                        {
                            startY += 30;
                        }
                    }
                }
            }
            catch (Exception elp)
            {
                // Any parse or UI failure for one reply is written to the console and dropped, so
                // later replies are still handled.
                Console.WriteLine("ex===========================" + elp.ToString());
            }
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearData()
        {
            // Resetting startY together with the rows makes the next search place its first row at
            // the top.
            for (int i = panel_deviceList.Controls.Count - 1; i >= 0; i--)
            {
                panel_deviceList.Controls[i].Dispose();
            }
            panel_deviceList.Controls.Clear();
            startY = 0;
        }

        /// <summary>
        /// 转换IP
        /// </summary>
        /// <param name="ipByte"></param>
        /// <returns></returns>
        private string ToIps(byte[] ipByte)
        {
            string ip = "";
            for (int j = ipByte.Length - 1; j >= 0; j--)
            {
                if (j > 0)
                {
                    ip += ipByte[j].ToString() + ".";
                }
                else
                {
                    ip += ipByte[j].ToString();
                }
            }
            return ip;
        }

        #endregion 方法

        private void Txt_pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is neither a digit nor a backspace, so it is suppressed as a character but
            // still triggers the login below.
            GetNumberFormat1(sender, e);

            if (e.KeyChar == '\r')
            {
                LoginConn();
            }
        }

        #region 语言变更

        /// <summary>
        /// 菜单语言更换
        /// </summary>
        /// <param name="cul"></param>
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            lbl_coonType.Text = g_rs_man.GetString("StpView_CType", g_cul);
            rbtn_netconn.Text = g_rs_man.GetString("NConnect", g_cul);
            lbl_top.Text = g_rs_man.GetString("user_login", g_cul);
            lbl_account.Text = g_rs_man.GetString("login_account", g_cul) + ":";
            lbl_pwd.Text = g_rs_man.GetString("UserForm_Pwd", g_cul) + ":";
            btn_ok.MyText = g_rs_man.GetString("RegisterForm_OK", g_cul);
            btn_cancel.MyText = g_rs_man.GetString("SceneNameForm_Cancel", g_cul);
            label1.Text = g_rs_man.GetString("DevForm", g_cul) + ":";
        }

        /// <summary>
        /// 获取只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GetNumberFormat1(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace; any other non-digit is marked handled so the text box
            // ignores it.
            if (!(((int)e.KeyChar == 8) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        #endregion 语言变更
    }
}
