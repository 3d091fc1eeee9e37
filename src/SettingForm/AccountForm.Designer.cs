namespace Ixdenex.app.SettingForm
{
    partial class AccountForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_top = new System.Windows.Forms.Label();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_account = new System.Windows.Forms.Label();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.lbl_pwd = new System.Windows.Forms.Label();
            this.lbl_limiter = new System.Windows.Forms.Label();
            this.cbox_limiter = new System.Windows.Forms.ComboBox();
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
            this.lbl_top.Size = new System.Drawing.Size(37, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "提示";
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
            this.btn_cancel.Location = new System.Drawing.Point(205, 212);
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
            this.btn_cancel.TabIndex = 293;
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
            this.btn_ok.Location = new System.Drawing.Point(120, 212);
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
            this.btn_ok.TabIndex = 292;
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
            this.txt_name.Location = new System.Drawing.Point(133, 64);
            this.txt_name.MaxLength = 16;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(124, 21);
            this.txt_name.TabIndex = 288;
            // 
            // lbl_account
            // 
            this.lbl_account.BackColor = System.Drawing.Color.Transparent;
            this.lbl_account.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_account.ForeColor = System.Drawing.Color.White;
            this.lbl_account.Location = new System.Drawing.Point(16, 64);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Size = new System.Drawing.Size(111, 14);
            this.lbl_account.TabIndex = 291;
            this.lbl_account.Text = "账户:";
            this.lbl_account.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(133, 111);
            this.txt_pwd.MaxLength = 4;
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(124, 21);
            this.txt_pwd.TabIndex = 289;
            // 
            // lbl_pwd
            // 
            this.lbl_pwd.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pwd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_pwd.ForeColor = System.Drawing.Color.White;
            this.lbl_pwd.Location = new System.Drawing.Point(16, 111);
            this.lbl_pwd.Name = "lbl_pwd";
            this.lbl_pwd.Size = new System.Drawing.Size(111, 14);
            this.lbl_pwd.TabIndex = 290;
            this.lbl_pwd.Text = "密码:";
            this.lbl_pwd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_limiter
            // 
            this.lbl_limiter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_limiter.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_limiter.ForeColor = System.Drawing.Color.White;
            this.lbl_limiter.Location = new System.Drawing.Point(16, 158);
            this.lbl_limiter.Name = "lbl_limiter";
            this.lbl_limiter.Size = new System.Drawing.Size(111, 14);
            this.lbl_limiter.TabIndex = 294;
            this.lbl_limiter.Text = "权限:";
            this.lbl_limiter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbox_limiter
            // 
            this.cbox_limiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_limiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbox_limiter.FormattingEnabled = true;
            this.cbox_limiter.Location = new System.Drawing.Point(133, 158);
            this.cbox_limiter.Name = "cbox_limiter";
            this.cbox_limiter.Size = new System.Drawing.Size(125, 20);
            this.cbox_limiter.TabIndex = 295;
            // 
            // AccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(363, 266);
            this.Controls.Add(this.cbox_limiter);
            this.Controls.Add(this.lbl_limiter);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_account);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.lbl_pwd);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccountForm";
            this.Text = "AccountForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_top;
        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_account;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.Label lbl_pwd;
        private System.Windows.Forms.Label lbl_limiter;
        private System.Windows.Forms.ComboBox cbox_limiter;
    }
}
