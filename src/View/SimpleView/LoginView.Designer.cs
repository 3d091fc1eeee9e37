namespace Ixdenex.app.View.SimpleView
{
    partial class LoginView
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginView));
            this.lbl_serial = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtn_usb = new System.Windows.Forms.RadioButton();
            this.rbtn_netconn = new System.Windows.Forms.RadioButton();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_coonType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_deviceList = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.panel_login = new System.Windows.Forms.Panel();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_account = new System.Windows.Forms.Label();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.lbl_pwd = new System.Windows.Forms.Label();
            this.pic_search = new System.Windows.Forms.PictureBox();
            this.pic_btn_deviceList = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.panel_login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_deviceList)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_serial
            // 
            this.lbl_serial.AutoSize = true;
            this.lbl_serial.BackColor = System.Drawing.Color.Transparent;
            this.lbl_serial.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_serial.Location = new System.Drawing.Point(17, 7);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(71, 20);
            this.lbl_serial.TabIndex = 1;
            this.lbl_serial.Text = "4x4 serial";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.rbtn_usb);
            this.panel2.Controls.Add(this.rbtn_netconn);
            this.panel2.Location = new System.Drawing.Point(21, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(336, 35);
            this.panel2.TabIndex = 3;
            // 
            // rbtn_usb
            // 
            this.rbtn_usb.AutoSize = true;
            this.rbtn_usb.ForeColor = System.Drawing.Color.White;
            this.rbtn_usb.Location = new System.Drawing.Point(11, 10);
            this.rbtn_usb.Name = "rbtn_usb";
            this.rbtn_usb.Size = new System.Drawing.Size(50, 21);
            this.rbtn_usb.TabIndex = 2;
            this.rbtn_usb.Text = "USB";
            this.rbtn_usb.UseVisualStyleBackColor = true;
            // 
            // rbtn_netconn
            // 
            this.rbtn_netconn.AutoSize = true;
            this.rbtn_netconn.Checked = true;
            this.rbtn_netconn.ForeColor = System.Drawing.Color.White;
            this.rbtn_netconn.Location = new System.Drawing.Point(134, 10);
            this.rbtn_netconn.Name = "rbtn_netconn";
            this.rbtn_netconn.Size = new System.Drawing.Size(74, 21);
            this.rbtn_netconn.TabIndex = 3;
            this.rbtn_netconn.TabStop = true;
            this.rbtn_netconn.Text = "网络连接";
            this.rbtn_netconn.UseVisualStyleBackColor = true;
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.ForeColor = System.Drawing.Color.Black;
            this.lbl_name.Location = new System.Drawing.Point(4, 2);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(113, 21);
            this.lbl_name.TabIndex = 1;
            this.lbl_name.Tag = "3";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_coonType
            // 
            this.lbl_coonType.AutoSize = true;
            this.lbl_coonType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_coonType.ForeColor = System.Drawing.Color.White;
            this.lbl_coonType.Location = new System.Drawing.Point(23, 44);
            this.lbl_coonType.Name = "lbl_coonType";
            this.lbl_coonType.Size = new System.Drawing.Size(59, 17);
            this.lbl_coonType.TabIndex = 6;
            this.lbl_coonType.Text = "连接方式:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 200;
            this.label1.Text = "设备列表:";
            // 
            // panel_deviceList
            // 
            this.panel_deviceList.Location = new System.Drawing.Point(21, 125);
            this.panel_deviceList.Name = "panel_deviceList";
            this.panel_deviceList.Size = new System.Drawing.Size(336, 172);
            this.panel_deviceList.TabIndex = 201;
            // 
            // lbl_top
            // 
            this.lbl_top.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(17, 7);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(119, 20);
            this.lbl_top.TabIndex = 203;
            this.lbl_top.Text = "用户登录";
            this.lbl_top.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_top.Visible = false;
            // 
            // panel_login
            // 
            this.panel_login.Controls.Add(this.btn_cancel);
            this.panel_login.Controls.Add(this.btn_ok);
            this.panel_login.Controls.Add(this.txt_name);
            this.panel_login.Controls.Add(this.lbl_account);
            this.panel_login.Controls.Add(this.txt_pwd);
            this.panel_login.Controls.Add(this.lbl_pwd);
            this.panel_login.Location = new System.Drawing.Point(21, 44);
            this.panel_login.Name = "panel_login";
            this.panel_login.Size = new System.Drawing.Size(336, 229);
            this.panel_login.TabIndex = 204;
            this.panel_login.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Checked = false;
            this.btn_cancel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.CheckedBackPic")));
            this.btn_cancel.CheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.CheckFontColor = System.Drawing.Color.White;
            this.btn_cancel.CheckText = null;
            this.btn_cancel.ControlID = ((ushort)(0));
            this.btn_cancel.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.DefalutColor = System.Drawing.Color.Red;
            this.btn_cancel.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_cancel.DefalutImg")));
            this.btn_cancel.DownColor = System.Drawing.Color.Red;
            this.btn_cancel.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_cancel.DownImg")));
            this.btn_cancel.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.btn_cancel.EnterColor = System.Drawing.Color.Transparent;
            this.btn_cancel.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.ImageLeftRightSpiltWidth = 5;
            this.btn_cancel.IsAutoSpiltStretchGB = true;
            this.btn_cancel.IsChangeDownColor = false;
            this.btn_cancel.IsChangeImage = false;
            this.btn_cancel.IsChangeMvColor = true;
            this.btn_cancel.IsExternalPaint = false;
            this.btn_cancel.IsSetp = false;
            this.btn_cancel.IsShowDownArr = false;
            this.btn_cancel.LinkControlID = ((ushort)(0));
            this.btn_cancel.Location = new System.Drawing.Point(186, 145);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.MyText = "取消";
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.ShowCheckedPic = true;
            this.btn_cancel.ShowMytext = true;
            this.btn_cancel.ShowPic = true;
            this.btn_cancel.ShowRound = false;
            this.btn_cancel.ShowText = true;
            this.btn_cancel.Size = new System.Drawing.Size(66, 29);
            this.btn_cancel.StartColor = System.Drawing.Color.Black;
            this.btn_cancel.TabIndex = 306;
            this.btn_cancel.Text = "checkedButton1";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.UnCheckedBackPic")));
            this.btn_cancel.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_cancel.UnCheckText = null;
            this.btn_cancel.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_cancel.UnEnabledColors = null;
            this.btn_cancel.UnEnablePic = null;
            this.btn_cancel.UnEnableText = null;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Checked = false;
            this.btn_ok.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.CheckedBackPic")));
            this.btn_ok.CheckedColor = System.Drawing.Color.Black;
            this.btn_ok.CheckFontColor = System.Drawing.Color.White;
            this.btn_ok.CheckText = null;
            this.btn_ok.ControlID = ((ushort)(0));
            this.btn_ok.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_ok.DefalutColor = System.Drawing.Color.Red;
            this.btn_ok.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_ok.DefalutImg")));
            this.btn_ok.DownColor = System.Drawing.Color.Red;
            this.btn_ok.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_ok.DownImg")));
            this.btn_ok.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.btn_ok.EnterColor = System.Drawing.Color.Transparent;
            this.btn_ok.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ok.ForeColor = System.Drawing.Color.White;
            this.btn_ok.ImageLeftRightSpiltWidth = 5;
            this.btn_ok.IsAutoSpiltStretchGB = true;
            this.btn_ok.IsChangeDownColor = false;
            this.btn_ok.IsChangeImage = false;
            this.btn_ok.IsChangeMvColor = true;
            this.btn_ok.IsExternalPaint = false;
            this.btn_ok.IsSetp = false;
            this.btn_ok.IsShowDownArr = false;
            this.btn_ok.LinkControlID = ((ushort)(0));
            this.btn_ok.Location = new System.Drawing.Point(100, 145);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.MyText = "确定";
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.ShowCheckedPic = true;
            this.btn_ok.ShowMytext = true;
            this.btn_ok.ShowPic = true;
            this.btn_ok.ShowRound = false;
            this.btn_ok.ShowText = true;
            this.btn_ok.Size = new System.Drawing.Size(66, 29);
            this.btn_ok.StartColor = System.Drawing.Color.Black;
            this.btn_ok.TabIndex = 305;
            this.btn_ok.Text = "checkedButton1";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.UnCheckedBackPic")));
            this.btn_ok.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckText = null;
            this.btn_ok.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_ok.UnEnabledColors = null;
            this.btn_ok.UnEnablePic = null;
            this.btn_ok.UnEnableText = null;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(121, 48);
            this.txt_name.MaxLength = 16;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(124, 23);
            this.txt_name.TabIndex = 301;
            // 
            // lbl_account
            // 
            this.lbl_account.BackColor = System.Drawing.Color.Transparent;
            this.lbl_account.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_account.ForeColor = System.Drawing.Color.White;
            this.lbl_account.Location = new System.Drawing.Point(4, 51);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Size = new System.Drawing.Size(111, 14);
            this.lbl_account.TabIndex = 304;
            this.lbl_account.Text = "账户:";
            this.lbl_account.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(121, 95);
            this.txt_pwd.MaxLength = 4;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(124, 23);
            this.txt_pwd.TabIndex = 302;
            // 
            // lbl_pwd
            // 
            this.lbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_pwd.ForeColor = System.Drawing.Color.White;
            this.lbl_pwd.Location = new System.Drawing.Point(4, 99);
            this.lbl_pwd.Name = "lbl_pwd";
            this.lbl_pwd.Size = new System.Drawing.Size(111, 14);
            this.lbl_pwd.TabIndex = 303;
            this.lbl_pwd.Text = "密码:";
            this.lbl_pwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pic_search
            // 
            this.pic_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_search.BackgroundImage")));
            this.pic_search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_search.Location = new System.Drawing.Point(302, 44);
            this.pic_search.Name = "pic_search";
            this.pic_search.Size = new System.Drawing.Size(20, 20);
            this.pic_search.TabIndex = 198;
            this.pic_search.TabStop = false;
            // 
            // pic_btn_deviceList
            // 
            this.pic_btn_deviceList.BackColor = System.Drawing.Color.Transparent;
            this.pic_btn_deviceList.Image = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_deviceList.Location = new System.Drawing.Point(260, 0);
            this.pic_btn_deviceList.Name = "pic_btn_deviceList";
            this.pic_btn_deviceList.Size = new System.Drawing.Size(25, 25);
            this.pic_btn_deviceList.TabIndex = 197;
            this.pic_btn_deviceList.TabStop = false;
            // 
            // LoginView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_login);
            this.Controls.Add(this.lbl_top);
            this.Controls.Add(this.panel_deviceList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pic_search);
            this.Controls.Add(this.lbl_coonType);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_serial);
            this.Name = "LoginView";
            this.Size = new System.Drawing.Size(360, 300);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_login.ResumeLayout(false);
            this.panel_login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_deviceList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtn_usb;
        private System.Windows.Forms.RadioButton rbtn_netconn;
        private System.Windows.Forms.PictureBox pic_btn_deviceList;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_coonType;
        private System.Windows.Forms.PictureBox pic_search;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_deviceList;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Panel panel_login;
        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_account;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.Label lbl_pwd;
    }
}
