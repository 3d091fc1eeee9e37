/*
 * Main window of the signal-processor editor: it builds the layout, fills the Add Device menu from
 * the device-type XML, creates the input and output channel strips, and reacts to commands and
 * replies from the device layer. Each added device is shown as a DeviceMode thumbnail whose tag, a
 * timestamp number, is the key into the shared BaseConfigView dictionaries for device type and
 * parameter data. CtrlBase.CurrDevTimeStamp picks the current device, and InitBaseViewData binds
 * every editing view and strip to that device's data. Replies from DevManager for connect, lock,
 * paste, reset, language and firmware upgrade arrive as events. Their handlers update the shared
 * static state and the views. A firmware upgrade loads the whole file into UpGradeByte, sends it
 * in 1024-byte chunks, and resumes from each position the device acknowledges until a success,
 * failure or timeout sets isUpgradeSuccess.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Enlang;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    /// <summary>
    /// 主窗体.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        #region 变量声明
        #region String 声明
        /// <summary>
        /// Window title, filled in by ChangeLanguage from the comma-separated title text in the
        /// system config.
        /// </summary>
        private string titleText;
        /// <summary>
        /// Device-type list read by InitMenu_File at startup; the same path is also handed to the
        /// upgrade LoadingForm.
        /// </summary>
        private string filePath = Application.StartupPath + "\\Config\\DeviceType.xml";
        /// <summary>
        /// Set to the recContent of the device last added or selected.
        /// </summary>
        public static string currDevType = "";
        /// <summary>
        /// Overwritten for every entry read from the XML, so after loading it holds the series of
        /// the last entry.
        /// </summary>
        public static string CompanyDevType = "";
        /// <summary>
        /// One menu item per XML entry, kept so Menu_file_MouseEnter can add them back to the Add
        /// Device dropdown.
        /// </summary>
        public static List<ToolStripMenuItem> toolStripMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// Culture names used as InitLang switch labels and stored in the config as the chosen
        /// language, so they must stay constants.
        /// </summary>
        public const string en = "en-US";
        public const string chs = "zh-CN";
        public const string cht = "zh-TW";
        #endregion

        #region int 声明
        /// <summary>
        /// Left edge shared by all device thumbnails in the device list.
        /// </summary>
        private int LocationX = 2;          //设备缩略图左 位置
        /// <summary>
        /// Top of the next free slot in the device list: it grows by height + 2 on add, shrinks on
        /// remove and is recomputed when the panel is resized.
        /// </summary>
        private int LocationY = 2;          //设备缩略图上 位置
        /// <summary>
        /// Form position and size, updated on Move and SizeChanged and used to place the lock and
        /// about dialogs.
        /// </summary>
        public static int startX = 0;
        public static int startY = 0;
        /// <summary>
        /// _Width adds the device-list width plus 5 to the form width, see MainForm_Move.
        /// </summary>
        public static int _Width = 0;
        public static int _Height = 0;
        /// <summary>
        /// Besides being the minimum width, EventHandler_UpGrading uses this value as the firmware
        /// chunk size.
        /// </summary>
        private const int indexWidth = 1024;    //界面最小宽度
        /// <summary>
        /// MainForm_Load compares the screen height with this to decide whether the saved splitter
        /// position is restored.
        /// </summary>
        private const int indexHeight = 768;    //界面最小高度

        /// <summary>
        /// 系统按钮控件数组
        /// </summary>
        private PictureBox[] pictureBoxes;

        /// <summary>
        /// Added to the timestamp tag of each new device, so devices added within the same second
        /// still get different tags.
        /// </summary>
        private int currDevIndex = 0;           //当前添加设备的索引
        #endregion

        #region 控件类初始化声明
        //视图区
        private Ixdenex.app.UserControls.FlowView flowView;
        /// <summary>
        /// Form height captured once in MainForm_Load.
        /// </summary>
        private int InitHeight;
        #endregion
        #region 事件声明
        /// <summary>
        /// Raised by the settings button; a subscriber must be attached before it is clicked,
        /// because it is invoked without a null check.
        /// </summary>
        public static EventHandler EventHandler_settingView;
        /// <summary>
        /// Receives a string array {action, device tag, input count, output count} whenever a
        /// device is added, selected or removed.
        /// </summary>
        public static EventHandler EventHandler_gangExView;
        /// <summary>
        /// 打开场景文件
        /// </summary>
        public static EventHandler EventHandler_LoadScene;

        /// <summary>
        /// 载入场景文件
        /// </summary>
        public static EventHandler EventHandler_ExportScene;

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        public static EventHandler EventHandler_RestCmdData;

        /// <summary>
        /// 矩阵界面窗口
        /// </summary>
        public static EventHandler EventHandler_MixerOutView;

        /// <summary>
        /// 重置信号模型
        /// </summary>
        public static EventHandler EventHandler_InitSignalModel;

        #endregion
        //窗口宽度
        private int OutputView_width;
        //系统锁定窗口
        private LockWinForm lockWinForm;
        /// <summary>
        /// Handled by EventHandler_ChnnSame_Process, which reapplies the current input and output
        /// selection to both strip panels.
        /// </summary>
        public static EventHandler EventHandler_ChnnSame;
        #endregion

        #region 窗口声明
        /// <summary>
        /// Progress dialog of the firmware upgrade; it is closed on success, on failure and on
        /// timeout.
        /// </summary>
        private LoadingForm loadingForm;
        /// <summary>
        /// Heartbeat timer, created on the first successful connect and restarted on later
        /// connects.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// 起始设备通道位置 
        /// </summary>
        private string[] strInput = new string[] { "A", "B", "C", "D", "E", "F", "G", "H" };

        /// <summary>
        /// Primary screen size; only the height is read, in MainForm_Load.
        /// </summary>
        private double workWidth = Screen.PrimaryScreen.Bounds.Width;
        private double workHeight = Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Maps an output channel index to the x position of its strip; rebuilt on every
        /// non-initial layout pass.
        /// </summary>
        private Dictionary<int, int> Output_index_Location = new Dictionary<int, int>();
        /// <summary>
        /// Maps a device tag to the name of the editing view last shown for it; the entry is an
        /// empty string until a view is chosen.
        /// </summary>
        private Dictionary<string, string> keyValuePairs_Curr_View = new Dictionary<string, string>();
        #endregion

        #region ARM06升级声明
        /// <summary>
        /// Whole firmware image read from the chosen .bin file; it stays null until a file is
        /// chosen, and the send loop does nothing while it is null.
        /// </summary>
        private byte[] UpGradeByte = null;

        #endregion

        #region UI 界面切换
        //鼠标单击时的横坐标
        private int MousePointX;
        /// <summary>
        /// Windows message sent when devices are plugged or unplugged; WndProc re-enumerates USB
        /// HID devices whenever it arrives.
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x0219;
        /// <summary>
        /// Event codes that Windows passes in the wParam of the device-change message.
        /// </summary>
        public const Int32 DBT_DEVICEARRIVAL = 0x8000;
        public const Int32 DBT_DEVICE_REMOVE_COMPLETE = 0x8004;
        public const uint DBT_DEVTYP_PORT = 0x00000003;
        public const int DBT_CONFIGCHANGECANCELED = 0x0019;
        public const int DBT_CONFIGCHANGED = 0x0018;
        public const int DBT_CUSTOMEVENT = 0x8006;
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;
        public const int DBT_DEVNODES_CHANGED = 0x0007;
        public const int DBT_QUERYCHANGECONFIG = 0x0017;
        public const int DBT_USERDEFINED = 0x0000FFFF;
        public const uint DBT_USERDE_STATUS = 0xC0000011;
        /// <summary>
        /// Native device broadcast header; the sequential layout keeps the field order size, device
        /// type, reserved as in the Windows structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_HDR
        {
            public uint dbch_size;
            public uint dbch_devicetype;
            public uint dbch_reserved;
        }

        /// <summary>
        /// Port variant of the broadcast header, with the same three leading fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        protected struct DEV_BROADCAST_PORT_Fixed
        {
            public uint dbcp_size;
            public uint dbcp_devicetype;
            public uint dbcp_reserved;
        }

        /// <summary>
        /// USB HID device paths from the last enumeration, refreshed on every device-change message
        /// and by the search button.
        /// </summary>
        public static List<string> devString;
        #endregion


        #region 构造函数
        /// <summary>
        /// Constructor. 
        /// </summary>
        public MainForm()
        {
            // User painting with double buffering makes the form draw off-screen first, which
            // reduces flicker while the layout is resized.
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            // Creates all designer controls; every later step touches them, so it must run first.
            InitializeComponent();
            // Turns off the cross-thread check, so handlers raised from device events can update
            // controls without an InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Language is applied before Init so the menu texts and the title are set from the
            // saved config before the menus are built.
            InitLang(DeviceConfig.SysConfig.Language);
            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                // The splash progress goes 30, 40, 90 and 100 as the startup steps finish.
                WaitForm.ShowMessageImp(30);
            }
            // Loads images, sets splitter limits, wires the title buttons and fills the Add Device
            // menu from the XML.
            Init();
            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                WaitForm.ShowMessageImp(40);
            }
            // AddView must run before InitEventheader, which hooks mouse handlers onto the channel
            // strips that AddView creates.
            AddView();
            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                WaitForm.ShowMessageImp(90);
            }
            InitEventheader();
            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                WaitForm.ShowMessageImp(100);
                // Keeps the splash at 100 for one second before closing it.
                Thread.Sleep(1000);
                WaitForm.CloseWaitForm();
            }
        }
        #endregion

        #region 扫描设备
        /// <summary>
        /// 添加扫描到的在线设备
        /// </summary>
        private void AddView()
        {
            // The signal-flow bar sits in pnl_flow; EventHandler_FlowPoress later shows the
            // editing view picked in it.
            flowView = new FlowView();
            pnl_flow.Controls.Add(flowView);

            // Every editing view goes into the upper panel hidden, and EventHandler_FlowPoress
            // makes one of them visible at a time.
            foreach (Control f in BaseConfigView.keyValuePairs_Add_FlowView.Values)
            {
                f.Visible = false;
                this.splitContainerEx2.Panel1.Controls.Add(f);
            }
            // The first layout pass creates the strips from the initial channel counts; no device
            // model exists yet.
            ChangeInOutLoaction(true, null);
        }
        #endregion

        #region 设置 输入输出 栏位
        /// <summary>
        /// With isInit true it creates the input and output strips; with isInit false it resizes,
        /// shows or hides and positions the existing strips for the current channel counts. A
        /// non-null devModel first replaces the global channel counts with the device's counts.
        /// </summary>
        private void ChangeInOutLoaction(bool isInit, DeviceMode devModel)
        {
            int point_X_input = FlowView.inputRectLocationX;
            int point_Y = 2;
            int point_X_output = pnl_output.Width - FlowView.inputRectLocationX;
            // The panels' CtrlCount takes the counts in force before devModel, if any, is applied
            // below; a SectionNum of -1 clears the highlighted strip.
            this.Output_index_Location.Clear();
            this.pnl_input.CtrlCount = BaseConfigView.InitInputCount;
            this.pnl_output.CtrlCount = BaseConfigView.InitOutputCount;
            this.pnl_input.SectionNum = -1;
            this.pnl_output.SectionNum = -1;

            if (devModel != null)
            {
                // Counts are stored as strings on the model and parsed here, so a non-numeric
                // value throws FormatException.
                BaseConfigView.InitInputCount = int.Parse(devModel.input);
                BaseConfigView.InitOutputCount = int.Parse(devModel.output);
            }
            //初始化
            if (isInit)
            {
                // Name lists are rebuilt from scratch so they match the strips created below.
                BaseConfigView.InNameAs = new List<string>();
                BaseConfigView.OutNameAs = new List<string>();
                for (int i = 0; i < BaseConfigView.InitInputCount; i++)
                {
                    InputView inCtrl = new InputView();
                    inCtrl.Location = new Point(point_X_input, point_Y);
                    inCtrl.Tag = i;
                    // Input strips are lettered from strInput, so InitInputCount must not exceed
                    // its eight letters.
                    inCtrl.name = this.strInput[i];
                    inCtrl.nameAs = (i + 1).ToString();
                    inCtrl.init();
                    this.pnl_input.Controls.Add(inCtrl);
                    // Inputs run left to right with a 5 px gap.
                    point_X_input += inCtrl.Width + 5;
                    BaseConfigView.InNameAs.Add(inCtrl.nameAs);
                }

                // Outputs are created from the highest index down while x moves left, so channel 1
                // ends up leftmost.
                for (int i = BaseConfigView.InitOutputCount - 1; i >= 0; i--)
                {
                    OutputView ctrl = new OutputView();
                    ctrl.Location = new Point(point_X_output, point_Y);

                    ctrl.name = (i + 1).ToString();
                    ctrl.nameAs = (i + 1).ToString();
                    ctrl.Tag = i;
                    ctrl.init();
                    this.pnl_output.Controls.Add(ctrl);
                    point_X_output -= ctrl.Width + 5;
                    BaseConfigView.OutNameAs.Add(ctrl.nameAs);
                }
            }
            else
            {
                //重置
                int totalWidth = 0;
                // Starting x when the outputs overflow: channel 0 is placed at x = 1 and each
                // later channel one strip width plus 5 further right.
                int tag = 1;
                int width = 0;
                foreach (OutputView ctrl in this.pnl_output.Controls)
                {
                    ctrl.Height = pnl_output.Height - 22;
                    // Strips keep a 96:310 width-to-height ratio and are capped at 96 wide, e.g. a
                    // 332 px panel gives height 310 and width 96, and a 177 px panel gives height
                    // 155 and width 48.
                    ctrl.Width = 96 * ctrl.Height / 310;
                    if (ctrl.Width >= 96)
                    {
                        ctrl.Width = 96;
                    }
                    // All strips share one width, so the step of the last strip seen is used for
                    // every position below.
                    width = ctrl.Width + 5;
                    this.OutputView_width = ctrl.Width;

                    // Strips beyond the current device's output count stay in the panel but are
                    // hidden; only visible ones count toward the total width.
                    if (int.Parse(ctrl.Tag.ToString()) >= BaseConfigView.InitOutputCount)
                    {
                        ctrl.Visible = false;
                    }
                    else
                    {
                        ctrl.Visible = true;
                        totalWidth += ctrl.Width;
                    }
                }
                // When the visible outputs do not fit in the panel width minus 10, they are laid
                // out from the left and overflow to the right, so a mouse drag can scroll them.
                if (totalWidth > pnl_output.Width - 10)
                {
                    for (int i = 0; i < BaseConfigView.InitOutputCount; i++)
                    {
                        Output_index_Location.Add(i, tag);
                        tag += width;
                    }
                }
                else
                {
                    // If they fit, they are packed against the right end: with step w, the highest
                    // channel goes to S − w and channel 0 to S − count × w, where S is the start x
                    // plus 3.
                    point_X_output += 3;
                    for (int i = BaseConfigView.InitOutputCount - 1; i >= 0; i--)
                    {
                        point_X_output -= width;
                        Output_index_Location.Add(i, point_X_output);
                    }
                }
                // Each strip gets the x from the map for its own channel; hidden strips whose
                // index is not in the map keep their old position.
                foreach (OutputView ctrl in this.pnl_output.Controls)
                {
                    for (int i = 0; i < Output_index_Location.Count; i++)
                    {
                        if (int.Parse(ctrl.Tag.ToString()) == i)
                        {
                            ctrl.Location = new Point(Output_index_Location[i], point_Y);
                        }
                    }
                }
                // Inputs are always laid out left to right with the same height rule; hidden
                // strips also advance x, but they come after the visible ones in creation order.
                foreach (InputView ctrl in this.pnl_input.Controls)
                {
                    ctrl.Height = this.pnl_input.Height - 22;
                    ctrl.Width = 96 * ctrl.Height / 310;
                    if (ctrl.Width >= 96)
                    {
                        ctrl.Width = 96;
                    }
                    ctrl.Location = new Point(point_X_input, point_Y);
                    point_X_input += ctrl.Width + 5;
                    if (int.Parse(ctrl.Tag.ToString()) >= BaseConfigView.InitInputCount)
                    {
                        ctrl.Visible = false;
                    }
                    else
                    {
                        ctrl.Visible = true;
                    }
                }
                this.pnl_input.Refresh();
                this.pnl_output.Refresh();
            }
        }
        #endregion

        #region 页面初始化
        /// <summary>
        /// Logo and icon are read from the Images folder under the start-up path; a missing file
        /// throws during construction.
        /// </summary>
        private void Init()
        {
            this.pic_btn_logo.BackgroundImage = Image.FromFile(Application.StartupPath + "/Images/logo.png");
            this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\Images\\Logo.ico");
            // Minimum sizes keep the editing area at least 335 px tall and the device list at
            // least 172 px wide.
            splitContainerEx2.MinSize = 335;
            splitContainerEx2.Panel1MinSize = 335;
            splitContainerEx1.MinSize = 172;
            splitContainerEx1.Panel1MinSize = 172;
            // Upgrade stays disabled until a network connection reports administrator permission.
            AllowToUpgrade(false);
            InitMenu_LockAndConn();
            InitMenu_File();
        }

        private void InitMenu_LockAndConn()
        {
            // Fixed colours for title bar, menu, device list, editing area and channel area.
            this.pnl_title.BackColor = ColorTranslator.FromHtml("#cccccc");
            this.menuStrip1.BackColor = ColorTranslator.FromHtml("#cccccc");
            this.splitContainerEx1.Panel1.BackColor = ColorTranslator.FromHtml("#132b42");
            this.splitContainerEx2.Panel1.BackColor = ColorTranslator.FromHtml("#0f2234");
            this.splitContainerEx2.Panel2.BackColor = ColorTranslator.FromHtml("#07101a");

            //设置控件集合事件
            pictureBoxes = new PictureBox[] { this.pic_search, this.pic_setting, this.pic_lock, this.pic_accout };
            // All four title buttons share these handlers, which tell the buttons apart by control
            // name.
            foreach (PictureBox pic in pictureBoxes)
            {
                pic.MouseEnter += new EventHandler(Pic_MouseEnter);
                pic.MouseLeave += new EventHandler(Pic_MouseLeave);
                pic.MouseDown += new MouseEventHandler(Pic_MouseDown);
            }

            // The language menu is shown only when the system config allows it.
            menu_lang.Visible = DeviceConfig.SysConfig.IsShowLanguage;
        }
        #endregion

        #region UI 交互 (菜单栏,设备栏,按钮和视图)
        #region 锁定设备动作
        /// <summary>
        /// Handles a lock reply from the device: the payload is decoded to LockCmdData and mapped
        /// to lock or unlock of the whole UI. Any decoding error is swallowed, so a malformed reply
        /// changes nothing.
        /// </summary>
        private void DevManager_IsLockForm(object sender, USBEventArgs e)
        {
            try
            {
                LockCmdData lockData = (LockCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(LockCmdData));
                // Replies carrying Index_ID 2, the same id this form writes into the lock commands
                // it sends, are ignored.
                if (lockData.Index_ID == 2)
                {
                    return;
                }
                //设备锁定
                if (lockData.lock_cmd == (byte)MainForm.lockType.islock && (lockData.state == 1 || lockData.state == (byte)MainForm.lockType.islock))
                {
                    // lock_cmd islock (0) with state 1 or 0 locks the UI.
                    isLockView(true);
                }
                //设备解锁
                else if (lockData.lock_cmd == (byte)MainForm.lockType.unlock && (lockData.state == 1 || lockData.state == (byte)MainForm.lockType.islock))
                {
                    // lock_cmd unlock (1) with state 1 or 0 unlocks the UI.
                    isLockView(false);
                }
                else if (lockData.lock_cmd == (byte)MainForm.lockType.unlock && lockData.state == (byte)MainForm.lockType.editpwd)
                {
                    // Unlock with state editpwd (2) keeps the UI locked and shows a notice.
                    isLockView(true);
                    CtrlBase.ShowNotice("LoginForm_UnLock", "lockstate");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Locking disables input to the editing area and the menu bar through their window handles
        /// and swaps the lock icon. The isLock flag it sets decides what the lock button does next
        /// and whether hovering changes the icon.
        /// </summary>
        private void isLockView(bool islock)
        {
            CtrlBase.EnableWindow(this.splitContainerEx2.Handle, !islock);
            CtrlBase.EnableWindow(this.menuStrip1.Handle, !islock);
            if (islock)
            {
                this.pic_lock.BackgroundImage = Properties.Resources.lock2;
            }
            else
            {
                this.pic_lock.BackgroundImage = Properties.Resources.lock1;
            }
            BaseConfigView.isLock = islock;
        }

        #endregion

        #region 系统 按钮(设置,锁定,搜索,登录)
        /// <summary>
        /// Dispatches a click on one of the title buttons by comparing control names.
        /// </summary>
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;

            if (pic.Name == this.pic_lock.Name)
            {
                // When locked, the button asks for the password and sends an unlock command; the
                // UI itself is unlocked only when the device's reply reaches
                // DevManager_IsLockForm.
                if (BaseConfigView.isLock)
                {
                    //设备解锁
                    LockCmdData lockCmdData = new LockCmdData();
                    lockWinForm = new LockWinForm();
                    lockWinForm.StartPosition = FormStartPosition.Manual;
                    // The dialog is centred horizontally over the stored form width and placed
                    // halfway down the stored editing-area height.
                    lockWinForm.Location = new Point(startX + (_Width - lockWinForm.Width) / 2, startY + _Height / 2);
                    lockWinForm.lockstyle = lockType.unlock.ToString();

                    // Buffers have fixed sizes, pwd 4, newpwd 4, mac 6, account 16 bytes; lock_cmd
                    // 1 matches lockType.unlock.
                    lockCmdData.Index_ID = 2;
                    lockCmdData.state = 0;
                    lockCmdData.lock_cmd = 1;
                    lockCmdData.pwd = new byte[4];
                    lockCmdData.newpwd = new byte[4];
                    lockCmdData.mac = new byte[6];
                    lockCmdData.account = new byte[16];

                    if (lockWinForm.ShowDialog() == DialogResult.OK)
                    {
                        // Each of the first four password characters is parsed as a decimal number
                        // into one byte, so "1234" gives 1, 2, 3, 4; a non-digit throws
                        // FormatException and fewer than four characters throw
                        // ArgumentOutOfRangeException.
                        for (int i = 0; i < 4; i++)
                        {
                            lockCmdData.pwd[i] = Convert.ToByte(lockWinForm.pwd.Substring(i, 1));
                        }

                        // oldpwd is encoded with the system's default ANSI code page and passed to
                        // ToBytes as the account bytes.
                        byte[] account = System.Text.Encoding.Default.GetBytes(lockWinForm.oldpwd);
                        Ixdenex.bas.Core.Protocal.SendByteData((int)USBDataProtocal.LockCmdData, lockCmdData.ToBytes(account));
                    }
                }
                else
                {
                    //设备锁定
                    LockCmdData lockCmdData = new LockCmdData();
                    lockCmdData.Index_ID = 2;
                    lockCmdData.state = 0;
                    // lock_cmd 0 matches lockType.islock; the icon changes only after the device
                    // confirms through DevManager_IsLockForm.
                    lockCmdData.lock_cmd = 0;
                    lockCmdData.pwd = new byte[4];
                    lockCmdData.newpwd = new byte[4];
                    lockCmdData.mac = new byte[6];
                    lockCmdData.account = new byte[16];
                    Protocal.SendUSBData((int)USBDataProtocal.LockCmdData, lockCmdData);
                }
            }
            else if (pic.Name == this.pic_setting.Name)
            {
                // Marks the settings and login area as active, tells the subscriber to prepare the
                // settings view, then shows the view named after this button.
                UserControlBaseBackground.is_Setting_Login_View = true;
                EventHandler_settingView.Invoke(null, null);
                EventHandler_FlowPoress(pic.Name, null);
            }
            else if (pic.Name == this.pic_search.Name)
            {
                // Search runs over the network or over USB depending on the connection type.
                LoginView.EventHandler_search.Invoke(null, null);
                if (Ixdenex.bas.Manager.DevManager.CtType == Ixdenex.bas.Manager.DevManager.ConnectType.Net)
                {
                    Ixdenex.bas.Manager.DevManager.SearchDevice2();
                }
                else
                {
                    // With no open USB connection, the first HID device found is opened before
                    // searching; when none is found nothing happens.
                    if (!USBHIDControl.USBHID.Instance.IsConnect)
                    {
                        devString = USBHIDControl.USBHID.Instance.GetDeviceList();
                        if (devString.Count > 0)
                        {
                            USBHIDControl.USBHID.Instance.OpenUSBHid(devString[0]);
                            Ixdenex.bas.Manager.DevManager.SearchUSBDevice();
                        }
                    }
                    else
                    {
                        Ixdenex.bas.Manager.DevManager.SearchUSBDevice();
                    }
                }
            }
            else if (pic.Name == this.pic_accout.Name)
            {
                // The login view opens only when at least one device is in the list; otherwise a
                // notice is shown.
                UserControlBaseBackground.is_Setting_Login_View = true;
                if (splitContainerEx1.Panel1.Controls.Count > 0)
                {
                    EventHandler_FlowPoress(UserControlBaseBackground.login, null);
                }
                else
                {
                    CtrlBase.ShowNotice("user_login", "Login_error");
                }
            }
        }
        /// <summary>
        /// Restores the normal icons; the lock icon is left alone while locked so the locked image
        /// stays.
        /// </summary>
        private void Pic_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name.Equals(this.pic_accout.Name))
            {
                pic.BackgroundImage = Properties.Resources.admin;
            }
            else if (pic.Name.Equals(this.pic_lock.Name))
            {
                if (!BaseConfigView.isLock)
                {
                    pic.BackgroundImage = Properties.Resources.lock1;
                }
            }
            else if (pic.Name.Equals(this.pic_setting.Name))
            {
                pic.BackgroundImage = Properties.Resources.set1;
            }
        }
        /// <summary>
        /// Hover icons; as on leave, the lock icon keeps its locked image while locked.
        /// </summary>
        private void Pic_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name.Equals(this.pic_accout.Name))
            {
                pic.BackgroundImage = Properties.Resources.admin2;
            }
            else if (pic.Name.Equals(this.pic_lock.Name))
            {
                if (!BaseConfigView.isLock)
                {
                    pic.BackgroundImage = Properties.Resources.lock4;
                }
            }
            else if (pic.Name.Equals(this.pic_setting.Name))
            {
                pic.BackgroundImage = Properties.Resources.set2;
            }
        }
        #endregion

        #region 菜单栏功能交互
        /// <summary>
        /// 添加设备
        /// </summary>
        private void InitMenu_File()
        {
            // Reads the device-type XML and adds one Add Device menu item per child of the root
            // element. A missing or malformed file throws from the constructor.
            XmlDocument Xmls = new XmlDocument();
            // With no resolver, no external DTDs or entities are fetched while loading.
            Xmls.XmlResolver = null;
            Xmls.Load(filePath);
            XmlNodesName root = XmlNodesName.root;
            // Element and attribute names are compared with the enum names, so they must match
            // exactly, case included.
            foreach (XmlNode node in Xmls.SelectSingleNode(root.ToString()).ChildNodes)
            {
                XmlElement elment = node as XmlElement;
                // Attributes that are missing stay empty strings; unknown attributes are ignored.
                string series = "", input = "", output = "", images = "", alg = "", dspName = "", extand1 = "", extand2 = "", recContent = "";
                // Entries without an isHave attribute are shown.
                bool isHave = true;
                foreach (XmlNode childNode in elment.Attributes)
                {
                    if (childNode.Name == XmlNodesName.Series.ToString())
                    {
                        series = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.Input.ToString())
                    {
                        input = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.Output.ToString())
                    {
                        output = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.InputType.ToString())
                    {
                        images = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.ALG.ToString())
                    {
                        alg = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.extend1.ToString())
                    {
                        extand1 = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.extend2.ToString())
                    {
                        extand2 = childNode.InnerText;
                    }
                    else if (childNode.Name == XmlNodesName.isHave.ToString())
                    {
                        // bool.Parse accepts only "true" or "false" in any letter case and throws
                        // on anything else.
                        isHave = bool.Parse(childNode.InnerText);
                    }
                    else if (childNode.Name == XmlNodesName.RecContent.ToString())
                    {
                        recContent = childNode.InnerText;
                    }
                }
                // Each entry overwrites the value, so after the loop the last entry's series
                // remains.
                CompanyDevType = series;
                BaseConfigView.DeviceMsg devMsg = new BaseConfigView.DeviceMsg();
                devMsg.initDevMsg(series, input, output, images, alg, extand1, extand2, recContent);
                // recContent is both the item's Name and the part after the dash in its text, e.g.
                // series "X" with recContent "Y" shows "X-Y".
                dspName = recContent;
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Name = dspName;
                menuItem.Text = series + "-" + dspName;
                // The DeviceMsg in Tag is what ToolStripMenuItem_Click reads back to build the
                // device.
                menuItem.Tag = devMsg;
                menuItem.Visible = isHave;
                menuItem.Click += new EventHandler(ToolStripMenuItem_Click);
                menu_file_add.DropDownItems.Add(menuItem);
                toolStripMenuItems.Add(menuItem);
            }
        }

        #region 添加设备和相应数据
        /// <summary>
        /// Adds a device of the clicked type to the device list. The work is posted with
        /// BeginInvoke so it runs on the UI thread after the menu closes.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                // The model copies every field of the chosen type's DeviceMsg and starts with the
                // name "Untitled".
                DeviceMode model = new DeviceMode();
                BaseConfigView.DeviceMsg msg = (BaseConfigView.DeviceMsg)(sender as ToolStripMenuItem).Tag;
                MainForm.currDevType = msg.recContent;
                model.type = msg.type;
                model.input = msg.input;
                model.output = msg.output;
                model.series = msg.series;
                model.alg = msg.alg;
                model.expand1 = msg.expand1;
                model.expand2 = msg.expand2;
                model.recContent = msg.recContent;
                model.defaultName = "Untitled";
                model.init();
                // The tag is the current time as a yyyyMMddHHmmss number plus the running add
                // count, e.g. a timestamp T gives T + 2 for the third device. It keys the type,
                // data-source and current-view dictionaries and the gang messages, and
                // RemoveDevice compares tags numerically.
                model.Tag = Int64.Parse(DateTime.Now.ToString("yyyyMMddHHmmss")) + currDevIndex;
                // Thumbnails fill the list width minus 6 at a 19:6 ratio, e.g. a 172 px panel
                // gives 166 × 52.
                model.Size = new Size(splitContainerEx1.Panel1.Width - 6, (splitContainerEx1.Panel1.Width - 6) * 6 / 19);
                model.Location = new Point(LocationX, LocationY);
                this.splitContainerEx1.Panel1.Controls.Add(model);

                // Type lookup by tag, later used when the device is selected or removed.
                if (!BaseConfigView.keyValuePairs_DeviceType.ContainsKey(model.Tag.ToString()))
                {
                    BaseConfigView.keyValuePairs_DeviceType.Add(model.Tag.ToString(), msg);
                }
                LocationY += model.Height + 2;
                currDevIndex++;

                // Only the first device added while no device is current becomes current at once;
                // its layout is switched to its channel counts and the select handler runs.
                if (string.IsNullOrEmpty(CtrlBase.CurrDevTimeStamp))
                {
                    CtrlBase.CurrDevTimeStamp = model.Tag.ToString();
                    model.BackgroundImage = Properties.Resources.deviceModel2;
                    ChangeInOutLoaction(false, model);
                    DeviceMode.EventHandler_Click_CurrDev.Invoke(model, null);
                }
                // Dictionary.Add throws if a device with the same tag is already listed.
                keyValuePairs_Curr_View.Add(model.Tag.ToString(), string.Empty);
                // Tells the gang subscriber that a device with these channel counts was added.
                string[] obj = { CtrlBase.GangExView.add.ToString(), model.Tag.ToString(), msg.input, msg.output };
                EventHandler_gangExView.Invoke(obj, null);
            }));
        }


        private void ShowCurrFlow(BaseConfigView.DeviceMsg dev)
        {
        }

        /// <summary>
        /// 跳转设备显示类型窗口
        /// </summary>
        /// <param name="dev"></param>
        private void ShowCurrDev(DeviceMode dev)
        {
            // Highlights the thumbnail whose tag matches and resets all others; every control in
            // the list must be a DeviceMode or the cast in the loop throws.
            dev.BeginInvoke((MethodInvoker)(() =>
            {
                foreach (DeviceMode mode in this.splitContainerEx1.Panel1.Controls)
                {
                    if (mode.Tag.ToString() == dev.Tag.ToString())
                    {
                        mode.BackgroundImage = Properties.Resources.deviceModel2;
                    }
                    else
                    {
                        mode.BackgroundImage = Properties.Resources.devModel1;
                    }
                }
            }));
        }
        #endregion
        //设备返回在线信息
        private void DevManager_ConnectEvent(object sender, USBEventArgs e)
        {
            // Decodes the device's connect reply; flag 0 means the connection succeeded.
            DeviceInfoCmdData devInfo = (DeviceInfoCmdData)DataPack.ToStruct(
                    e.USBMsg.Payload, typeof(DeviceInfoCmdData));
            //链接成功后 刷新 初始化全局变量
            if (devInfo.flag == 0)
            {
                // A new connection starts with input 1 and output 1 selected.
                BaseConfigView.Index_In = 0;
                BaseConfigView.Index_out = 0;
                // The heartbeat timer is created once and only re-enabled on later connects, so
                // Tick is never hooked twice.
                if (timer == null)
                {
                    StartHeartTimer();
                }
                else
                {
                    if (!timer.Enabled)
                    {
                        timer.Enabled = true;
                        timer.Start();
                    }
                }
            }
            // Upgrade is allowed only over the network and only for a user with administrator
            // permission.
            if (Ixdenex.bas.Manager.DevManager.CtType == Ixdenex.bas.Manager.DevManager.ConnectType.Net)
            {
                AllowToUpgrade(devInfo.UserPermission == (byte)BaseConfigView.DevLoginAuthority.Administrator);
            }
            else
            {
                AllowToUpgrade(false);
            }
        }

        #region 心跳包(1S时间间隔发送数据包)
        /// <summary>
        /// Windows Forms timer, so Tick runs on the UI thread every 1000 ms.
        /// </summary>
        private void StartHeartTimer()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += new EventHandler(Timer_Tick);
            timer.Start();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer stops as soon as no entry in the online list is true, which includes an
            // empty list.
            bool isStopTimer = true;
            foreach (bool item in DevManager.keyValuePairs_OnlineList.Values)
            {
                if (item)
                {
                    isStopTimer = !item;
                    break;
                }
            }
            if (isStopTimer)
            {
                timer.Enabled = false;
                timer.Stop();
                GC.Collect();
            }
            // The heartbeat is raised on every tick, including the tick that stops the timer.
            DeviceMode.EventHandler_HeartPack.Invoke(null, null);
        }
        #endregion

        #region 注册相关事件处理方法,绑定通道视图控件
        /// <summary>
        /// Wires device events, menu items, layout events and strip mouse events; the constructor
        /// calls it once, after the strips exist.
        /// </summary>
        private void InitEventheader()
        {
            Ixdenex.bas.Manager.DevManager.ARMDataMsg += DevManager_ARMDataMsg;
            Ixdenex.bas.Manager.DevManager.IsLockForm += DevManager_IsLockForm;
            Ixdenex.bas.Manager.DevManager.ResetEvent += DevManager_ResetEvent;
            Ixdenex.bas.Manager.DevManager.PasteChnnEvent += DevManager_PasteChnnEvent;
            Ixdenex.bas.Manager.DevManager.ConnectEvent += DevManager_ConnectEvent;
            Ixdenex.bas.Manager.DevManager.DevUpgradingEvent += DevManager_DevUpgradingEvent;

            #region 菜单事件初始化
            menu_lang_eng.Click += Menu_lang_eng_Click;
            menu_lang_chs.Click += Menu_lang_chs_Click;
            menu_lang_cht.Click += Menu_lang_cht_Click;
            menu_edit_INchannel.Click += Menu_edit_INchannel_Click;
            menu_edit_OUTchannel.Click += Menu_edit_OUTchannel_Click;
            menu_edit_paste_INchannel.Click += Menu_edit_paste_INchannel_Click;
            menu_edit_paste_OUTchannel.Click += Menu_edit_paste_OUTchannel_Click;
            menu_file_quit.Click += Menu_file_quit_Click;
            menu_file.MouseEnter += Menu_file_MouseEnter;
            menu_file_open.Click += Menu_file_open_Click;
            menu_help_version.Click += Menu_help_version_Click;
            menu_tool_update.Click += Menu_tool_update_Click;
            #endregion

            EventHandler_RestCmdData += Dev_EventHandler_RestCmdData;
            EventHandler_MixerOutView += Dev_EventHandler_MixerOutView;
            BaseView.EventHandler_ChangeChannel += ChangeChannel;
            DeviceMode.EventHandler_RemoveDevice += EventHandler_RemoveDevice;
            DeviceMode.EventHandler_Click_CurrDev += EventHandler_Click_CurrDev;
            FlowView.EventHandler_FlowPoress += EventHandler_FlowPoress;
            LoadingForm.EventHandler_UpGrading += EventHandler_UpGrading;
            LoginView.EventHandler_AllowToUpGradeWay += EventHandler_AllowToUpGradeWay;
            this.splitContainerEx1.Panel1.MouseWheel += MainForm_MouseWheel;
            this.splitContainerEx1.Panel1.SizeChanged += Panel1_SizeChanged;
            this.splitContainerEx2.Panel2.SizeChanged += Panel2_SizeChanged;
            this.splitContainerEx2.Panel1.SizeChanged += Panel1_SizeChanged1;
            this.pnl_flow.SizeChanged += Pnl_flow_SizeChanged;
            this.FormClosing += MainForm_FormClosing;
            this.Load += MainForm_Load;
            this.SizeChanged += MainForm_SizeChanged;
            this.Move += MainForm_Move;
            MainForm.EventHandler_ChnnSame += EventHandler_ChnnSame_Process;
            // Handlers are attached to each output strip and to its direct children; the children
            // get the strip's channel index as Tag, so the shared handlers can parse Tag whichever
            // part was clicked.
            foreach (Control c in this.pnl_output.Controls)
            {
                c.MouseDown += Output_ctrl_MouseDown;
                c.MouseMove += Output_ctrl_MouseMove;
                c.MouseEnter += ctrl_MouseEnter;
                c.MouseLeave += ctrl_MouseLeave;
                foreach (Control item in c.Controls)
                {
                    item.Tag = c.Tag;
                    item.MouseDown += Output_ctrl_MouseDown;
                    item.MouseMove += Output_ctrl_MouseMove;
                }
            }

            // Input strips get only the selection handler; they are not dragged.
            foreach (Control c in this.pnl_input.Controls)
            {
                c.MouseDown += Input_ctrl_MouseDown;
                foreach (Control item in c.Controls)
                {
                    item.Tag = c.Tag;
                    item.MouseDown += Input_ctrl_MouseDown;
                }
            }
        }
        #endregion
        #region 菜单事件 执行方法
        #region 设备升级
        /// <summary>
        /// Loads a firmware image and opens the upgrade dialog; sending begins when the dialog
        /// raises EventHandler_UpGrading.
        /// </summary>
        private void Menu_tool_update_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "bin文件|*.bin";
            // The name must end in ".bin" exactly; the check is case-sensitive.
            if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName.EndsWith(".bin"))
            {
                // Clearing the flag lets the send loop run; anything that sets it back to true
                // stops sending.
                MainForm.isUpgradeSuccess = false;
                FileInfo file = new FileInfo(openFileDialog.FileName.ToString());
                // The whole file is read into memory with a single Read call.
                UpGradeByte = new byte[file.Length];
                FileStream upFile = file.OpenRead();
                upFile.Read(UpGradeByte, 0, Convert.ToInt32(upFile.Length));
                upFile.Close();

                // Any earlier upgrade dialog is closed before a new one is opened.
                if (loadingForm != null)
                {
                    loadingForm.Close();
                }
                loadingForm = new LoadingForm();
                loadingForm.filePath = filePath;
                loadingForm.loadFileType = LoadingForm.LoadFileType.Upgrade;
                // Modal, so the menu cannot start a second upgrade while this one runs.
                loadingForm.ShowDialog();
            }
        }

        /// <summary>
        /// Sends the image chunk by chunk. sender is the chunk index to start from as a boxed
        /// ushort, or null to start at 0. A device reply in state 0 calls this again on a new thread
        /// with the position it reports, which restarts the loop from that chunk and stops the old one.
        /// </summary>
        private void EventHandler_UpGrading(object sender, EventArgs e)
        {
            if (UpGradeByte != null)
            {
                int run = Interlocked.Increment(ref upgradeRun);
                int dataPack = 0;
                int count = 0;
                int remaining = 0;
                ushort pos = 0;
                if (sender != null)
                {
                    pos = (ushort)sender;
                }
                if (Ixdenex.bas.Manager.DevManager.CtType == Ixdenex.bas.Manager.DevManager.ConnectType.Net)
                {
                    // Chunk count rounds up, e.g. 2500 bytes gives remaining 452 and count 3: two
                    // full chunks and one of 452 bytes.
                    dataPack = indexWidth;//1024;
                    remaining = UpGradeByte.Length % dataPack;
                    if (remaining > 0)
                    {
                        count = (UpGradeByte.Length / dataPack) + 1;
                    }
                    else
                    {
                        count = UpGradeByte.Length / dataPack;
                    }

                    // Each send is followed by a 40 ms pause on the calling thread, and the loop
                    // leaves early once isUpgradeSuccess is set by success, failure, timeout, quit
                    // or close, or once a newer loop has started.
                    for (int i = pos; i < count; i++)
                    {
                        if (isUpgradeSuccess || run != upgradeRun)
                        {
                            return;
                        }
                        byte[] value = GetVaildUpgradeData(dataPack, i, UpGradeByte, remaining);
                        this.sendUpGradeData(UpGradeByte.Length, (ushort)i, value);
                        Thread.Sleep(40);
                    }
                }
                // Over USB nothing is sent, so after the two-second wait the upgrade ends as a
                // timeout failure.
                if (!isUpgradeSuccess)
                {
                    Thread.Sleep(2000);
                    // The loop runs on a worker thread; closing the dialog and the notice belong
                    // to the window's thread. Only the newest loop declares a timeout.
                    if (run == upgradeRun)
                    {
                        this.Invoke((MethodInvoker)isTimeOut);
                    }
                }
            }
        }

        /// <summary>
        /// 升级超时
        /// </summary>
        private void isTimeOut()
        {
            if (!isUpgradeSuccess)
            {
                isUpgradeSuccess = true;
                if (loadingForm != null)
                {
                    loadingForm.Close();
                }
                CtrlBase.ShowNotice("Upgrade", "Upgrade_Failed");
            }
        }

        /// <summary>
        /// 组装升级数据
        /// </summary>
        /// <param name="maxDataLen"></param>
        /// <param name="_pos"></param>
        /// <param name="sourceData"></param>
        /// <param name="_remining"></param>
        /// <returns></returns>
        private byte[] GetVaildUpgradeData(int maxDataLen, int _pos, byte[] sourceData, int _remining)
        {
            byte[] data = new byte[maxDataLen];
            if (_pos * maxDataLen + maxDataLen <= UpGradeByte.Length)
            {
                Array.ConstrainedCopy(UpGradeByte, _pos * maxDataLen, data, 0, maxDataLen);
            }
            else
            {
                Array.ConstrainedCopy(UpGradeByte, _pos * maxDataLen, data, 0, _remining);
            }
            return data;
        }

        /// <summary>
        /// Builds one upgrade packet: state 1, total file size in bytes, chunk index (not byte
        /// offset) and a copy of the chunk bytes.
        /// </summary>
        private void sendUpGradeData(int _filesize, ushort _pos, byte[] _val)
        {
            Ixdenex.bas.Core.Protocal.DeviceUpgrate upGrade;
            upGrade = new Ixdenex.bas.Core.Protocal.DeviceUpgrate();
            upGrade.Index_ID = 2;
            upGrade.grateState = 1;
            upGrade.filesize = _filesize;
            upGrade.postion = _pos;
            upGrade.values = new byte[_val.Length];
            for (int i = 0; i < _val.Length; i++)
            {
                upGrade.values[i] = _val[i];
            }
           Ixdenex.bas.Core.Protocal.SendByteData((int)Ixdenex.bas.Core.Protocal.USBDataProtocal.DeviceUpgrate, upGrade.ToBytes());
        }

        /// <summary>
        /// Decodes the device's upgrade reply; the reply's state decides whether to resume, finish
        /// or fail.
        /// </summary>
        private void DevManager_DevUpgradingEvent(object sender, USBEventArgs e)
        {
            Ixdenex.bas.Core.Protocal.DeviceUpgrate dataConfig;
            dataConfig = new Ixdenex.bas.Core.Protocal.DeviceUpgrate();
            dataConfig.ParesStruct(e.USBMsg.Payload);
            switch (dataConfig.grateState)
            {
                // State 0 acknowledges a chunk and carries the position to continue from; 2 means
                // success and 3 means failure; any other state is ignored.
                case 0://应答0,成功2,失败3
                    new Thread(() => EventHandler_UpGrading(dataConfig.postion, null)).Start();
                    break;
                case 2:
                    // Setting the flag stops any loop still sending before the dialog is closed.
                    isUpgradeSuccess = true;
                    if (loadingForm != null)
                    {
                        loadingForm.Close();
                    }
                    CtrlBase.ShowNotice("Upgrade", "Upgrade_OK");
                    break;
                case 3:
                    isUpgradeSuccess = true;
                    if (loadingForm != null)
                    {
                        loadingForm.Close();
                    }
                    CtrlBase.ShowNotice("Upgrade", "Upgrade_Failed");
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region 通道粘贴
        /// <summary>
        /// 粘贴通道到当前选中通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_edit_paste_OUTchannel_Click(object sender, EventArgs e)
        {
            try
            {
                if (BaseConfigView.keyValuePairs_OutCopy.Count > 0)
                {
                    BaseConfigView.IsPasteChnData = true;
                    // false selects the output side of the shared copy buffer.
                    BaseView.Paste_Channel(false, BaseConfigView.Index_out);
                    if (Ixdenex.bas.Manager.DevManager.CurrentIp != null)
                    {
                        PasteChnnCmdData paste = new PasteChnnCmdData();
                        paste.Index_ID = 2;
                        // flag 1 marks an output paste; DevManager_PasteChnnEvent reads 0 as input
                        // and anything else as output.
                        paste.flag = 1;
                        // The source channel is the ChanNumber of the data stored under
                        // "outputter"; a missing key throws, and the catch clears the paste flag.
                        paste.FromChnn = (ushort)(((View.SimpleView.OutputViewData)
                            BaseConfigView.keyValuePairs_OutCopy["outputter"]).ChanNumber);
                        paste.ToChnn = (ushort)(BaseConfigView.Index_out);
                        Ixdenex.bas.Core.Protocal.SendUSBData((int)Ixdenex.bas.Core.Protocal.USBDataProtocal.PasteChnnCmdData, paste);
                    }
                    BaseConfigView.IsPasteChnData = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                BaseConfigView.IsPasteChnData = false;
            }
        }

        /// <summary>
        /// Applies a paste that the device reports. IsLoadSceneFile and IsPasteChnData stay raised
        /// while the data changes and are cleared on success or error. All views are rebound
        /// afterwards.
        /// </summary>
        private void DevManager_PasteChnnEvent(object sender, USBEventArgs e)
        {
            try
            {
                BaseConfigView.IsPasteChnData = true;
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = true;
                Ixdenex.bas.Core.Protocal.PasteChnnCmdData pc = (Ixdenex.bas.Core.Protocal.PasteChnnCmdData)Ixdenex.bas.Core.DataPack.ToStruct(
                    e.USBMsg.Payload, typeof(Ixdenex.bas.Core.Protocal.PasteChnnCmdData));
                if (pc.flag == 0)
                {
                    BaseView.Paste_Channel(true, pc.ToChnn);
                }
                else
                {
                    BaseView.Paste_Channel(false, pc.ToChnn);
                }
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = false;
                // Rebinding is needed because the pasted values were written straight into the
                // data source.
                InitBaseViewData();
                BaseConfigView.IsPasteChnData = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = false;
                BaseConfigView.IsPasteChnData = false;
            }
        }


        /// <summary>
        /// Input version of the output paste: flag 0, source taken from "inputter" and target the
        /// selected input.
        /// </summary>
        private void Menu_edit_paste_INchannel_Click(object sender, EventArgs e)
        {
            try
            {
                if (BaseConfigView.keyValuePairs_InCopy.Count > 0)
                {
                    BaseConfigView.IsPasteChnData = true;
                    BaseView.Paste_Channel(true, BaseConfigView.Index_In);
                    if (Ixdenex.bas.Manager.DevManager.CurrentIp != null)
                    {
                        PasteChnnCmdData paste = new PasteChnnCmdData();
                        paste.Index_ID = 2;
                        paste.flag = 0;
                        paste.FromChnn = (ushort)(((View.SimpleView.InputViewData)BaseConfigView.keyValuePairs_InCopy["inputter"]).ChanNumber);
                        paste.ToChnn = (ushort)(BaseConfigView.Index_In);
                        Ixdenex.bas.Core.Protocal.SendUSBData((int)Ixdenex.bas.Core.Protocal.USBDataProtocal.PasteChnnCmdData, paste);
                    }
                    BaseConfigView.IsPasteChnData = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                BaseConfigView.IsPasteChnData = false;
            }
        }
        #endregion
        #region 通道复制
        /// <summary>
        /// 通道复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_edit_OUTchannel_Click(object sender, EventArgs e)
        {
            // The boolean picks the side, true for input and false for output; the copy itself
            // happens in BaseView.
            BaseView.Copy_Channel(false, -1);
        }
        private void Menu_edit_INchannel_Click(object sender, EventArgs e)
        {
            BaseView.Copy_Channel(true, -1);
        }
        #endregion
        #region 加载场景文件到窗体
        /// <summary>
        /// Scene loading lives in the subscriber of EventHandler_LoadScene.
        /// </summary>
        private void Menu_file_open_Click(object sender, EventArgs e)
        {
            EventHandler_LoadScene.Invoke(null, null);
        }
        #endregion
        #region 关于窗体
        /// <summary>
        /// One About dialog is created with the form and reused for every open.
        /// </summary>
        AboutForm aboutForm = new AboutForm();
        private void Menu_help_version_Click(object sender, EventArgs e)
        {
            aboutForm.StartPosition = FormStartPosition.Manual;
            // x centres the dialog over the form width from the stored left edge; y is half of the
            // stored top plus the dialog height.
            aboutForm.Location = new Point(startX + (this.Width - aboutForm.Width) / 2, (startY + aboutForm.Height) / 2);
            aboutForm.ShowDialog();
        }
        #endregion
        #region 设备重置
        /// <summary>
        /// Reset requested from inside the application: upgrade is disabled, then all parameters
        /// return to defaults.
        /// </summary>
        private void Dev_EventHandler_RestCmdData(object sender, EventArgs e)
        {
            AllowToUpgrade(false);
            ResetAll();
        }

        /// <summary>
        /// Reset reported by the device: IsLoadSceneFile stays raised while defaults are written
        /// and is restored even if the reset throws; the UI also switches to English.
        /// </summary>
        private void DevManager_ResetEvent(object sender, Ixdenex.bas.Manager.USBEventArgs e)
        {
            try
            {
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = true;
                ResetAll();
                InitLang(MainForm.en);
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
            catch 
            {
                Ixdenex.bas.Manager.DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }

        /// <summary>
        /// Writes default values into every parameter object of the current device, then rebinds
        /// the views. The data source for CtrlBase.CurrDevTimeStamp and each of the eleven keys
        /// must exist, or the lookup throws KeyNotFoundException.
        /// </summary>
        private void ResetAll()
        {
            Dictionary<string, Dictionary<int, object>> keyValuePairs =
                BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp];
            Dictionary<int, object> inputter = keyValuePairs[CtrlBase.ViewSource.inputter.ToString()];
            Dictionary<int, object> outputter = keyValuePairs[CtrlBase.ViewSource.outputter.ToString()];
            Dictionary<int, object> inDelays = keyValuePairs[CtrlBase.ViewSource.inDelay.ToString()];
            Dictionary<int, object> outDelays = keyValuePairs[CtrlBase.ViewSource.outDelay.ToString()];
            Dictionary<int, object> inCompressViews = keyValuePairs[CtrlBase.ViewSource.inComp.ToString()];
            Dictionary<int, object> inGeqViews = keyValuePairs[CtrlBase.ViewSource.inGeq.ToString()];
            Dictionary<int, object> inExpander = keyValuePairs[CtrlBase.ViewSource.inExe.ToString()];
            Dictionary<int, object> outLimiter = keyValuePairs[CtrlBase.ViewSource.outLimiter.ToString()];
            Dictionary<int, object> mixer = keyValuePairs[CtrlBase.ViewSource.mixer.ToString()];
            Dictionary<int, object> outPeqViews = keyValuePairs[CtrlBase.ViewSource.outPeq.ToString()];
            Dictionary<int, object> outXover = keyValuePairs[CtrlBase.ViewSource.outXover.ToString()];

            // Selection returns to input 1 and output 1.
            BaseConfigView.Index_In = 0;
            BaseConfigView.Index_out = 0;
            //输入
            for (int i = 0; i < inputter.Count; i++)
            {
                InputViewData data = (InputViewData)inputter[i];
                data.Mute.Value = false;
                data.ShowTip.Value = false;
                data.ChanGain.Value = 0;
                // Channel names go back to "1", "2", …, matching the names given at creation.
                data.ChanName.Value = (i + 1).ToString();
                data.MeterValue.Value = data.MeterValue.min;
            }

            for (int i = 0; i < outputter.Count; i++)
            {
                OutputViewData data = (OutputViewData)outputter[i];
                data.Mute.Value = false;
                data.ChanGain.Value = 0;
                data.Invert_disable.Value = false;
                data.ChanName.Value = (i + 1).ToString();
                data.MeterValue.Value = data.MeterValue.min;
            }

            for (int i = 0; i < inDelays.Count; i++)
            {
                INDelayViewData data = (INDelayViewData)inDelays[i];
                // Input delay range is 0–1000 ms and 0–3400 m; output delay below is 0–160 ms and
                // 0–544 m; both start at 0.
                data.DelayParam.MSec.Max = 1000;
                data.DelayParam.Meter.Max = 3400;
                data.DelayParam.MSec.Min = 0;
                data.DelayParam.Meter.Min = 0;
                data.DelayParam.MSec.Value = 0;
                data.DelayParam.Meter.Value = 0;
            }

            for (int i = 0; i < outDelays.Count; i++)
            {
                OutDelayViewData data = (OutDelayViewData)outDelays[i];
                data.DelayParam.MSec.Max = 160;
                data.DelayParam.Meter.Max = 544;
                data.DelayParam.MSec.Min = 0;
                data.DelayParam.Meter.Min = 0;
                data.DelayParam.MSec.Value = 0;
                data.DelayParam.Meter.Value = 0;
            }

            for (int i = 0; i < inCompressViews.Count; i++)
            {
                CompressViewData data = (CompressViewData)inCompressViews[i];
                // After the compressor defaults are set, the GR property-changed event is raised
                // for each channel, then bypass is turned off.
                data.ComParam.InitParam();
                CompSetView.EventHandler_GR_PropertyChanged.Invoke(data, null);
                data.ComParam.Bypass.Value = false;
            }

            for (int i = 0; i < inGeqViews.Count; i++)
            {
                GeqViewData data = (GeqViewData)inGeqViews[i];
                // GEQ returns to bandwidth 1 with every band gain at 0 and band bypass off.
                data.GEqParam.Bandwidth.Value = 1;
                for (int j = 0; j < data.GEqParam.GEQGain.Count; j++)
                {
                    data.GEqParam.GEQGain[j].Value = 0;
                }
                data.GEqParam.ByPassAll.Value = false;
            }

            for (int i = 0; i < inExpander.Count; i++)
            {
                ExpanderViewData data = (ExpanderViewData)inExpander[i];
                data.ExpParam.InitParam();
            }

            for (int i = 0; i < outLimiter.Count; i++)
            {
                LimiterViewData data = (LimiterViewData)outLimiter[i];
                data.LimParam.InitParam();
                LimiterSetView.EventHandler_GR_PropertyChanged.Invoke(data, null);
            }

            for (int i = 0; i < mixer.Count; i++)
            {
                ConfigViewData data = (ConfigViewData)mixer[i];
                // Every input-to-output route is switched off with gain 0; MixValue and InputGain
                // must span at least InitInputCount × InitOutputCount.
                for (int j = 0; j < BaseConfigView.InitInputCount; j++)
                {
                    for (int k = 0; k < BaseConfigView.InitOutputCount; k++)
                    {
                        data.MixValue[j, k].Value = false;
                        data.InputGain[j, k].Value = 0;
                    }
                }
            }

            for (int i = 0; i < outPeqViews.Count; i++)
            {
                EqViewData data = (EqViewData)outPeqViews[i];
                for (int j = 0; j < data.EqParam.EQFilter.Count; j++)
                {
                    // Filter j gets _eqFreq[j] with Q value 100, gain 0 and type PK and is
                    // bypassed, so an EQ with more than 15 filters would index past _eqFreq.
                    data.EqParam.EQFilter[j].ByPass.Value = true;
                    data.EqParam.EQFilter[j].Freq.Value = _eqFreq[j];
                    data.EqParam.EQFilter[j].QValue.Value = 100;
                    data.EqParam.EQFilter[j].Gain.Value = 0;
                    data.EqParam.EQFilter[j].SubType.Value = typeVal[0];
                }
                data.EqParam.ByPassAll.Value = true;
            }

            for (int i = 0; i < outXover.Count; i++)
            {
                XoverViewData data = (XoverViewData)outXover[i];
                data.XoverParam.InitParam();
            }
            // Gang groupings for inputs and outputs are cleared as part of the reset.
            CtrlBase.Input_GangList.Clear();
            CtrlBase.Output_GangList.Clear();
            InitBaseViewData();
        }

        /// <summary>
        /// Default frequency of each PEQ band by band index, 15 entries, used by ResetAll.
        /// </summary>
        private readonly uint[] _eqFreq = 
        {
            250, 400, 630,
            1000, 1600, 2500, 4000, 6300, 10000, 16000,
            25000, 40000, 63000, 100000, 160000
        };

        /// <summary>
        /// Filter types by index; ResetAll uses index 0, PK, for every band.
        /// </summary>
        private readonly Ixdenex.bas.Core.Topo_S.EqFilterType[] typeVal = {
            Ixdenex.bas.Core.Topo_S.EqFilterType.PK,
            Ixdenex.bas.Core.Topo_S.EqFilterType.LShelf,
            Ixdenex.bas.Core.Topo_S.EqFilterType.HShelf,
            Ixdenex.bas.Core.Topo_S.EqFilterType.LPF,
            Ixdenex.bas.Core.Topo_S.EqFilterType.HPF
        };
        #endregion
        #endregion
        #region 矩阵视图鼠标事件
        /// <summary>
        /// isMouseOn follows whether the pointer is over an output strip itself; child controls do
        /// not set it.
        /// </summary>
        private void ctrl_MouseLeave(object sender, EventArgs e)
        {
            this.pnl_output.isMouseOn = false;
        }
        private void ctrl_MouseEnter(object sender, EventArgs e)
        {
            this.pnl_output.isMouseOn = true;
        }
        /// <summary>
        /// Left-button drag scrolls the output strips when they do not fit. The drag direction
        /// comes from comparing the pointer x with MousePointX, recorded on mouse down. Example: 8
        /// strips 48 px wide need (48 + 5) × 8 = 424 px, so in a 400 px panel dragging is allowed.
        /// </summary>
        private void Output_ctrl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.pnl_output.isMouseOn)
            {
                if (e.X > MousePointX)
                {
                    int index1Y = 0;
                    int width = 0;
                    foreach (Control ctrl in this.pnl_output.Controls)
                    {
                        if (int.Parse(ctrl.Tag.ToString()) == 0)
                        {
                            Point point = ctrl.Location;
                            index1Y = point.X;
                            width = ctrl.Width;
                            break;
                        }
                    }

                    int totalWidth = (width + 5) * BaseConfigView.InitOutputCount;
                    if (totalWidth < pnl_output.Width)
                    {
                        return;
                    }
                    // The value passed is the shift that would move channel 0's left edge to x =
                    // 1, e.g. −10 when it sits at 11; null is passed once that edge is already
                    // left of 0.
                    if (index1Y < 0)
                    {
                        this.pnl_output.MouseEventHandler_MouseMove.Invoke(null, e);
                    }
                    else
                    {
                        this.pnl_output.MouseEventHandler_MouseMove.Invoke(1 - index1Y, e);
                    }
                }
                else
                {
                    //往右移
                    int index10Y = 0;
                    int width = 0;
                    foreach (Control ctrl in this.pnl_output.Controls)
                    {
                        // The last channel is found by the highest index in the position map.
                        if (int.Parse(ctrl.Tag.ToString()) == Output_index_Location.Count - 1)
                        {
                            index10Y = ctrl.Right;
                            width = ctrl.Width;
                            break;
                        }
                    }

                    int totalWidth = (width + 5) * BaseConfigView.InitOutputCount;
                    if (totalWidth < pnl_output.Width)
                    {
                        return;
                    }
                    // The value passed is the shift that would bring the last channel's right edge
                    // to width − 4, e.g. 16 for a right edge of 380 in a 400 px panel; null is
                    // passed when the edge is already beyond that.
                    if (index10Y > pnl_output.Width - 4)
                    {
                        this.pnl_output.MouseEventHandler_MouseMove.Invoke(null, e);
                    }
                    else
                    {
                        this.pnl_output.MouseEventHandler_MouseMove.Invoke(pnl_output.Width - index10Y - 4, e);
                    }
                }
            }
        }
        #endregion

        #region MIX界面转入输出界面 out
        /// <summary>
        /// Selects an output when the mixer view asks for it. sender holds the channel index and is
        /// wrapped in a throw-away Control's Tag, so the panel's mouse-down handler gets the same
        /// shape as a clicked strip.
        /// </summary>
        private void Dev_EventHandler_MixerOutView(object sender, EventArgs e)
        {
            Control control = new Control();
            control.Tag = sender;
            this.pnl_output.SectionNum = Int32.Parse(control.Tag.ToString());
            BaseConfigView.Index_out = Int32.Parse(control.Tag.ToString());
            this.pnl_output.MouseEventHandler_MouseDown.Invoke(control, null);
        }
        #endregion
        #region 输出输入 视图选中 事件
        /// <summary>
        /// Records the x used to tell the drag direction and makes the clicked output current,
        /// using the channel index kept in Tag.
        /// </summary>
        private void Output_ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MousePointX = e.X;
                Control control = sender as Control;
                this.pnl_output.SectionNum = Int32.Parse(control.Tag.ToString());
                BaseConfigView.Index_out = Int32.Parse(control.Tag.ToString());
                
                this.pnl_output.MouseEventHandler_MouseDown.Invoke(sender, e);
            }
        }
        /// <summary>
        /// Makes the clicked input current, using the channel index kept in Tag.
        /// </summary>
        private void Input_ctrl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control control = sender as Control;
                this.pnl_input.SectionNum = Int32.Parse(control.Tag.ToString());
                BaseConfigView.Index_In = Int32.Parse(control.Tag.ToString());
                this.pnl_input.MouseEventHandler_MouseDown.Invoke(sender, e);
            }
        }
        #endregion

        #region 通道关联 To 视图控件
        /// <summary>
        /// 调音界面关联
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_ViewChnnDataResEvent(object sender, USBEventArgs e)
        {
            if (Ixdenex.bas.Manager.DevManager.CurrentIp == null)
            {
                return;
            }
            if (!bool.Parse(DeviceConfig.SysConfig.IsViewSame))
            {
                return;
            }
            ViewChnCmdData viewChnCmdData = (ViewChnCmdData)DataPack.ToStruct(
                           e.USBMsg.Payload, typeof(ViewChnCmdData));
            int currIndex = viewChnCmdData.ViewIndex;
            int chnIndex = viewChnCmdData.ChnIndex;
            int inOrOut = viewChnCmdData.InOrOut;

            // The device sends a view index; View_Indx turns it into the view name used by the
            // flow bar.
            string viewname = BaseConfigView.View_Indx[currIndex];
            //刷新输入输出窗口
            if (inOrOut == 0)
            {
                // Input selection is applied only for channels 0–3, and output selection below
                // only for channels 0–7.
                if (chnIndex < 4)
                {
                    BaseConfigView.Index_In = chnIndex;
                    this.pnl_input.SectionNum = chnIndex;
                    this.pnl_input.MouseEventHandler_MouseDown.Invoke(null, null);
                }
            }
            else if (inOrOut == 1)
            {
                if (chnIndex < 8)
                {
                    BaseConfigView.Index_out = chnIndex;
                    this.pnl_output.SectionNum = chnIndex;
                    this.pnl_output.MouseEventHandler_MouseDown.Invoke(null, null);
                }
            }

            EventHandler_FlowPoress(viewname, null);
            this.flowView.CurrCtrlFlow(viewname);
            // Raising ChangeChannel updates the copy-menu labels to the new channels.
            BaseView.EventHandler_ChangeChannel.Invoke(null, null);
        }

        /// <summary>
        /// Reapplies the current input and output indices to both strip panels and refreshes the
        /// copy-menu labels.
        /// </summary>
        private void EventHandler_ChnnSame_Process(object sender, EventArgs e)
        {
            this.pnl_input.SectionNum = BaseConfigView.Index_In;
            this.pnl_input.MouseEventHandler_MouseDown.Invoke(null, null);

            this.pnl_output.SectionNum = BaseConfigView.Index_out;
            this.pnl_output.MouseEventHandler_MouseDown.Invoke(null, null);

            BaseView.EventHandler_ChangeChannel.Invoke(null, null);
        }
        #endregion

        #region 窗口滚动条事件
        private void MainForm_Move(object sender, EventArgs e)
        {
            MainForm.startX = this.Location.X;
            MainForm.startY = this.Location.Y;
            // The stored width adds the device-list width plus 5 to the form width; the stored
            // height is the editing-area height.
            MainForm._Width = this.Width + this.splitContainerEx1.Panel1.Width + 5;
            MainForm._Height = this.splitContainerEx2.Panel1.Height;
        }
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the split panels already have their new sizes when they
            // are measured.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                MainForm._Width = this.Width + this.splitContainerEx1.Panel1.Width + 5;
                MainForm._Height = this.splitContainerEx2.Panel1.Height;
                refresh();
                GC.Collect();
            }));
        }

        /// <summary>
        /// 按窗体高度调整分隔条位置并重绘
        /// </summary>
        private void refresh()
        {
            // The splitter sits at half of the height left after the flow bar and 46 px, e.g. 768
            // − 75 − 46 = 647 gives 323; it is not moved when that value is not positive.
            if (this.Height - this.pnl_flow.Height - 46 > 0)
            {
                this.splitContainerEx2.SplitterDistance = (this.Height - this.pnl_flow.Height - 46) / 2;
            }
            this.Refresh();
        }

        /// <summary>
        /// Binds all views to the current data before the form is shown, then restores the saved
        /// splitter positions; on screens 768 px high or less the editing area is fixed at 384.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            InitBaseViewData();
            if (this.workHeight > indexHeight)
            {
                this.splitContainerEx2.SplitterDistance = DeviceConfig.SysConfig.spliter2;
            }
            else
            {
                this.splitContainerEx2.SplitterDistance = 384;
            }
            this.splitContainerEx1.SplitterDistance = DeviceConfig.SysConfig.spliter1;
            InitHeight = this.Height;
        }

        /// <summary>
        /// 获取当前设备数据源
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, Dictionary<int, object>> GetCurrDataSource()
        {
            // Channel counts are published to DevManager on every call.
            DevManager.InCount = BaseConfigView.InitInputCount;
            DevManager.OutCount = BaseConfigView.InitOutputCount;

            if (!BaseConfigView.keyValuePairs_DataSource.ContainsKey(CtrlBase.CurrDevTimeStamp))
            {
                BaseConfigView.isAddNewDev = true;
                Dictionary<int, object> inputter = new Dictionary<int, object>();
                Dictionary<int, object> inDelays = new Dictionary<int, object>();
                Dictionary<int, object> inGeqViews = new Dictionary<int, object>();
                Dictionary<int, object> outPeqViews = new Dictionary<int, object>();
                Dictionary<int, object> outDelays = new Dictionary<int, object>();
                Dictionary<int, object> inCompressViews = new Dictionary<int, object>();
                Dictionary<int, object> mixer = new Dictionary<int, object>();
                Dictionary<int, object> inExpander = new Dictionary<int, object>();
                Dictionary<int, object> outLimiter = new Dictionary<int, object>();
                Dictionary<int, object> outXoUpdateParamver = new Dictionary<int, object>();
                Dictionary<int, object> outputter = new Dictionary<int, object>();
                Dictionary<string, Dictionary<int, object>> dictionaries = new Dictionary<string, Dictionary<int, object>>();
                //输入类显示
                for (int i = 0; i < BaseConfigView.InitInputCount; i++)
                {
                    // Five parameter objects are made per input channel, keyed by channel index
                    // from 0.
                    inputter.Add(i, ViewDataService.GetViewData(typeof(InputViewData), i));
                    inDelays.Add(i, ViewDataService.GetViewData(typeof(INDelayViewData), i, EViewType.Input, 0));
                    inGeqViews.Add(i, ViewDataService.GetViewData(typeof(GeqViewData), i, EViewType.Input, 0));
                    inExpander.Add(i, ViewDataService.GetViewData(typeof(ExpanderViewData), i, EViewType.Input, 0));
                    inCompressViews.Add(i, ViewDataService.GetViewData(typeof(CompressViewData), i, EViewType.Input, 0));
                }
                //矩阵类
                mixer.Add(0, ViewDataService.GetViewData(typeof(ConfigViewData), BaseConfigView.Index_out, EViewType.Out, 0));
                dictionaries.Add(CtrlBase.ViewSource.inputter.ToString(), inputter);
                dictionaries.Add(CtrlBase.ViewSource.inDelay.ToString(), inDelays);
                dictionaries.Add(CtrlBase.ViewSource.inGeq.ToString(), inGeqViews);
                dictionaries.Add(CtrlBase.ViewSource.inExe.ToString(), inExpander);
                dictionaries.Add(CtrlBase.ViewSource.inComp.ToString(), inCompressViews);
                dictionaries.Add(CtrlBase.ViewSource.mixer.ToString(), mixer);

                //输出类显示
                for (int i = 0; i < BaseConfigView.InitOutputCount; i++)
                {
                    // Five parameter objects are made per output channel; the key names come from
                    // ViewSource and ResetAll looks them up by the same names.
                    outDelays.Add(i, ViewDataService.GetViewData(typeof(OutDelayViewData), i, EViewType.Out, 0));
                    outXoUpdateParamver.Add(i, ViewDataService.GetViewData(typeof(XoverViewData), i, EViewType.Out, 0));
                    outPeqViews.Add(i, ViewDataService.GetViewData(typeof(EqViewData), i, EViewType.Out, 0));
                    outLimiter.Add(i, ViewDataService.GetViewData(typeof(LimiterViewData), i, EViewType.Out, 0));
                    outputter.Add(i, ViewDataService.GetViewData(typeof(OutputViewData), i));
                }
                dictionaries.Add(CtrlBase.ViewSource.outDelay.ToString(), outDelays);
                dictionaries.Add(CtrlBase.ViewSource.outXover.ToString(), outXoUpdateParamver);
                dictionaries.Add(CtrlBase.ViewSource.outPeq.ToString(), outPeqViews);
                dictionaries.Add(CtrlBase.ViewSource.outLimiter.ToString(), outLimiter);
                dictionaries.Add(CtrlBase.ViewSource.outputter.ToString(), outputter);
                BaseConfigView.keyValuePairs_DataSource.Add(CtrlBase.CurrDevTimeStamp, dictionaries);
            }
            else
            {
                BaseConfigView.isAddNewDev = false;
            }
            return BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp];
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitBaseViewData()
        {
            GetCurrDataSource();
            foreach (var viewname in BaseConfigView.keyValuePairs_Add_FlowView.Keys)
            {
                UpdateViewData(viewname);
                System.Windows.Forms.Application.DoEvents();
            }

            foreach (Control c in this.pnl_input.Controls)
            {
                InputView inputView = c as InputView;
                // Strips at or beyond the current channel count are hidden and are not rebound.
                if (int.Parse(inputView.Tag.ToString()) < BaseConfigView.InitInputCount)
                {
                    inputView.GetDataSource();
                }
                System.Windows.Forms.Application.DoEvents();
            }

            foreach (Control c in this.pnl_output.Controls)
            {
                OutputView outputView = c as OutputView;
                if (int.Parse(outputView.Tag.ToString()) < BaseConfigView.InitOutputCount)
                {
                    outputView.GetDataSource();
                }
                System.Windows.Forms.Application.DoEvents();
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// 刷新视图界面
        /// </summary>
        /// <param name="viewname"></param>
        private void UpdateViewData(string viewname)
        {
            switch (viewname)
            {
                case "pic_in_IO":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as InputSetView).GetDataSource();
                    break;
                case "pic_in_gain":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as GainSetView).GetDataSource();
                    break;
                case "pic_in_comp":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as CompSetView).GetDataSource();
                    break;
                case "pic_in_delay":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as DelaySetView).GetDataSource();
                    break;
                case "pic_in_geq":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as GEQSetView).GetDataSource();
                    break;
                case "pic_in_peq":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as ExpanderView).GetDataSource();
                    break;
                case "pic_mix":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as MixView).GetDataSource();
                    break;
                case "pic_out_delay":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as DelaySetView2).GetDataSource();
                    break;
                case "pic_out_xover":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as XOVERView).GetDataSource();
                    break;
                case "pic_out_limiter":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as LimiterSetView).GetDataSource();
                    break;
                case "pic_out_peq":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as PeqSetView2).GetDataSource();
                    break;
                case "pic_out_gain":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as GainSetView2).GetDataSource();
                    break;
                case "pic_out_IO":
                    (BaseConfigView.keyValuePairs_Add_FlowView[viewname] as OutSetView).GetDataSource();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 视图切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_FlowPoress(object sender, EventArgs e)
        {
            if (this.pic_btn_logo.Visible)
            {
                this.pic_btn_logo.Visible = false;
            }

            string viewName = sender as string;

            foreach (var v in BaseConfigView.keyValuePairs_Add_FlowView.Keys)
            {
                Control ctrls = BaseConfigView.keyValuePairs_Add_FlowView[v] as Control;
                if (v == viewName)
                {
                    ctrls.Visible = true;
                    ctrls.BringToFront();
                    // The indexer adds or replaces, so this works even before the device had an
                    // entry.
                    keyValuePairs_Curr_View[CtrlBase.CurrDevTimeStamp] = viewName;
                }
                else
                {
                    ctrls.Visible = false;
                }
            }
        }

        /// <summary>
        /// 刷新所有窗体
        /// </summary>
        private void Panel1_SizeChanged1(object sender, EventArgs e)
        {
            RefreshAllFormWin();
        }
        /// <summary>
        /// Editing views are capped at 1400 × 512 and centred, e.g. a 1600 × 600 panel places them
        /// at (100, 44). The login view keeps its own size and is only centred, and the logo is
        /// centred too.
        /// </summary>
        private void RefreshAllFormWin()
        {
            this.flowView.Width = this.pnl_flow.Width;
            if (BaseConfigView.keyValuePairs_Add_FlowView.Count > 0)
            {
                foreach (Control ctrls in BaseConfigView.keyValuePairs_Add_FlowView.Values)
                {
                    if (!(ctrls is LoginView))
                    {
                        ctrls.Width = this.splitContainerEx2.Panel1.Width > 1400 ? 1400 : this.splitContainerEx2.Panel1.Width;
                        ctrls.Height = this.splitContainerEx2.Panel1.Height > 512 ? 512 : this.splitContainerEx2.Panel1.Height;
                        ctrls.Location = new Point(this.splitContainerEx2.Panel1.Width > 1400 ? (this.splitContainerEx2.Panel1.Width - 1400) / 2 : 0,
                            this.splitContainerEx2.Panel1.Height > 512 ? (this.splitContainerEx2.Panel1.Height - 512) / 2 : 0);
                    }
                    else
                    {
                        ctrls.Location = new Point((this.splitContainerEx2.Panel1.Width - ctrls.Width) / 2, (this.splitContainerEx2.Panel1.Height - ctrls.Height) / 2);
                    }
                    ctrls.Refresh();
                }
            }
            this.pic_btn_logo.Location = new Point((this.splitContainerEx2.Panel1.Width - this.pic_btn_logo.Width) / 2,
                (this.splitContainerEx2.Panel1.Height - this.pic_btn_logo.Height) / 2);
        }

        /// <summary>
        /// The flow bar always spans the width of its panel.
        /// </summary>
        private void Pnl_flow_SizeChanged(object sender, EventArgs e)
        {
            this.flowView.Width = this.pnl_flow.Width;
            this.flowView.Refresh();
        }

        /// <summary>
        /// The lower area is split around the central mixer gap of width MixRect: inputs from x 0,
        /// outputs from (W + MixRect) / 2, each (W − MixRect − 2 × inputRectLocationX) / 2 wide and
        /// 5 px below the flow bar; then the strips are re-laid.
        /// </summary>
        private void Panel2_SizeChanged(object sender, EventArgs e)
        {
            this.pnl_input.Width = (this.splitContainerEx2.Panel2.Width - FlowView.MixRect - 2 * FlowView.inputRectLocationX) / 2;
            this.pnl_input.Height = this.splitContainerEx2.Panel2.Height - this.pnl_flow.Height;
            this.pnl_input.Location = new Point(0, this.pnl_flow.Top + this.pnl_flow.Height + 5);
            this.pnl_output.Width = (this.splitContainerEx2.Panel2.Width - FlowView.MixRect - 2 * FlowView.inputRectLocationX) / 2;
            this.pnl_output.Height = this.splitContainerEx2.Panel2.Height - this.pnl_flow.Height;
            this.pnl_output.Location = new Point((this.splitContainerEx2.Panel2.Width + FlowView.MixRect) / 2, this.pnl_flow.Top + this.pnl_flow.Height + 5);
            ChangeInOutLoaction(false, null);
        }

        /// <summary>
        /// Restacks all thumbnails from the top with the same 19:6 sizing as when they were added,
        /// so any wheel scrolling is reset; LocationY becomes the next free slot.
        /// </summary>
        private void Panel1_SizeChanged(object sender, EventArgs e)
        {
            if (this.splitContainerEx1.Panel1.Controls.Count > 0)
            {
                int point_Y = 2;
                for (int i = 0; i < this.splitContainerEx1.Panel1.Controls.Count; i++)
                {
                    int witch = this.splitContainerEx1.Panel1.Width - 6;
                    int height = witch * 6 / 19;
                    this.splitContainerEx1.Panel1.Controls[i].Width = witch;
                    this.splitContainerEx1.Panel1.Controls[i].Height = height;
                    this.splitContainerEx1.Panel1.Controls[i].Location = new Point(LocationX, point_Y);
                    point_Y += height + 2;
                }
                LocationY = point_Y;
            }
        }

        /// <summary>
        /// Scrolls the device list 2 px per wheel event, and only when it overflows. Up moves
        /// everything down while the first thumbnail's top is at most 2; down moves everything up
        /// while the last one ends below the panel.
        /// </summary>
        private void MainForm_MouseWheel(object sender, MouseEventArgs e)
        {
            if (isGreaterThan())
            {
                if (e.Delta > 0)
                {
                    //上
                    if (this.splitContainerEx1.Panel1.Controls[0].Top <= 2)
                    {
                        for (int i = 0; i < this.splitContainerEx1.Panel1.Controls.Count; i++)
                        {
                            this.splitContainerEx1.Panel1.Controls[i].Top = this.splitContainerEx1.Panel1.Controls[i].Top + 2;
                        }
                    }
                }
                else
                {
                    if (this.splitContainerEx1.Panel1.Controls[this.splitContainerEx1.Panel1.Controls.Count - 1].Bottom >
                        this.splitContainerEx1.Panel1.Bottom)
                    {
                        for (int i = 0; i < this.splitContainerEx1.Panel1.Controls.Count; i++)
                        {
                            this.splitContainerEx1.Panel1.Controls[i].Top = this.splitContainerEx1.Panel1.Controls[i].Top - 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断设备列表是否超出显示区域
        /// </summary>
        /// <returns></returns>
        private bool isGreaterThan()
        {
            int count = this.splitContainerEx1.Panel1.Controls.Count;
            if (count > 0)
            {
                if (this.splitContainerEx1.Panel1.Controls[0].Top < 0)
                {
                    return true;
                }
                if (this.splitContainerEx1.Panel1.Controls[count - 1].Bottom > this.splitContainerEx1.Panel1.Bottom)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 选中设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_Click_CurrDev(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                DeviceMode dev = sender as DeviceMode;
                BaseConfigView.DeviceMsg msg;
                msg = new BaseConfigView.DeviceMsg();
                msg.initDevMsg(dev.series, dev.input, dev.output, dev.type, dev.alg, dev.expand2, dev.expand2, dev.recContent);
                MainForm.currDevType = dev.recContent;
                ShowCurrDev(dev);
                ChangeInOutLoaction(false, dev);
                if (!dev.isOnline)
                {
                    EventHandler_FlowPoress(UserControlBaseBackground.login, null);
                    AllowToUpgrade(false);
                }
                else
                {
                    if (keyValuePairs_Curr_View.ContainsKey(CtrlBase.CurrDevTimeStamp))
                    {
                        EventHandler_FlowPoress(keyValuePairs_Curr_View[CtrlBase.CurrDevTimeStamp], null);
                    }
                }
                string[] obj = { CtrlBase.GangExView.select.ToString(), dev.Tag.ToString(), dev.input, dev.output };
                EventHandler_gangExView.Invoke(obj, null);
                InitBaseViewData();
                // Lock state comes from the device model, so switching devices can lock or unlock
                // the UI.
                isLockView(dev.isLocked);
            }));
        }
        #region [1]USB/NET 升级功能
        /// <summary>
        /// Over USB the upgrade menu is always disabled whatever is passed.
        /// </summary>
        private void AllowToUpgrade(bool _isEnable)
        {
            if (Ixdenex.bas.Manager.DevManager.CtType == Ixdenex.bas.Manager.DevManager.ConnectType.USB)
            {
                this.menu_tool_update.Enabled = false;
            }
            else
            {
                this.menu_tool_update.Enabled = _isEnable;
            }
        }

        /// <summary>
        /// sender must be a boxed bool, or the cast throws.
        /// </summary>
        private void EventHandler_AllowToUpGradeWay(object sender, EventArgs e)
        {
            AllowToUpgrade((bool)sender);
        }
        #endregion

        #region [2]删除设备
        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_RemoveDevice(object sender, EventArgs e)
        {
            DeviceMode model = (DeviceMode)sender;
            if (model.isOnline)
            {
                model.hide();
                CtrlBase.ShowNotice("DevForm", "Del_dev_notice");
            }
            else
            {
                RemoveDevice(model);
                string[] obj = { CtrlBase.GangExView.remove.ToString(), model.Tag.ToString(), model.input, model.output };
                EventHandler_gangExView.Invoke(obj, null);
                if (this.splitContainerEx1.Panel1.Controls.Count == 0)
                {
                    // With no device left the current tag and IP are cleared, the logo is shown
                    // and all views are hidden.
                    CtrlBase.CurrDevTimeStamp = string.Empty;
                    Ixdenex.bas.Manager.DevManager.DevIp = string.Empty;
                    this.pic_btn_logo.Visible = true;
                    foreach (var v1 in BaseConfigView.keyValuePairs_Add_FlowView.Values)
                    {
                        (v1 as Control).Visible = false;
                    }
                    AllowToUpgrade(false);
                    ResetAll();
                    EventHandler_InitSignalModel.Invoke(null, null);
                }
                else
                {
                    int index = 0;
                    for (int i = 0; i < this.splitContainerEx1.Panel1.Controls.Count; i++)
                    {
                        if (((DeviceMode)this.splitContainerEx1.Panel1.Controls[i]).isOnline)
                        {
                            index = i;
                            break;
                        }
                    }
                    ((DeviceMode)this.splitContainerEx1.Panel1.Controls[index]).SelectCurrMode();
                }
            }
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="currModel"></param>
        private void RemoveDevice(DeviceMode currModel)
        {
            for (int i = 0; i < this.splitContainerEx1.Panel1.Controls.Count; i++)
            {
                DeviceMode mode = this.splitContainerEx1.Panel1.Controls[i] as DeviceMode;
                if (long.Parse(mode.Tag.ToString()) > long.Parse(currModel.Tag.ToString()))
                {
                    mode.Location = new Point(LocationX, mode.Location.Y - mode.Height - 2);
                }
            }
            this.splitContainerEx1.Panel1.Controls.Remove(currModel);
            LocationY -= currModel.Height + 2;

            if (BaseConfigView.keyValuePairs_DeviceType.ContainsKey(currModel.Tag.ToString()))
            {
                BaseConfigView.keyValuePairs_DeviceType.Remove(currModel.Tag.ToString());
                BaseConfigView.keyValuePairs_DataSource.Remove(currModel.Tag.ToString());
            }
        }
        #endregion
        /// <summary>
        /// 添加设备菜单唤起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_file_MouseEnter(object sender, EventArgs e)
        {
            foreach (var item in toolStripMenuItems)
            {
                menu_file_add.DropDownItems.Add(item);
            }
        }
        /// <summary>
        /// 退出应用程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_file_quit_Click(object sender, EventArgs e)
        {
            NoticeForm2 noticeForm = new NoticeForm2();
            noticeForm.tip = BaseView.g_rs_man.GetString("loudspeaker", BaseView.g_cul);
            noticeForm.content = BaseView.g_rs_man.GetString("Exit_App", BaseView.g_cul);
            if (noticeForm.ShowDialog() == DialogResult.OK)
            {
                MainForm.isUpgradeSuccess = true;
                this.Close();
            }
        }


        #endregion
        #endregion
        #endregion

        #region 锁定,重置视图,XML 协议命令
        /// <summary>
        /// 发送到设备
        /// </summary>
        /// <param name="CommandType"></param>
        /// <param name="value"></param>
        private void SendToARMData(UInt16 CommandType, UInt16 value)
        {
            if (Ixdenex.bas.Manager.DevManager.CurrentIp == null)
            {
                return;
            }
            if (Ixdenex.bas.Manager.DevManager.CurrentVertex.IsSendToDevice &&
                Ixdenex.bas.Manager.DevManager.CurrentIp.ToString().Equals(Ixdenex.bas.Manager.DevManager.DevIp))
            {
                Ixdenex.bas.Core.Protocal.ARMCmdData ARMData;
                ARMData = new Ixdenex.bas.Core.Protocal.ARMCmdData();
                ARMData.Index_ID = 2;
                ARMData.CommandType = CommandType;
                ARMData.ValueData = value;
                Ixdenex.bas.Core.Protocal.SendUSBData((int)Ixdenex.bas.Core.Protocal.USBDataProtocal.DataValueCmdData, ARMData);
            }
        }
        #endregion

        #region 切换语言
        /// <summary>
        /// 菜单栏选择语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_lang_cht_Click(object sender, EventArgs e)
        {
            CurrCheckLang(false, false, true, MainForm.cht);
            InitLang(DeviceConfig.SysConfig.Language);
            SendToARMData((UInt16)ARMDataProtocal.LANGUAGE_IDX, (UInt16)LangType.typeCht);
        }

        private void Menu_lang_chs_Click(object sender, EventArgs e)
        {
            CurrCheckLang(false, true, false, MainForm.chs);
            InitLang(DeviceConfig.SysConfig.Language);
            SendToARMData((UInt16)ARMDataProtocal.LANGUAGE_IDX, (UInt16)LangType.typeChs);
        }

        private void Menu_lang_eng_Click(object sender, EventArgs e)
        {
            CurrCheckLang(true, false, false, MainForm.en);
            InitLang(DeviceConfig.SysConfig.Language);
            SendToARMData((UInt16)ARMDataProtocal.LANGUAGE_IDX, (UInt16)LangType.typeEng);
        }
        #endregion
        /// <summary>
        /// Shared stop flag for the firmware send loop: false while an upgrade runs, set true by
        /// success, failure, timeout, quit and form closing.
        /// </summary>
        public static bool isUpgradeSuccess = false;

        /// <summary>
        /// Counts the send loops started; a loop stops once a newer one has started.
        /// </summary>
        private static int upgradeRun;

        #region Windows 关闭 导出配置文件

        /// <summary>
        /// 退出系统保存配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeviceConfig.SysConfig.spliter2 = this.splitContainerEx2.SplitterDistance;
            DeviceConfig.SysConfig.spliter1 = this.splitContainerEx1.SplitterDistance;
            DeviceConfig.SaveSysConfig();
            MainForm.isUpgradeSuccess = true;
            Environment.Exit(0);
        }
        #endregion

        #region 切换语言 绑定事件
        /// <summary>
        /// 选中菜单栏当前语言始终显示
        /// </summary>
        /// <param name="isEng"></param>
        /// <param name="isChs"></param>
        /// <param name="isCht"></param>
        /// <param name="lang"></param>
        private void CurrCheckLang(bool isEng, bool isChs, bool isCht, string lang)
        {
            DeviceConfig.SysConfig.Language = lang;
            DeviceConfig.SaveSysConfig();
            this.menu_lang_eng.Checked = isEng;
            this.menu_lang_chs.Checked = isChs;
            this.menu_lang_cht.Checked = isCht;
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="rs"></param>
        /// <param name="cult"></param>
        private void ChangeLanguage(System.Resources.ResourceManager rs, System.Globalization.CultureInfo cult)
        {
            this.menu_help.Text = rs.GetString("Help", cult);
            this.menu_file.Text = rs.GetString("File", cult);
            this.menu_file_add.Text = rs.GetString("AddDevice", cult);
            this.menu_file_quit.Text = rs.GetString("Quit", cult);
            this.menu_view.Text = rs.GetString("View", cult);
            this.menu_edit.Text = rs.GetString("Edit", cult);
            this.menu_view_log.Text = rs.GetString("Log", cult);
            this.menu_tool.Text = rs.GetString("Tool", cult);
            this.menu_help_version.Text = rs.GetString("Version", cult);
            this.menu_lang_chs.Text = rs.GetString("LangChs", cult);
            this.menu_lang_cht.Text = rs.GetString("LangCht", cult);
            this.menu_lang_eng.Text = rs.GetString("eng", cult);
            this.menu_tool_update.Text = rs.GetString("Upgrade", cult);
            this.menu_lang.Text = rs.GetString("Lang", cult);
            this.menu_file_open.Text = rs.GetString("OpenScene", cult);
            this.menu_edit_INchannel.Text = rs.GetString("CopyChannel", cult) + ": In" + (BaseConfigView.Index_In + 1).ToString();
            this.menu_edit_OUTchannel.Text = rs.GetString("CopyChannel", cult) + ": Out" + (BaseConfigView.Index_out + 1).ToString();
            this.menu_edit_paste_INchannel.Text = rs.GetString("PasteChnn", cult) + " (" + rs.GetString("flow_in_io", cult) + ")";
            this.menu_edit_paste_OUTchannel.Text = rs.GetString("PasteChnn", cult) + " (" + rs.GetString("flow_out_io", cult) + ")";
            this.menu_edit_device.Text = rs.GetString("CopyDevice", cult);
            titleText = DeviceConfig.SysConfig.TitleBarText;
            if (titleText.Contains(","))
            {
                string[] texts = titleText.Split(',');
                if (texts.Length >= 2)
                {
                    if (DeviceConfig.SysConfig.Language == MainForm.en)
                    {
                        this.Text = texts[1];
                    }
                    else if (DeviceConfig.SysConfig.Language == MainForm.chs)
                    {
                        this.Text = texts[0];
                    }
                    else
                    {
                        this.Text = texts.Length > 2 ? texts[2] : rs.GetString("loudspeaker", cult);
                    }
                }
                else
                    this.Text = rs.GetString("loudspeaker", cult);
            }
            else
                this.Text = rs.GetString("loudspeaker", cult);
        }
        #endregion
        #region 公共命令处理
        /// <summary>
        /// 接受设备状态数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_ARMDataMsg(object sender, USBEventArgs e)
        {
            ARMCmdData ARMData = (ARMCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(ARMCmdData));
            //如果获取的命令是语言类型
            if (ARMData.CommandType == (int)ARMDataProtocal.LANGUAGE_IDX)
            {
                int value = ARMData.ValueData;
                switch (value)
                {
                    case (int)LangType.typeEng:
                        InitLang(MainForm.en);
                        break;
                    case (int)LangType.typeChs:
                        InitLang(MainForm.chs);
                        break;
                    case (int)LangType.typeCht:
                        InitLang(MainForm.cht);
                        break;
                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        /// <param name="lang"></param>
        private void InitLang(string lang)
        {
            switch (lang)
            {
                case MainForm.en:
                    BaseView.g_rs_man = Enlang.en.ResourceManager;
                    BaseView.g_cul = System.Globalization.CultureInfo.CreateSpecificCulture(MainForm.en);
                    CurrCheckLang(true, false, false, MainForm.en);
                    break;
                case MainForm.chs:
                    BaseView.g_rs_man = Enlang.chs.ResourceManager;
                    BaseView.g_cul = System.Globalization.CultureInfo.CreateSpecificCulture(MainForm.chs);
                    CurrCheckLang(false, true, false, MainForm.chs);
                    break;
                case MainForm.cht:
                    BaseView.g_rs_man = Enlang.cht.ResourceManager;
                    BaseView.g_cul = System.Globalization.CultureInfo.CreateSpecificCulture(MainForm.cht);
                    CurrCheckLang(false, false, true, MainForm.cht);
                    break;
                default:
                    break;
            }
            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                Ixdenex.app.SettingForm.WaitForm.EventHandler_initLang.Invoke(null, null);//初始化启动窗口界面
            }

            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);//初始化窗口语言

            if (CtrlBase.EventHandler_ChangeLanguage != null)
            {
                CtrlBase.EventHandler_ChangeLanguage.Invoke(null, null);//初始化UserControlBase界面
            }
            if (BaseView.EventHandler_ChangeLanguage != null)
            {
                BaseView.EventHandler_ChangeLanguage.Invoke(null, null);//初始化UserControlBase界面
            }
        }

        /// <summary>
        /// 改变输入输出通道
        /// </summary>
        private void ChangeChannel(object sender, EventArgs e)
        {
            menu_edit_INchannel.Text = BaseView.g_rs_man.GetString("CopyChannel", BaseView.g_cul) + ": In" + (BaseConfigView.Index_In + 1).ToString();
            menu_edit_OUTchannel.Text = BaseView.g_rs_man.GetString("CopyChannel", BaseView.g_cul) + ": Out" + (BaseConfigView.Index_out + 1).ToString();
        }

        /// <summary>
        /// 监听USB设备的插拔
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                if (devString != null)
                {
                    devString.Clear();
                }
                devString = USBHIDControl.USBHID.Instance.GetDeviceList();
                if (devString.Count > 0)
                {
                    Ixdenex.bas.Manager.DevManager.isHaveUsbDev = true;
                }
                else
                {
                    Ixdenex.bas.Manager.DevManager.isHaveUsbDev = false;
                }
            }
            base.WndProc(ref m);
        }
        #endregion

        #region 关闭按钮资源释放
        /// <summary>
        /// Releases designer components when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体初始化
        /// <summary>
        /// Numeric values match the lock_cmd and state bytes of lock messages, and the names are
        /// also sent as strings to LockWinForm.lockstyle.
        /// </summary>
        public enum lockType
        {
            islock = 0,
            unlock = 1,
            editpwd = 2
        }

        /// <summary>
        /// Names must equal the XML element and attribute names exactly, because InitMenu_File
        /// compares them through ToString.
        /// </summary>
        private enum XmlNodesName
        {
            root = 0,
            DeviceType = 1,
            Series = 2,
            Input = 3,
            Output = 4,
            InputType = 5,
            ALG = 6,
            extend1 = 7,
            extend2 = 8,
            isHave = 9,
            RecContent = 10
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// splitContainerEx1 holds the device list on the left and splitContainerEx2 on the right;
        /// splitContainerEx2 holds the editing views and logo on top and the flow bar with the
        /// input and output strips below.
        /// </summary>
        private Ixdenex.gui.UserControls.SplitContainerEx splitContainerEx1;
        private Ixdenex.gui.UserControls.SplitContainerEx splitContainerEx2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl_flow;
        private System.Windows.Forms.PictureBox pic_btn_logo;
        private Ixdenex.app.UserControls.PanelEx pnl_output;
        private Ixdenex.app.UserControls.PanelEx pnl_input;
        private System.Windows.Forms.Panel pnl_menu;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_file;
        private System.Windows.Forms.ToolStripMenuItem menu_file_add;
        private System.Windows.Forms.ToolStripMenuItem menu_file_open;
        private System.Windows.Forms.ToolStripMenuItem menu_file_quit;
        private System.Windows.Forms.ToolStripMenuItem menu_edit;
        private System.Windows.Forms.ToolStripMenuItem menu_edit_INchannel;
        private System.Windows.Forms.ToolStripMenuItem menu_edit_OUTchannel;
        private System.Windows.Forms.ToolStripMenuItem menu_edit_paste_INchannel;
        private System.Windows.Forms.ToolStripMenuItem menu_edit_paste_OUTchannel;
        private System.Windows.Forms.ToolStripMenuItem menu_edit_device;
        private System.Windows.Forms.ToolStripMenuItem menu_view;
        private System.Windows.Forms.ToolStripMenuItem menu_view_log;
        private System.Windows.Forms.ToolStripMenuItem menu_lang;
        private System.Windows.Forms.ToolStripMenuItem menu_lang_eng;
        private System.Windows.Forms.ToolStripMenuItem menu_lang_chs;
        private System.Windows.Forms.ToolStripMenuItem menu_lang_cht;
        private System.Windows.Forms.ToolStripMenuItem menu_tool;
        private System.Windows.Forms.ToolStripMenuItem menu_tool_update;
        private System.Windows.Forms.ToolStripMenuItem menu_help;
        private System.Windows.Forms.ToolStripMenuItem menu_help_version;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private System.Windows.Forms.PictureBox pic_setting;
        private System.Windows.Forms.PictureBox pic_lock;
        private System.Windows.Forms.PictureBox pic_search;
        private System.Windows.Forms.PictureBox pic_accout;
        private System.Windows.Forms.Panel pnl_title;

        /// <summary>
        /// Designer layout. The Chinese menu texts and the title set here are replaced by
        /// ChangeLanguage, and the icon is replaced in Init.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainerEx1 = new Ixdenex.gui.UserControls.SplitContainerEx();
            this.splitContainerEx2 = new Ixdenex.gui.UserControls.SplitContainerEx();
            this.pic_btn_logo = new System.Windows.Forms.PictureBox();
            this.pnl_output = new Ixdenex.app.UserControls.PanelEx();
            this.pnl_input = new Ixdenex.app.UserControls.PanelEx();
            this.pnl_flow = new System.Windows.Forms.Panel();
            this.pnl_menu = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_file = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_file_add = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_file_open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_file_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit_INchannel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit_OUTchannel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit_paste_INchannel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit_paste_OUTchannel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit_device = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_view = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_view_log = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_lang = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_lang_eng = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_lang_chs = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_lang_cht = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tool = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tool_update = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_help_version = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.pnl_title = new System.Windows.Forms.Panel();
            this.pic_accout = new System.Windows.Forms.PictureBox();
            this.pic_search = new System.Windows.Forms.PictureBox();
            this.pic_lock = new System.Windows.Forms.PictureBox();
            this.pic_setting = new System.Windows.Forms.PictureBox();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            this.splitContainerEx2.Panel1.SuspendLayout();
            this.splitContainerEx2.Panel2.SuspendLayout();
            this.splitContainerEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_logo)).BeginInit();
            this.pnl_menu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnl_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_accout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_setting)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 0;
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainerEx1.CollpasePanel = Ixdenex.gui.UserControls.SplitContainerEx.SplitterPanelEnum.None;
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerEx1.Name = "splitContainerEx1";
            this.splitContainerEx1.Panel1.BackColor = System.Drawing.Color.Black;
            this.splitContainerEx1.Panel1MinSize = 0;
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.splitContainerEx2);
            this.splitContainerEx1.Panel2MinSize = 0;
            this.splitContainerEx1.Size = new System.Drawing.Size(1016, 713);
            this.splitContainerEx1.SplitterDistance = 172;
            this.splitContainerEx1.SplitterWidth = 3;
            this.splitContainerEx1.TabIndex = 1;
            // 
            // splitContainerEx2
            // 
            this.splitContainerEx2.CollpasePanel = Ixdenex.gui.UserControls.SplitContainerEx.SplitterPanelEnum.None;
            this.splitContainerEx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerEx2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerEx2.Name = "splitContainerEx2";
            this.splitContainerEx2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEx2.Panel1
            // 
            this.splitContainerEx2.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerEx2.Panel1.Controls.Add(this.pic_btn_logo);
            this.splitContainerEx2.Panel1MinSize = 0;
            this.splitContainerEx2.SizeChanged += new System.EventHandler(this.splitContainerEx2_SizeChanged);
            // 
            // splitContainerEx2.Panel2
            // 
            this.splitContainerEx2.Panel2.BackColor = System.Drawing.Color.Black;
            this.splitContainerEx2.Panel2.Controls.Add(this.pnl_output);
            this.splitContainerEx2.Panel2.Controls.Add(this.pnl_input);
            this.splitContainerEx2.Panel2.Controls.Add(this.pnl_flow);
            this.splitContainerEx2.Panel2MinSize = 0;
            this.splitContainerEx2.Size = new System.Drawing.Size(841, 713);
            this.splitContainerEx2.SplitterDistance = 335;
            this.splitContainerEx2.SplitterWidth = 3;
            this.splitContainerEx2.TabIndex = 0;
            // 
            // pic_btn_logo
            // 
            this.pic_btn_logo.BackgroundImage = global::Ixdenex.app.Properties.Resources.logo1;
            this.pic_btn_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_btn_logo.Location = new System.Drawing.Point(260, 83);
            this.pic_btn_logo.Name = "pic_btn_logo";
            this.pic_btn_logo.Size = new System.Drawing.Size(691, 183);
            this.pic_btn_logo.TabIndex = 0;
            this.pic_btn_logo.TabStop = false;
            // 
            // pnl_output
            // 
            this.pnl_output.BackColor = System.Drawing.Color.Transparent;
            this.pnl_output.Location = new System.Drawing.Point(455, 84);
            this.pnl_output.Name = "pnl_output";
            this.pnl_output.Size = new System.Drawing.Size(374, 310);
            this.pnl_output.TabIndex = 4;
            // 
            // pnl_input
            // 
            this.pnl_input.BackColor = System.Drawing.Color.Transparent;
            this.pnl_input.Location = new System.Drawing.Point(3, 84);
            this.pnl_input.Name = "pnl_input";
            this.pnl_input.Size = new System.Drawing.Size(374, 310);
            this.pnl_input.TabIndex = 3;
            // 
            // pnl_flow
            // 
            this.pnl_flow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_flow.BackColor = System.Drawing.Color.Transparent;
            this.pnl_flow.Location = new System.Drawing.Point(0, 2);
            this.pnl_flow.Name = "pnl_flow";
            this.pnl_flow.Size = new System.Drawing.Size(835, 75);
            this.pnl_flow.TabIndex = 2;
            // 
            // pnl_menu
            // 
            this.pnl_menu.BackColor = System.Drawing.Color.Transparent;
            this.pnl_menu.Controls.Add(this.menuStrip1);
            this.pnl_menu.Location = new System.Drawing.Point(0, 0);
            this.pnl_menu.Name = "pnl_menu";
            this.pnl_menu.Size = new System.Drawing.Size(822, 26);
            this.pnl_menu.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_file,
            this.menu_edit,
            this.menu_view,
            this.menu_lang,
            this.menu_tool,
            this.menu_help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(822, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menu_file
            // 
            this.menu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_file_add,
            this.menu_file_open,
            this.menu_file_quit});
            this.menu_file.Name = "menu_file";
            this.menu_file.Size = new System.Drawing.Size(41, 20);
            this.menu_file.Text = "文件";
            // 
            // menu_file_add
            // 
            this.menu_file_add.Name = "menu_file_add";
            this.menu_file_add.Size = new System.Drawing.Size(118, 22);
            this.menu_file_add.Text = "添加设备";
            // 
            // menu_file_open
            // 
            this.menu_file_open.Name = "menu_file_open";
            this.menu_file_open.Size = new System.Drawing.Size(118, 22);
            this.menu_file_open.Text = "打开场景";
            // 
            // menu_file_quit
            // 
            this.menu_file_quit.Name = "menu_file_quit";
            this.menu_file_quit.Size = new System.Drawing.Size(118, 22);
            this.menu_file_quit.Text = "退出";
            // 
            // menu_edit
            // 
            this.menu_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_edit_INchannel,
            this.menu_edit_OUTchannel,
            this.menu_edit_paste_INchannel,
            this.menu_edit_paste_OUTchannel,
            this.menu_edit_device});
            this.menu_edit.Name = "menu_edit";
            this.menu_edit.Size = new System.Drawing.Size(41, 20);
            this.menu_edit.Text = "编辑";
            // 
            // menu_edit_INchannel
            // 
            this.menu_edit_INchannel.Name = "menu_edit_INchannel";
            this.menu_edit_INchannel.Size = new System.Drawing.Size(118, 22);
            this.menu_edit_INchannel.Text = "复制通道";
            // 
            // menu_edit_OUTchannel
            // 
            this.menu_edit_OUTchannel.Name = "menu_edit_OUTchannel";
            this.menu_edit_OUTchannel.Size = new System.Drawing.Size(118, 22);
            this.menu_edit_OUTchannel.Text = "复制通道";
            // 
            // menu_edit_paste_INchannel
            // 
            this.menu_edit_paste_INchannel.Name = "menu_edit_paste_INchannel";
            this.menu_edit_paste_INchannel.Size = new System.Drawing.Size(118, 22);
            this.menu_edit_paste_INchannel.Text = "粘贴通道";
            // 
            // menu_edit_paste_OUTchannel
            // 
            this.menu_edit_paste_OUTchannel.Name = "menu_edit_paste_OUTchannel";
            this.menu_edit_paste_OUTchannel.Size = new System.Drawing.Size(118, 22);
            this.menu_edit_paste_OUTchannel.Text = "粘贴通道";
            // 
            // menu_edit_device
            // 
            this.menu_edit_device.Name = "menu_edit_device";
            this.menu_edit_device.Size = new System.Drawing.Size(118, 22);
            this.menu_edit_device.Text = "复制设备";
            this.menu_edit_device.Visible = false;
            // 
            // menu_view
            // 
            this.menu_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_view_log});
            this.menu_view.Name = "menu_view";
            this.menu_view.Size = new System.Drawing.Size(41, 20);
            this.menu_view.Text = "视图";
            this.menu_view.Visible = false;
            // 
            // menu_view_log
            // 
            this.menu_view_log.Name = "menu_view_log";
            this.menu_view_log.Size = new System.Drawing.Size(94, 22);
            this.menu_view_log.Text = "日志";
            // 
            // menu_lang
            // 
            this.menu_lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_lang_eng,
            this.menu_lang_chs,
            this.menu_lang_cht});
            this.menu_lang.Name = "menu_lang";
            this.menu_lang.Size = new System.Drawing.Size(41, 20);
            this.menu_lang.Text = "语言";
            // 
            // menu_lang_eng
            // 
            this.menu_lang_eng.Name = "menu_lang_eng";
            this.menu_lang_eng.Size = new System.Drawing.Size(118, 22);
            this.menu_lang_eng.Text = "英文";
            // 
            // menu_lang_chs
            // 
            this.menu_lang_chs.Name = "menu_lang_chs";
            this.menu_lang_chs.Size = new System.Drawing.Size(118, 22);
            this.menu_lang_chs.Text = "简体中文";
            // 
            // menu_lang_cht
            // 
            this.menu_lang_cht.Name = "menu_lang_cht";
            this.menu_lang_cht.Size = new System.Drawing.Size(118, 22);
            this.menu_lang_cht.Text = "繁体中文";
            // 
            // menu_tool
            // 
            this.menu_tool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_tool_update});
            this.menu_tool.Name = "menu_tool";
            this.menu_tool.Size = new System.Drawing.Size(41, 20);
            this.menu_tool.Text = "工具";
            // 
            // menu_tool_update
            // 
            this.menu_tool_update.Name = "menu_tool_update";
            this.menu_tool_update.Size = new System.Drawing.Size(94, 22);
            this.menu_tool_update.Text = "升级";
            // 
            // menu_help
            // 
            this.menu_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_help_version});
            this.menu_help.Name = "menu_help";
            this.menu_help.Size = new System.Drawing.Size(41, 20);
            this.menu_help.Text = "帮助";
            // 
            // menu_help_version
            // 
            this.menu_help_version.Name = "menu_help_version";
            this.menu_help_version.Size = new System.Drawing.Size(94, 22);
            this.menu_help_version.Text = "版本";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "新项选择";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(822, 24);
            this.miniToolStrip.TabIndex = 2;
            // 
            // pnl_title
            // 
            this.pnl_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_title.BackColor = System.Drawing.Color.Transparent;
            this.pnl_title.Controls.Add(this.pic_accout);
            this.pnl_title.Controls.Add(this.pic_search);
            this.pnl_title.Controls.Add(this.pic_lock);
            this.pnl_title.Controls.Add(this.pic_setting);
            this.pnl_title.Controls.Add(this.pnl_menu);
            this.pnl_title.Location = new System.Drawing.Point(0, 0);
            this.pnl_title.Name = "pnl_title";
            this.pnl_title.Size = new System.Drawing.Size(1024, 26);
            this.pnl_title.TabIndex = 0;
            // 
            // pic_accout
            // 
            this.pic_accout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_accout.BackgroundImage = global::Ixdenex.app.Properties.Resources.admin;
            this.pic_accout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_accout.Location = new System.Drawing.Point(941, 3);
            this.pic_accout.Name = "pic_accout";
            this.pic_accout.Size = new System.Drawing.Size(20, 20);
            this.pic_accout.TabIndex = 5;
            this.pic_accout.TabStop = false;
            // 
            // pic_search
            // 
            this.pic_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_search.Image = global::Ixdenex.app.Properties.Resources.search;
            this.pic_search.Location = new System.Drawing.Point(941, 3);
            this.pic_search.Name = "pic_search";
            this.pic_search.Size = new System.Drawing.Size(20, 20);
            this.pic_search.TabIndex = 3;
            this.pic_search.TabStop = false;
            this.pic_search.Visible = false;
            // 
            // pic_lock
            // 
            this.pic_lock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_lock.BackgroundImage = global::Ixdenex.app.Properties.Resources.lock1;
            this.pic_lock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_lock.Location = new System.Drawing.Point(901, 3);
            this.pic_lock.Name = "pic_lock";
            this.pic_lock.Size = new System.Drawing.Size(20, 20);
            this.pic_lock.TabIndex = 2;
            this.pic_lock.TabStop = false;
            // 
            // pic_setting
            // 
            this.pic_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_setting.BackgroundImage = global::Ixdenex.app.Properties.Resources.set1;
            this.pic_setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_setting.Location = new System.Drawing.Point(861, 3);
            this.pic_setting.Name = "pic_setting";
            this.pic_setting.Size = new System.Drawing.Size(20, 20);
            this.pic_setting.TabIndex = 1;
            this.pic_setting.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.splitContainerEx1);
            this.Controls.Add(this.pnl_title);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例音频";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            this.splitContainerEx1.ResumeLayout(false);
            this.splitContainerEx2.Panel1.ResumeLayout(false);
            this.splitContainerEx2.Panel2.ResumeLayout(false);
            this.splitContainerEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_logo)).EndInit();
            this.pnl_menu.ResumeLayout(false);
            this.pnl_menu.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnl_title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_accout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_setting)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The logo always fills the upper panel, so when RefreshAllFormWin centres it the position
        /// works out to (0, 0).
        /// </summary>
        private void splitContainerEx2_SizeChanged(object sender, EventArgs e)
        {
            pic_btn_logo.Size = new Size(this.splitContainerEx2.Panel1.Width,
                this.splitContainerEx2.Panel1.Height);
            pic_btn_logo.Location = new Point(0, 0);
        }

        #endregion
    }
}
