/*
 * Thumbnail of one added device in MainForm's device list: it shows the device's name, its model
 * and whether it is online. A click makes it the current device and raises
 * EventHandler_Click_CurrDev; the delete mark, shown while the mouse is over the thumbnail, raises
 * EventHandler_RemoveDevice. The thumbnail also keeps its device's online state: a login started
 * from LoginView while it is current binds it to the device's IP, and the device's connect reply
 * marks it online. The device link (DevManager) sends the heartbeats and marks the device offline
 * in its online list when they go unanswered; each tick of MainForm's heartbeat timer
 * (EventHandler_HeartPack) checks that list, and a device found offline is shown offline and the
 * offline events are raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.UserControls
{
    public class DeviceMode : CtrlBase
    {
        /// <summary>
        /// Raised with the thumbnail as sender when it becomes the current device.
        /// </summary>
        public static EventHandler EventHandler_Click_CurrDev;
        /// <summary>
        /// Raised with the thumbnail as sender when its delete mark is clicked.
        /// </summary>
        public static EventHandler EventHandler_RemoveDevice;
        /// <summary>
        /// Raised every second by MainForm's heartbeat timer.
        /// </summary>
        public static EventHandler EventHandler_HeartPack;

        /// <summary>
        /// Fields of the DeviceType.xml entry the device was added from.
        /// </summary>
        public string type = "";
        public string input = "";
        public string output = "";
        public string series = "";
        public string alg = "";
        public string expand1 = "";
        public string expand2 = "";
        public string recContent = "";
        /// <summary>
        /// Name shown until the device reports its own name on connect.
        /// </summary>
        public string defaultName = "";

        public bool isOnline = false;
        public bool isLocked = false;

        /// <summary>
        /// IP of the device logged in through this thumbnail; empty until the first login.
        /// </summary>
        private string devIp = string.Empty;
        /// <summary>
        /// Set when a login starts while this thumbnail is current, cleared by the connect reply.
        /// </summary>
        private bool isWaitConnect = false;

        private IContainer components = null;
        private Label lbl_name;
        private Label lbl_type;
        private PictureBox pic_connect;
        private PictureBox pic_del;

        public DeviceMode()
        {
            InitializeComponent();
            InitEventHeader();
        }

        private void InitEventHeader()
        {
            this.SizeChanged += DeviceMode_SizeChanged;
            this.MouseEnter += DeviceMode_MouseEnter;
            this.MouseLeave += DeviceMode_MouseLeave;
            this.Click += DeviceMode_Click;
            foreach (Control c in this.Controls)
            {
                c.MouseEnter += DeviceMode_MouseEnter;
                c.MouseLeave += DeviceMode_MouseLeave;
                if (c != pic_del)
                {
                    c.Click += DeviceMode_Click;
                }
            }
            pic_del.MouseEnter += Pic_del_MouseEnter;
            pic_del.MouseLeave += Pic_del_MouseLeave;
            pic_del.Click += Pic_del_Click;

            EventHandler_HeartPack += EventHandler_HeartPack_Process;
            LoginView.EventHandler_connect += EventHandler_connect;
            DevManager.ConnectEvent += DevManager_ConnectEvent;
            DevManager.IsLockForm += DevManager_IsLockForm;
        }

        /// <summary>
        /// Shows the fields set by MainForm; called once after they are set.
        /// </summary>
        public void init()
        {
            lbl_name.Text = defaultName;
            lbl_type.Text = series + "-" + recContent;
            ShowState();
        }

        /// <summary>
        /// Hides the delete mark, for instance when the remove of an online device is refused.
        /// </summary>
        public void hide()
        {
            pic_del.Visible = false;
        }

        /// <summary>
        /// Makes this device the current one.
        /// </summary>
        public void SelectCurrMode()
        {
            CurrDevTimeStamp = this.Tag.ToString();
            EventHandler_Click_CurrDev.Invoke(this, null);
        }

        private void DeviceMode_Click(object sender, EventArgs e)
        {
            SelectCurrMode();
        }

        private void Pic_del_Click(object sender, EventArgs e)
        {
            EventHandler_RemoveDevice.Invoke(this, null);
        }

        #region 在线状态
        /// <summary>
        /// A login started while this thumbnail is current binds it to the device being logged in;
        /// any other login unbinds a pending one. Runs on LoginView's connect thread, after
        /// DevManager.DevIp is set.
        /// </summary>
        private void EventHandler_connect(object sender, EventArgs e)
        {
            if (this.Tag != null && this.Tag.ToString() == CurrDevTimeStamp)
            {
                devIp = DevManager.DevIp;
                isWaitConnect = true;
            }
            else
            {
                isWaitConnect = false;
            }
        }

        /// <summary>
        /// The connect reply with flag 0 brings the pending device online under the name it
        /// reports.
        /// </summary>
        private void DevManager_ConnectEvent(object sender, USBEventArgs e)
        {
            if (!isWaitConnect)
            {
                return;
            }
            isWaitConnect = false;
            DeviceInfoCmdData devInfo = (DeviceInfoCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(DeviceInfoCmdData));
            devInfo.ParesStruct(e.USBMsg.Payload);
            if (devInfo.flag == 0)
            {
                string name = Encoding.Default.GetString(devInfo.name).Replace("\0", "");
                if (!string.IsNullOrEmpty(name))
                {
                    defaultName = name;
                }
                SetOnline(true);
            }
        }

        /// <summary>
        /// Each heartbeat tick checks the device's entry in DevManager's online list, which the
        /// device link keeps from the heartbeat replies; a device it has marked offline goes
        /// offline here too.
        /// </summary>
        private void EventHandler_HeartPack_Process(object sender, EventArgs e)
        {
            if (isOnline && !(DevManager.keyValuePairs_OnlineList.ContainsKey(devIp) && DevManager.keyValuePairs_OnlineList[devIp]))
            {
                SetOnline(false);
            }
        }

        /// <summary>
        /// Keeps the lock state of the connected device from the lock replies, read as MainForm
        /// reads them.
        /// </summary>
        private void DevManager_IsLockForm(object sender, USBEventArgs e)
        {
            if (!isOnline || !IsConnectedDevice())
            {
                return;
            }
            try
            {
                LockCmdData lockData = (LockCmdData)DataPack.ToStruct(e.USBMsg.Payload, typeof(LockCmdData));
                if (lockData.Index_ID == 2)
                {
                    return;
                }
                if (lockData.lock_cmd == (byte)MainForm.lockType.islock && (lockData.state == 1 || lockData.state == (byte)MainForm.lockType.islock))
                {
                    isLocked = true;
                }
                else if (lockData.lock_cmd == (byte)MainForm.lockType.unlock && (lockData.state == 1 || lockData.state == (byte)MainForm.lockType.islock))
                {
                    isLocked = false;
                }
                else if (lockData.lock_cmd == (byte)MainForm.lockType.unlock && lockData.state == (byte)MainForm.lockType.editpwd)
                {
                    isLocked = true;
                }
            }
            catch
            {
            }
        }

        private bool IsConnectedDevice()
        {
            return DevManager.CurrentIp != null && DevManager.CurrentIp.ToString() == devIp;
        }

        /// <summary>
        /// Updates the thumbnail and raises the state events on the UI thread: going online tells
        /// LoginView; going offline also tells the security list, an open loading dialog and the
        /// scene page.
        /// </summary>
        private void SetOnline(bool online)
        {
            isOnline = online;
            MethodInvoker changed = () =>
            {
                ShowState();
                if (LoginView.EventHandler_ChangeDevState != null)
                {
                    LoginView.EventHandler_ChangeDevState.Invoke(this, null);
                }
                if (!online)
                {
                    if (SecurityView.HeartPack_TimeOut != null)
                    {
                        SecurityView.HeartPack_TimeOut.Invoke(this, null);
                    }
                    if (LoadingForm.EventHandler_OffLine != null)
                    {
                        LoadingForm.EventHandler_OffLine.Invoke(this, null);
                    }
                    if (SceneView.EventHandler_Offinle != null)
                    {
                        SceneView.EventHandler_Offinle.Invoke(this, null);
                    }
                }
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(changed);
            }
            else
            {
                changed();
            }
        }

        private void ShowState()
        {
            lbl_name.Text = defaultName;
            lbl_name.ForeColor = isOnline ? Color.Aqua : Color.White;
            lbl_type.ForeColor = isOnline ? Color.Aqua : Color.White;
            pic_connect.BackgroundImage = isOnline ? Properties.Resources.conn2 : Properties.Resources.conn1;
        }
        #endregion

        #region 鼠标交互
        private void DeviceMode_MouseEnter(object sender, EventArgs e)
        {
            pic_del.Visible = true;
        }

        /// <summary>
        /// Leaving the thumbnail hides the delete mark; moving onto one of its own controls does
        /// not.
        /// </summary>
        private void DeviceMode_MouseLeave(object sender, EventArgs e)
        {
            if (!this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                pic_del.Visible = false;
            }
        }

        private void Pic_del_MouseEnter(object sender, EventArgs e)
        {
            pic_del.BackgroundImage = Properties.Resources.del2;
        }

        private void Pic_del_MouseLeave(object sender, EventArgs e)
        {
            pic_del.BackgroundImage = Properties.Resources.del1;
        }

        /// <summary>
        /// The name and model take the left part in two rows; the online mark sits top right and
        /// the delete mark bottom right.
        /// </summary>
        private void DeviceMode_SizeChanged(object sender, EventArgs e)
        {
            int mark = Math.Max(Math.Min(this.Height / 2 - 6, 20), 1);
            lbl_name.Bounds = new Rectangle(6, 4, Math.Max(this.Width - mark - 16, 1), Math.Max(this.Height / 2 - 4, 1));
            lbl_type.Bounds = new Rectangle(6, this.Height / 2, Math.Max(this.Width - mark - 16, 1), Math.Max(this.Height / 2 - 4, 1));
            pic_connect.Bounds = new Rectangle(this.Width - mark - 6, 4, mark, mark);
            pic_del.Bounds = new Rectangle(this.Width - mark - 6, this.Height - mark - 4, mark, mark);
            lbl_name.Font = BaseView.BoldTextFont;
            lbl_type.Font = BaseView.TextFont;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.pic_connect = new System.Windows.Forms.PictureBox();
            this.pic_del = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_del)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(6, 4);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(130, 22);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_type
            // 
            this.lbl_type.BackColor = System.Drawing.Color.Transparent;
            this.lbl_type.ForeColor = System.Drawing.Color.White;
            this.lbl_type.Location = new System.Drawing.Point(6, 26);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(130, 22);
            this.lbl_type.TabIndex = 1;
            this.lbl_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_connect
            // 
            this.pic_connect.BackColor = System.Drawing.Color.Transparent;
            this.pic_connect.BackgroundImage = global::Ixdenex.app.Properties.Resources.conn1;
            this.pic_connect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_connect.Location = new System.Drawing.Point(140, 4);
            this.pic_connect.Name = "pic_connect";
            this.pic_connect.Size = new System.Drawing.Size(20, 20);
            this.pic_connect.TabIndex = 2;
            this.pic_connect.TabStop = false;
            // 
            // pic_del
            // 
            this.pic_del.BackColor = System.Drawing.Color.Transparent;
            this.pic_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_del.Location = new System.Drawing.Point(140, 28);
            this.pic_del.Name = "pic_del";
            this.pic_del.Size = new System.Drawing.Size(20, 20);
            this.pic_del.TabIndex = 3;
            this.pic_del.TabStop = false;
            this.pic_del.Visible = false;
            // 
            // DeviceMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pic_del);
            this.Controls.Add(this.pic_connect);
            this.Controls.Add(this.lbl_type);
            this.Controls.Add(this.lbl_name);
            this.Name = "DeviceMode";
            this.Size = new System.Drawing.Size(166, 52);
            ((System.ComponentModel.ISupportInitialize)(this.pic_connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_del)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
