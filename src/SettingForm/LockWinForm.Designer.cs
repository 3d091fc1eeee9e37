namespace Ixdenex.app.SettingForm
{
    partial class LockWinForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockWinForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.lbl_notice = new System.Windows.Forms.Label();
            this.lbl_pwd = new System.Windows.Forms.Label();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.txt_oldpwd = new System.Windows.Forms.TextBox();
            this.lbl_oldpwd = new System.Windows.Forms.Label();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.panel1.Controls.Add(this.lbl_top);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 40);
            this.panel1.TabIndex = 0;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(7, 12);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(37, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "提示";
            // 
            // lbl_notice
            // 
            this.lbl_notice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_notice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_notice.ForeColor = System.Drawing.Color.Red;
            this.lbl_notice.Location = new System.Drawing.Point(10, 53);
            this.lbl_notice.Name = "lbl_notice";
            this.lbl_notice.Size = new System.Drawing.Size(341, 18);
            this.lbl_notice.TabIndex = 2;
            this.lbl_notice.Text = "提示";
            this.lbl_notice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pwd
            // 
            this.lbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_pwd.ForeColor = System.Drawing.Color.White;
            this.lbl_pwd.Location = new System.Drawing.Point(17, 119);
            this.lbl_pwd.Name = "lbl_pwd";
            this.lbl_pwd.Size = new System.Drawing.Size(111, 14);
            this.lbl_pwd.TabIndex = 3;
            this.lbl_pwd.Text = "解锁密码:";
            this.lbl_pwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(134, 116);
            this.txt_pwd.MaxLength = 4;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(124, 21);
            this.txt_pwd.TabIndex = 1;
            this.txt_pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pwd_KeyPress);
            // 
            // txt_oldpwd
            // 
            this.txt_oldpwd.Location = new System.Drawing.Point(134, 70);
            this.txt_oldpwd.MaxLength = 16;
            this.txt_oldpwd.Name = "txt_oldpwd";
            this.txt_oldpwd.Size = new System.Drawing.Size(124, 21);
            this.txt_oldpwd.TabIndex = 0;
            // 
            // lbl_oldpwd
            // 
            this.lbl_oldpwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_oldpwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_oldpwd.ForeColor = System.Drawing.Color.White;
            this.lbl_oldpwd.Location = new System.Drawing.Point(17, 73);
            this.lbl_oldpwd.Name = "lbl_oldpwd";
            this.lbl_oldpwd.Size = new System.Drawing.Size(111, 14);
            this.lbl_oldpwd.TabIndex = 6;
            this.lbl_oldpwd.Text = "原锁密码:";
            this.lbl_oldpwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Checked = false;
            this.btn_ok.CheckedBackPic = null;
            this.btn_ok.CheckedColor = System.Drawing.Color.Black;
            this.btn_ok.CheckFontColor = System.Drawing.Color.White;
            this.btn_ok.CheckText = null;
            this.btn_ok.ControlID = 0;
            this.btn_ok.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_ok.DefalutColor = System.Drawing.Color.Red;
            this.btn_ok.DefalutImg = null;
            this.btn_ok.DownColor = System.Drawing.Color.Red;
            this.btn_ok.DownImg = null;
            this.btn_ok.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_ok.EnterColor = System.Drawing.Color.Transparent;
            this.btn_ok.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.ImageLeftRightSpiltWidth = 5;
            this.btn_ok.IsAutoSpiltStretchGB = true;
            this.btn_ok.IsChangeDownColor = false;
            this.btn_ok.IsChangeImage = false;
            this.btn_ok.IsChangeMvColor = true;
            this.btn_ok.IsExternalPaint = false;
            this.btn_ok.IsSetp = false;
            this.btn_ok.IsShowDownArr = false;
            this.btn_ok.LinkControlID = 0;
            this.btn_ok.Location = new System.Drawing.Point(107, 274);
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
            this.btn_ok.UnCheckedBackPic = null;
            this.btn_ok.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckText = null;
            this.btn_ok.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_ok.UnEnabledColors = null;
            this.btn_ok.UnEnablePic = null;
            this.btn_ok.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = null;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton1.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = 0;
            this.checkedButton1.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.DefalutImg = null;
            this.checkedButton1.DownColor = System.Drawing.Color.Red;
            this.checkedButton1.DownImg = null;
            this.checkedButton1.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.checkedButton1.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeDownColor = false;
            this.checkedButton1.IsChangeImage = false;
            this.checkedButton1.IsChangeMvColor = true;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.IsShowDownArr = false;
            this.checkedButton1.LinkControlID = 0;
            this.checkedButton1.Location = new System.Drawing.Point(206, 274);
            this.checkedButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton1.MyText = "取消";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(66, 29);
            this.checkedButton1.StartColor = System.Drawing.Color.Black;
            this.checkedButton1.TabIndex = 285;
            this.checkedButton1.Text = "checkedButton1";
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = null;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton1.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Checked = false;
            this.btn_cancel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.CheckedBackPic")));
            this.btn_cancel.CheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.CheckFontColor = System.Drawing.Color.White;
            this.btn_cancel.CheckText = null;
            this.btn_cancel.ControlID = 0;
            this.btn_cancel.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.DefalutColor = System.Drawing.Color.Red;
            this.btn_cancel.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_cancel.DefalutImg")));
            this.btn_cancel.DownColor = System.Drawing.Color.Red;
            this.btn_cancel.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_cancel.DownImg")));
            this.btn_cancel.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_cancel.EnterColor = System.Drawing.Color.Transparent;
            this.btn_cancel.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_cancel.ImageLeftRightSpiltWidth = 5;
            this.btn_cancel.IsAutoSpiltStretchGB = true;
            this.btn_cancel.IsChangeDownColor = false;
            this.btn_cancel.IsChangeImage = false;
            this.btn_cancel.IsChangeMvColor = true;
            this.btn_cancel.IsExternalPaint = false;
            this.btn_cancel.IsSetp = false;
            this.btn_cancel.IsShowDownArr = false;
            this.btn_cancel.LinkControlID = 0;
            this.btn_cancel.Location = new System.Drawing.Point(198, 175);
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
            this.btn_cancel.TabIndex = 287;
            this.btn_cancel.Text = "checkedButton1";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.UnCheckedBackPic")));
            this.btn_cancel.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_cancel.UnCheckText = null;
            this.btn_cancel.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_cancel.UnEnabledColors = null;
            this.btn_cancel.UnEnablePic = null;
            this.btn_cancel.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton2.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = 0;
            this.checkedButton2.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton2.DefalutImg")));
            this.checkedButton2.DownColor = System.Drawing.Color.Red;
            this.checkedButton2.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton2.DownImg")));
            this.checkedButton2.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.checkedButton2.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeDownColor = false;
            this.checkedButton2.IsChangeImage = false;
            this.checkedButton2.IsChangeMvColor = true;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.IsShowDownArr = false;
            this.checkedButton2.LinkControlID = 0;
            this.checkedButton2.Location = new System.Drawing.Point(126, 175);
            this.checkedButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton2.MyText = "确定";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(66, 29);
            this.checkedButton2.StartColor = System.Drawing.Color.Black;
            this.checkedButton2.TabIndex = 286;
            this.checkedButton2.Text = "checkedButton1";
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton2.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // LockWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(363, 245);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_oldpwd);
            this.Controls.Add(this.lbl_oldpwd);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.lbl_pwd);
            this.Controls.Add(this.lbl_notice);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LockWinForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LockWinForm";
            this.Load += new System.EventHandler(this.LockWinForm_Load);
            this.Click += new System.EventHandler(this.LockWinForm_Click);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_notice;
        private System.Windows.Forms.Label lbl_pwd;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.TextBox txt_oldpwd;
        private System.Windows.Forms.Label lbl_oldpwd;
        private System.Windows.Forms.Label lbl_top;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton2;
    }
}
