using Ixdenex.gui.UserControls;
using System.Drawing;
namespace Ixdenex.app.SettingForm
{
    partial class EditDevice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_device;
        private System.Windows.Forms.Label lbl_ips;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_top;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(EditDevice));
            this.btn_cancel = new global::Ixdenex.gui.UserControls.CheckedButton();
            this.btn_ok = new global::Ixdenex.gui.UserControls.CheckedButton();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_device = new System.Windows.Forms.Label();
            this.lbl_ips = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.txt_ip = new Ixdenex.gui.UserControls.IPTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_cancel.Checked = false;
            this.btn_cancel.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("btn_cancel.CheckedBackPic")));
            this.btn_cancel.CheckedColor = global::System.Drawing.Color.Black;
            this.btn_cancel.CheckFontColor = global::System.Drawing.Color.White;
            this.btn_cancel.CheckText = null;
            this.btn_cancel.ControlID = ((ushort)(0));
            this.btn_cancel.DefalutBackColor = global::System.Drawing.Color.Transparent;
            this.btn_cancel.DefalutColor = global::System.Drawing.Color.Red;
            this.btn_cancel.DefalutImg = ((global::System.Drawing.Image)(resources.GetObject("btn_cancel.DefalutImg")));
            this.btn_cancel.DownColor = global::System.Drawing.Color.Red;
            this.btn_cancel.DownImg = ((global::System.Drawing.Image)(resources.GetObject("btn_cancel.DownImg")));
            this.btn_cancel.EndColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.btn_cancel.EnterColor = global::System.Drawing.Color.Transparent;
            this.btn_cancel.FocusBorderColor = global::System.Drawing.Color.Black;
            this.btn_cancel.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancel.ForeColor = global::System.Drawing.Color.Black;
            this.btn_cancel.ImageLeftRightSpiltWidth = 5;
            this.btn_cancel.IsAutoSpiltStretchGB = true;
            this.btn_cancel.IsChangeDownColor = false;
            this.btn_cancel.IsChangeImage = false;
            this.btn_cancel.IsChangeMvColor = true;
            this.btn_cancel.IsExternalPaint = false;
            this.btn_cancel.IsSetp = false;
            this.btn_cancel.IsShowDownArr = false;
            this.btn_cancel.LinkControlID = ((ushort)(0));
            this.btn_cancel.Location = new global::System.Drawing.Point(216, 188);
            this.btn_cancel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.MyText = "取消";
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.ShowCheckedPic = true;
            this.btn_cancel.ShowMytext = true;
            this.btn_cancel.ShowPic = true;
            this.btn_cancel.ShowRound = false;
            this.btn_cancel.ShowText = true;
            this.btn_cancel.Size = new global::System.Drawing.Size(66, 29);
            this.btn_cancel.StartColor = global::System.Drawing.Color.Black;
            this.btn_cancel.TabIndex = 300;
            this.btn_cancel.Text = "checkedButton1";
            this.btn_cancel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.btn_cancel.TextVAlign = global::System.Drawing.StringAlignment.Center;
            this.btn_cancel.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("btn_cancel.UnCheckedBackPic")));
            this.btn_cancel.UnCheckedColor = global::System.Drawing.Color.Black;
            this.btn_cancel.UnCheckFontColor = global::System.Drawing.Color.Black;
            this.btn_cancel.UnCheckText = null;
            this.btn_cancel.UnEnabledColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_cancel.UnEnabledColors = null;
            this.btn_cancel.UnEnablePic = null;
            this.btn_cancel.UnEnableText = null;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = global::System.Drawing.Color.Transparent;
            this.btn_ok.Checked = false;
            this.btn_ok.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("btn_ok.CheckedBackPic")));
            this.btn_ok.CheckedColor = global::System.Drawing.Color.Black;
            this.btn_ok.CheckFontColor = global::System.Drawing.Color.White;
            this.btn_ok.CheckText = null;
            this.btn_ok.ControlID = ((ushort)(0));
            this.btn_ok.DefalutBackColor = global::System.Drawing.Color.Transparent;
            this.btn_ok.DefalutColor = global::System.Drawing.Color.Red;
            this.btn_ok.DefalutImg = ((global::System.Drawing.Image)(resources.GetObject("btn_ok.DefalutImg")));
            this.btn_ok.DownColor = global::System.Drawing.Color.Red;
            this.btn_ok.DownImg = ((global::System.Drawing.Image)(resources.GetObject("btn_ok.DownImg")));
            this.btn_ok.EndColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.btn_ok.EnterColor = global::System.Drawing.Color.Transparent;
            this.btn_ok.FocusBorderColor = global::System.Drawing.Color.Black;
            this.btn_ok.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ok.ForeColor = global::System.Drawing.Color.Black;
            this.btn_ok.ImageLeftRightSpiltWidth = 5;
            this.btn_ok.IsAutoSpiltStretchGB = true;
            this.btn_ok.IsChangeDownColor = false;
            this.btn_ok.IsChangeImage = false;
            this.btn_ok.IsChangeMvColor = true;
            this.btn_ok.IsExternalPaint = false;
            this.btn_ok.IsSetp = false;
            this.btn_ok.IsShowDownArr = false;
            this.btn_ok.LinkControlID = ((ushort)(0));
            this.btn_ok.Location = new global::System.Drawing.Point(131, 188);
            this.btn_ok.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.MyText = "确定";
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.ShowCheckedPic = true;
            this.btn_ok.ShowMytext = true;
            this.btn_ok.ShowPic = true;
            this.btn_ok.ShowRound = false;
            this.btn_ok.ShowText = true;
            this.btn_ok.Size = new global::System.Drawing.Size(66, 29);
            this.btn_ok.StartColor = global::System.Drawing.Color.Black;
            this.btn_ok.TabIndex = 299;
            this.btn_ok.Text = "checkedButton1";
            this.btn_ok.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.btn_ok.TextVAlign = global::System.Drawing.StringAlignment.Center;
            this.btn_ok.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("btn_ok.UnCheckedBackPic")));
            this.btn_ok.UnCheckedColor = global::System.Drawing.Color.Black;
            this.btn_ok.UnCheckFontColor = global::System.Drawing.Color.Black;
            this.btn_ok.UnCheckText = null;
            this.btn_ok.UnEnabledColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_ok.UnEnabledColors = null;
            this.btn_ok.UnEnablePic = null;
            this.btn_ok.UnEnableText = null;
            // 
            // txt_name
            // 
            this.txt_name.Location = new global::System.Drawing.Point(145, 76);
            this.txt_name.MaxLength = 32;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new global::System.Drawing.Size(128, 21);
            this.txt_name.TabIndex = 295;
            // 
            // lbl_device
            // 
            this.lbl_device.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_device.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_device.ForeColor = global::System.Drawing.Color.White;
            this.lbl_device.Location = new global::System.Drawing.Point(28, 76);
            this.lbl_device.Name = "lbl_device";
            this.lbl_device.Size = new global::System.Drawing.Size(111, 14);
            this.lbl_device.TabIndex = 298;
            this.lbl_device.Text = "设备名称：";
            this.lbl_device.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_ips
            // 
            this.lbl_ips.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_ips.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ips.ForeColor = global::System.Drawing.Color.White;
            this.lbl_ips.Location = new global::System.Drawing.Point(28, 123);
            this.lbl_ips.Name = "lbl_ips";
            this.lbl_ips.Size = new global::System.Drawing.Size(111, 14);
            this.lbl_ips.TabIndex = 297;
            this.lbl_ips.Text = "设备IP：";
            this.lbl_ips.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.panel1.Controls.Add(this.lbl_top);
            this.panel1.Location = new global::System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(364, 40);
            this.panel1.TabIndex = 294;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new global::System.Drawing.Font("宋体", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_top.ForeColor = global::System.Drawing.Color.White;
            this.lbl_top.Location = new global::System.Drawing.Point(7, 12);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new global::System.Drawing.Size(37, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "提示";
            // 
            // txt_ip
            // 
            this.txt_ip.Language = null;
            this.txt_ip.Location = new System.Drawing.Point(145, 123);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(128, 26);
            this.txt_ip.SprColor = System.Drawing.Color.Black;
            this.txt_ip.TabIndex = 301;
            this.txt_ip.TbackColor = System.Drawing.Color.White;
            this.txt_ip.text = "...";
            this.txt_ip.Value = null;
            // 
            // EditDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new global::System.Drawing.Size(363, 266);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_device);
            this.Controls.Add(this.lbl_ips);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EditDevice";
            this.Text = "EditDevice";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IPTextBox txt_ip;
    }
}
