/*
 * Shows one device as a row of three labels (type, name, IP) plus a connection icon, and passes
 * user actions to whoever subscribes to two static events. The constructor builds the child
 * controls, saves each child's position and size as fractions of a 300×40 reference so
 * DeviceList_SizeChanged can rescale them, then wires hover highlighting and double-click. Callers
 * set DeviceType, DeviceIps and DeviceName and then call init, which fills the labels and colours
 * the row from the online table in DevManager. Double-clicking an offline row raises
 * EventHandler_Login with the SearchDeviceCmdData kept in Tag. Connect_DEVICE builds a connect
 * packet on a worker thread, raises EventHandler_connect, then sends the packet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.UserControls
{
    public class DeviceMode2 : CtrlBase
    {
        /// <summary>
        /// Set only by init, and only when DevManager has an entry for DeviceIps. Double-click uses
        /// it to decide whether to raise the login event.
        /// </summary>
        public bool isOnline = false;
        /// <summary>
        /// These events are static, so every row raises them to the same subscribers. Invoke is
        /// called without a null check, so a handler must be attached before a row is
        /// double-clicked or connected.
        /// </summary>
        public static EventHandler EventHandler_connect;
        public static EventHandler EventHandler_Login;
        private IContainer components = null;
        private PictureBox pic_connect;
        private Label lbl_ip;
        private Label lbl_name;
        private Label lbl_type;
        /// <summary>
        /// Reference size that the saved ratios are divided by. It is not read from the control's
        /// actual designer size.
        /// </summary>
        private int _width = 300;
        private int _height = 40;
        /// <summary>
        /// Maps each child's Name to {x/width, y/height, w/width, h/height}. Keys come from child
        /// names, so two children with the same Name would make Add throw.
        /// </summary>
        Dictionary<string, float[]> keyValuePairs_Rate=new Dictionary<string, float[]>();
        public string DeviceType = "";
        public string DeviceIps = "";
        public string DeviceName = "";
        public DeviceMode2()
        {
            InitializeComponent();
            // Must run after InitializeComponent so the children exist, and before any resize that
            // reads the ratios.
            InitCrtlLoaction();
            InitEventHeader();
        }
        private void InitCrtlLoaction()
        {
            foreach (object item in this.Controls)
            {
                var c = item as Control;
                // Example: lbl_ip at (157, 9), size 83×12, gives {0.523, 0.225, 0.277, 0.3}.
                float[] f = new float[] { (float)c.Location.X / _width, (float)c.Location.Y / _height, (float)c.Width / _width, (float)c.Height / _height };
                this.keyValuePairs_Rate.Add(c.Name, f);
            }
        }
        private void InitEventHeader()
        {
            this.MouseEnter += new EventHandler(DeviceList_MouseEnter);
            this.MouseLeave += new EventHandler(DeviceList_MouseLeave);
            this.DoubleClick += new EventHandler(DeviceMode2_DoubleClick);

            foreach (object item in this.Controls)
            {
                var c = item as Control;
                c.MouseEnter += new EventHandler(DeviceList_MouseEnter);
                c.MouseLeave += new EventHandler(DeviceList_MouseLeave);
                // The icon gets hover events but no double-click, so double-clicking it does not
                // start a login.
                if ((!(c is PictureBox)))
                {
                    c.DoubleClick += new EventHandler(DeviceMode2_DoubleClick);
                }

            }
        }
        public void init()
        {
            this.lbl_type.Text = this.DeviceType;
            this.lbl_ip.Text = this.DeviceIps;
            this.lbl_name.Text = this.DeviceName;
            // With no entry for this IP, the colours, icon and isOnline all keep their previous
            // values.
            if (DevManager.keyValuePairs_OnlineList.ContainsKey(DeviceIps))
            {
                isOnline = DevManager.keyValuePairs_OnlineList[DeviceIps];
                if (isOnline)
                {
                    lbl_type.ForeColor = Color.Aqua;
                    lbl_ip.ForeColor = Color.Aqua;
                    lbl_name.ForeColor = Color.Aqua;

                    pic_connect.BackgroundImage = Properties.Resources.conn2;
                }
                else
                {
                    lbl_type.ForeColor = Color.White;
                    lbl_ip.ForeColor = Color.White;
                    lbl_name.ForeColor = Color.White;

                    pic_connect.BackgroundImage = Properties.Resources.conn1;
                }
            }
        }

        private void Pic_connect_MouseLeave(object sender, EventArgs e)
        {
            this.pic_connect.BackColor = Color.Transparent;
        }

        private void Pic_connect_MouseEnter(object sender, EventArgs e)
        {
            this.pic_connect.BackColor = Color.Green;
        }

        private string ToIps(byte[] ipByte)
        {
            string bg = "";
            for (int i = ipByte.Length - 1; i >= 0; i--)
            {
                if (i > 0)
                {
                    bg += ipByte[i].ToString() + ".";
                }
                else
                {
                    bg += ipByte[i].ToString();
                }
            }

            return bg;
        }
        /// <summary>
        /// Returns early when Tag is null, so a row only logs in after a SearchDeviceCmdData has
        /// been stored in Tag.
        /// </summary>
        private void DeviceMode2_DoubleClick(object sender, EventArgs e)
        {
            if (this.Tag == null)
            {
                return;
            }
            if (isOnline == false)
            {
                // The cast throws if Tag holds any other type. The command is passed as the
                // event's sender.
                SearchDeviceCmdData comnd = (SearchDeviceCmdData)this.Tag;
                EventHandler_Login.Invoke(comnd, null);
            }
            this.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Stops at the first online entry, shows the notice and returns true. Returns false for an
        /// empty table or when every entry is false.
        /// </summary>
        private bool isHaveDevOnline()
        {
            foreach (var item in DevManager.keyValuePairs_OnlineList.Values)
            {
                if (item == true)
                {
                    ShowNotice("DevForm", "Del_dev_notice");
                    return true;
                }
            }
            return false;
        }
        private void Connect_DEVICE(ushort flag, string name, string pwd, SearchDeviceCmdData cmdData)
        {
            // All of the work runs on a new thread, so the connect event handlers run on that
            // thread, not on the UI thread.
            System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                ConnectCmdData data = new ConnectCmdData();
                data.Index_ID = 2;
                data.flag = flag;
                data.input_num = (byte)cmdData.InChnnCount;
                data.output_num = (byte)cmdData.OutChnnCount;
                data.dev_type = cmdData.DeviceType;

                data.password = new byte[4];
                data.mac_addr = new byte[6];
                data.name = new byte[16];
                // Each password character must be a digit, or int.Parse throws. More than four
                // characters overruns the 4-byte password array. Example: "1234" gives bytes 1, 2,
                // 3, 4.
                for (int i = 0; i < pwd.Length; i++)
                {
                    data.password[i] = (byte)int.Parse(pwd.Substring(i, 1));
                }

                //3.将数据在通过网络发送给中控。
                //本机名称和机名称长度
                byte[] nameByt = Encoding.Default.GetBytes(name);

                // The name, encoded with the system default encoding, must fit in 16 bytes or the
                // copy runs past data.name.
                for (int i = 0; i < nameByt.Length; i++)
                {
                    data.name[i] = nameByt[i];
                }

                //2、发送数据请求
                byte[] bytes = new byte[18 + nameByt.Length];

                // Packet layout: Index_ID at offset 0, flag at 2, password at 4–7, input count at
                // 8, output count at 9, device type from 10, and the name bytes from 18. Total
                // length is 18 plus the name's byte count.
                byte[] Index = BitConverter.GetBytes(data.Index_ID);
                byte[] flag_by = BitConverter.GetBytes(data.flag);
                byte[] devType = BitConverter.GetBytes(data.dev_type);

                Array.ConstrainedCopy(Index, 0, bytes, 0, Index.Length);
                Array.ConstrainedCopy(flag_by, 0, bytes, 2, flag_by.Length);
                Array.ConstrainedCopy(data.password, 0, bytes, 4, data.password.Length);
                bytes[8] = data.input_num;
                bytes[9] = data.output_num;
                Array.ConstrainedCopy(devType, 0, bytes, 10, devType.Length);
                Array.ConstrainedCopy(data.name, 0, bytes, 18, nameByt.Length);
                BaseConfigView.LoginDeviceMsg backForm = new BaseConfigView.LoginDeviceMsg();
                backForm.initDevMsg(data, cmdData);
                // Subscribers get the login message before the packet goes out.
                EventHandler_connect.Invoke(backForm, null);
                Ixdenex.bas.Core.Protocal.SendByteData((ushort)DataProtCmd.Connect_Device, bytes);
            }));
            thd.Start();
        }
        private void DeviceList_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.DarkGray;
        }

        private void DeviceList_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Recomputes each child's bounds from the saved ratios. Example: at 600×80, lbl_ip moves
        /// to about (314, 18). A child added after the constructor has no ratio entry, and the
        /// lookup throws.
        /// </summary>
        private void DeviceList_SizeChanged(object sender, EventArgs e)
        {
            foreach (object item in this.Controls)
            {
                var c = item as Control;
                var f = keyValuePairs_Rate[c.Name];
                c.Location = new Point(GetInt(this.Width * f[0]), GetInt(this.Height * f[1]));
                c.Width = GetInt(this.Width * f[2]);
                if (c is PictureBox)
                {
                    // The icon stays square, using its scaled width for both sides.
                    c.Height = c.Width;
                }
                else
                {
                    c.Height = GetInt(this.Height * f[3]);
                }

                if (c.Width > 0)
                {
                    // Fonts are rebuilt from the base class style and size on every resize.
                    c.Font = new Font(_FontStyle, _fontSize, FontStyle.Regular);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pic_connect = new System.Windows.Forms.PictureBox();
            this.lbl_ip = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_connect)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_connect
            // 
            this.pic_connect.BackgroundImage = Properties.Resources.conn1;
            this.pic_connect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_connect.Location = new System.Drawing.Point(246, 5);
            this.pic_connect.Name = "pic_connect";
            this.pic_connect.Size = new System.Drawing.Size(20, 20);
            this.pic_connect.TabIndex = 206;
            this.pic_connect.TabStop = false;
            // 
            // lbl_ip
            // 
            this.lbl_ip.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ip.ForeColor = System.Drawing.Color.White;
            this.lbl_ip.Location = new System.Drawing.Point(157, 9);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(83, 12);
            this.lbl_ip.TabIndex = 205;
            this.lbl_ip.Text = "192.168.2.123";
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(65, 9);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(93, 12);
            this.lbl_name.TabIndex = 204;
            this.lbl_name.Text = "demo device";
            // 
            // lbl_type
            // 
            this.lbl_type.BackColor = System.Drawing.Color.Transparent;
            this.lbl_type.ForeColor = System.Drawing.Color.White;
            this.lbl_type.Location = new System.Drawing.Point(-3, 9);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(72, 12);
            this.lbl_type.TabIndex = 203;
            this.lbl_type.Text = "Dolphin48D";
            // 
            // DeviceMode2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pic_connect);
            this.Controls.Add(this.lbl_ip);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_type);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DeviceMode2";
            this.Size = new System.Drawing.Size(286, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pic_connect)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
