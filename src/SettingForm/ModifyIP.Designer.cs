namespace Ixdenex.app.SettingForm
{
    partial class ModifyIP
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyIP));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_gateway = new System.Windows.Forms.Label();
            this.lbl_dns = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_IP = new System.Windows.Forms.Label();
            this.lbl_mask = new System.Windows.Forms.Label();
            this.radioButton_auto = new System.Windows.Forms.RadioButton();
            this.radioButton_static = new System.Windows.Forms.RadioButton();
            this.txt_dns = new Ixdenex.gui.UserControls.IPTextBox();
            this.txt_gateway = new Ixdenex.gui.UserControls.IPTextBox();
            this.txt_mask = new Ixdenex.gui.UserControls.IPTextBox();
            this.txt_ip = new Ixdenex.gui.UserControls.IPTextBox();
            this.chk_reset = new System.Windows.Forms.CheckBox();
            this.lbl_notice_Ip = new System.Windows.Forms.Label();
            this.lbl_notices = new System.Windows.Forms.Label();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.panel1.Controls.Add(this.lbl_top);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 40);
            this.panel1.TabIndex = 1;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(7, 12);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(79, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "Modify IP";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(129, 98);
            this.txt_name.MaxLength = 15;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(128, 21);
            this.txt_name.TabIndex = 0;
            // 
            // lbl_gateway
            // 
            this.lbl_gateway.BackColor = System.Drawing.Color.Transparent;
            this.lbl_gateway.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_gateway.ForeColor = System.Drawing.Color.White;
            this.lbl_gateway.Location = new System.Drawing.Point(13, 192);
            this.lbl_gateway.Name = "lbl_gateway";
            this.lbl_gateway.Size = new System.Drawing.Size(111, 14);
            this.lbl_gateway.TabIndex = 169;
            this.lbl_gateway.Text = "网关:";
            this.lbl_gateway.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_dns
            // 
            this.lbl_dns.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dns.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_dns.ForeColor = System.Drawing.Color.White;
            this.lbl_dns.Location = new System.Drawing.Point(13, 225);
            this.lbl_dns.Name = "lbl_dns";
            this.lbl_dns.Size = new System.Drawing.Size(111, 14);
            this.lbl_dns.TabIndex = 168;
            this.lbl_dns.Text = "DNS:";
            this.lbl_dns.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_dns.Visible = false;
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(13, 100);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(111, 14);
            this.lbl_name.TabIndex = 171;
            this.lbl_name.Text = "名称:";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_IP
            // 
            this.lbl_IP.BackColor = System.Drawing.Color.Transparent;
            this.lbl_IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_IP.ForeColor = System.Drawing.Color.White;
            this.lbl_IP.Location = new System.Drawing.Point(13, 130);
            this.lbl_IP.Name = "lbl_IP";
            this.lbl_IP.Size = new System.Drawing.Size(111, 14);
            this.lbl_IP.TabIndex = 170;
            this.lbl_IP.Text = "IP:";
            this.lbl_IP.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_mask
            // 
            this.lbl_mask.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mask.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_mask.ForeColor = System.Drawing.Color.White;
            this.lbl_mask.Location = new System.Drawing.Point(13, 161);
            this.lbl_mask.Name = "lbl_mask";
            this.lbl_mask.Size = new System.Drawing.Size(111, 14);
            this.lbl_mask.TabIndex = 173;
            this.lbl_mask.Text = "掩码:";
            this.lbl_mask.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // radioButton_auto
            // 
            this.radioButton_auto.AutoSize = true;
            this.radioButton_auto.Checked = true;
            this.radioButton_auto.ForeColor = System.Drawing.Color.White;
            this.radioButton_auto.Location = new System.Drawing.Point(75, 56);
            this.radioButton_auto.Name = "radioButton_auto";
            this.radioButton_auto.Size = new System.Drawing.Size(83, 16);
            this.radioButton_auto.TabIndex = 7;
            this.radioButton_auto.TabStop = true;
            this.radioButton_auto.Text = "自动获取IP";
            this.radioButton_auto.UseVisualStyleBackColor = true;
            // 
            // radioButton_static
            // 
            this.radioButton_static.AutoSize = true;
            this.radioButton_static.ForeColor = System.Drawing.Color.White;
            this.radioButton_static.Location = new System.Drawing.Point(215, 56);
            this.radioButton_static.Name = "radioButton_static";
            this.radioButton_static.Size = new System.Drawing.Size(59, 16);
            this.radioButton_static.TabIndex = 8;
            this.radioButton_static.Text = "静态IP";
            this.radioButton_static.UseVisualStyleBackColor = true;
            // 
            // txt_dns
            // 
            this.txt_dns.Language = null;
            this.txt_dns.Location = new System.Drawing.Point(129, 219);
            this.txt_dns.Name = "txt_dns";
            this.txt_dns.Size = new System.Drawing.Size(128, 26);
            this.txt_dns.SprColor = System.Drawing.Color.Black;
            this.txt_dns.TabIndex = 4;
            this.txt_dns.TbackColor = System.Drawing.Color.White;
            this.txt_dns.text = "...";
            this.txt_dns.Value = null;
            this.txt_dns.Visible = false;
            // 
            // txt_gateway
            // 
            this.txt_gateway.Language = null;
            this.txt_gateway.Location = new System.Drawing.Point(129, 188);
            this.txt_gateway.Name = "txt_gateway";
            this.txt_gateway.Size = new System.Drawing.Size(128, 26);
            this.txt_gateway.SprColor = System.Drawing.Color.Black;
            this.txt_gateway.TabIndex = 3;
            this.txt_gateway.TbackColor = System.Drawing.Color.White;
            this.txt_gateway.text = "...";
            this.txt_gateway.Value = null;
            // 
            // txt_mask
            // 
            this.txt_mask.Language = null;
            this.txt_mask.Location = new System.Drawing.Point(129, 157);
            this.txt_mask.Name = "txt_mask";
            this.txt_mask.Size = new System.Drawing.Size(128, 26);
            this.txt_mask.SprColor = System.Drawing.Color.Black;
            this.txt_mask.TabIndex = 2;
            this.txt_mask.TbackColor = System.Drawing.Color.White;
            this.txt_mask.text = "...";
            this.txt_mask.Value = null;
            // 
            // txt_ip
            // 
            this.txt_ip.Language = null;
            this.txt_ip.Location = new System.Drawing.Point(129, 126);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(128, 26);
            this.txt_ip.SprColor = System.Drawing.Color.Black;
            this.txt_ip.TabIndex = 1;
            this.txt_ip.TbackColor = System.Drawing.Color.White;
            this.txt_ip.text = "...";
            this.txt_ip.Value = null;
            // 
            // chk_reset
            // 
            this.chk_reset.AutoSize = true;
            this.chk_reset.ForeColor = System.Drawing.Color.White;
            this.chk_reset.Location = new System.Drawing.Point(129, 76);
            this.chk_reset.Name = "chk_reset";
            this.chk_reset.Size = new System.Drawing.Size(96, 16);
            this.chk_reset.TabIndex = 174;
            this.chk_reset.Text = "是否重启设备";
            this.chk_reset.UseVisualStyleBackColor = true;
            this.chk_reset.Visible = false;
            // 
            // lbl_notice_Ip
            // 
            this.lbl_notice_Ip.ForeColor = System.Drawing.Color.Red;
            this.lbl_notice_Ip.Location = new System.Drawing.Point(261, 129);
            this.lbl_notice_Ip.Name = "lbl_notice_Ip";
            this.lbl_notice_Ip.Size = new System.Drawing.Size(100, 23);
            this.lbl_notice_Ip.TabIndex = 175;
            this.lbl_notice_Ip.Text = "IP Existed";
            this.lbl_notice_Ip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_notice_Ip.Visible = false;
            // 
            // lbl_notices
            // 
            this.lbl_notices.BackColor = System.Drawing.Color.Transparent;
            this.lbl_notices.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_notices.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbl_notices.Location = new System.Drawing.Point(3, 245);
            this.lbl_notices.Name = "lbl_notices";
            this.lbl_notices.Size = new System.Drawing.Size(361, 25);
            this.lbl_notices.TabIndex = 176;
            this.lbl_notices.Text = "断电重启,修改有效";
            this.lbl_notices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_notices.Visible = false;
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
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.ImageLeftRightSpiltWidth = 5;
            this.btn_cancel.IsAutoSpiltStretchGB = true;
            this.btn_cancel.IsChangeDownColor = false;
            this.btn_cancel.IsChangeImage = false;
            this.btn_cancel.IsChangeMvColor = true;
            this.btn_cancel.IsExternalPaint = false;
            this.btn_cancel.IsSetp = false;
            this.btn_cancel.IsShowDownArr = false;
            this.btn_cancel.LinkControlID = ((ushort)(0));
            this.btn_cancel.Location = new System.Drawing.Point(208, 243);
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
            this.btn_cancel.TabIndex = 285;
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
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.ImageLeftRightSpiltWidth = 5;
            this.btn_ok.IsAutoSpiltStretchGB = true;
            this.btn_ok.IsChangeDownColor = false;
            this.btn_ok.IsChangeImage = false;
            this.btn_ok.IsChangeMvColor = true;
            this.btn_ok.IsExternalPaint = false;
            this.btn_ok.IsSetp = false;
            this.btn_ok.IsShowDownArr = false;
            this.btn_ok.LinkControlID = ((ushort)(0));
            this.btn_ok.Location = new System.Drawing.Point(111, 243);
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
            this.btn_ok.TabIndex = 284;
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
            // ModifyIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(363, 318);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_notices);
            this.Controls.Add(this.lbl_notice_Ip);
            this.Controls.Add(this.chk_reset);
            this.Controls.Add(this.radioButton_static);
            this.Controls.Add(this.radioButton_auto);
            this.Controls.Add(this.lbl_mask);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_IP);
            this.Controls.Add(this.lbl_gateway);
            this.Controls.Add(this.lbl_dns);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.txt_dns);
            this.Controls.Add(this.txt_gateway);
            this.Controls.Add(this.txt_mask);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModifyIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ModifyIP";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_top;
        private Ixdenex.gui.UserControls.IPTextBox txt_ip;
        private Ixdenex.gui.UserControls.IPTextBox txt_mask;
        private Ixdenex.gui.UserControls.IPTextBox txt_gateway;
        private Ixdenex.gui.UserControls.IPTextBox txt_dns;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_gateway;
        private System.Windows.Forms.Label lbl_dns;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_IP;
        private System.Windows.Forms.Label lbl_mask;
        private System.Windows.Forms.RadioButton radioButton_auto;
        private System.Windows.Forms.RadioButton radioButton_static;
        private System.Windows.Forms.CheckBox chk_reset;
        private System.Windows.Forms.Label lbl_notice_Ip;
        private System.Windows.Forms.Label lbl_notices;
        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
    }
}
