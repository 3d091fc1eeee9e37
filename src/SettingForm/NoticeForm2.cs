/*
 * Shows a borderless confirmation box with a title, a message and OK/Cancel buttons, and returns
 * the choice through DialogResult. The caller sets tip and content before showing it. The Load
 * handler copies them into the labels, reapplies localized button texts from BaseView's shared
 * resources and culture, and raises the window to the foreground. The close icon and the Cancel
 * button both yield Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Ixdenex.app.View.SimpleView;
namespace Ixdenex.app.SettingForm
{
    public class NoticeForm2 : Form
    {
        public static IntPtr GetFocus() => Lib.User32.GetFocus();
        /// <summary>
        /// Bound to SetForegroundWindow, so it brings the window to the foreground rather than
        /// setting keyboard focus.
        /// </summary>
        public static bool SetFocus(IntPtr hWnd) => Lib.User32.SetForegroundWindow(hWnd);
        public IntPtr WindowHandle;
        /// <summary>
        /// These are read only in the Load handler, so they must be set before the form is shown.
        /// </summary>
        public string content = "";
        public string tip = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.PictureBox pic_close;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_content;
        private Ixdenex.gui.UserControls.CheckedButton btn_ok;
        private Ixdenex.gui.UserControls.CheckedButton btn_cancel;

        public NoticeForm2()
        {
            InitializeComponent();
            InitEventHeader();
            // Applied again on Load, so the button texts follow any culture change made before the
            // form is shown.
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
        }

       /// <summary>
        /// 初始化多语言
       /// </summary>
       /// <param name="g_rs_man"></param>
       /// <param name="g_cul"></param>
        public void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            this.btn_ok.MyText= g_rs_man.GetString("RegisterForm_OK", g_cul);
            this.btn_cancel.MyText = g_rs_man.GetString("SceneNameForm_Cancel", g_cul);
        }
        private void InitEventHeader()
        {
            pic_close.Click += Pic_close_Click;
            pic_close.MouseEnter += Pic_close_MouseEnter;
            pic_close.MouseLeave += Pic_close_MouseLeave;
            this.btn_ok.Click += Btn_ok_Click;
            this.btn_cancel.Click += Btn_cancel_Click;
        }
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and makes ShowDialog
            // return this value.
            this.DialogResult = DialogResult.OK;
        }
        private void Pic_close_MouseLeave(object sender, EventArgs e)
        {
            // Restores the designer colour (128, 64, 64) after the hover colour set on MouseEnter.
            pic_close.BackColor = Color.FromArgb(255, 128, 64, 64);
        }

        private void Pic_close_MouseEnter(object sender, EventArgs e)
        {
            pic_close.BackColor = Color.FromArgb(255, 192, 64, 0);
        }

        private void Pic_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void NoticeForm_Load(object sender, EventArgs e)
        {
            // The designer's placeholder label texts are overwritten here, even when content or
            // tip is still empty.
            lbl_content.Text = content;
            lbl_top.Text = tip;
            WindowHandle = this.Handle;
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            // The foreground call is skipped when this window already holds focus.
            if (WindowHandle != GetFocus())
            {
                SetFocus(WindowHandle);
            }
            this.WindowState = FormWindowState.Normal;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeForm2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic_close = new System.Windows.Forms.PictureBox();
            this.lbl_top = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.lbl_content = new System.Windows.Forms.Label();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.panel1.Controls.Add(this.pic_close);
            this.panel1.Controls.Add(this.lbl_top);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 40);
            this.panel1.TabIndex = 2;
            // 
            // pic_close
            // 
            this.pic_close.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.pic_close.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.pic_close.Image = ((System.Drawing.Image)(resources.GetObject("pic_close.Image")));
            this.pic_close.ImageLocation = "";
            this.pic_close.Location = new System.Drawing.Point(332, 14);
            this.pic_close.Name = "pic_close";
            this.pic_close.Size = new System.Drawing.Size(16, 16);
            this.pic_close.TabIndex = 2;
            this.pic_close.TabStop = false;
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_top.ForeColor = System.Drawing.Color.White;
            this.lbl_top.Location = new System.Drawing.Point(3, 14);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(35, 14);
            this.lbl_top.TabIndex = 1;
            this.lbl_top.Text = "提示";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_cancel);
            this.panel2.Controls.Add(this.btn_ok);
            this.panel2.Controls.Add(this.lbl_content);
            this.panel2.Location = new System.Drawing.Point(6, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(356, 187);
            this.panel2.TabIndex = 4;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Checked = false;
            this.btn_ok.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.CheckedBackPic")));
            this.btn_ok.CheckedColor = System.Drawing.Color.Black;
            this.btn_ok.CheckFontColor = System.Drawing.Color.White;
            this.btn_ok.CheckText = null;
            this.btn_ok.ControlID = 0;
            this.btn_ok.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_ok.DefalutColor = System.Drawing.Color.Red;
            this.btn_ok.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_ok.DefalutImg")));
            this.btn_ok.DownColor = System.Drawing.Color.Red;
            this.btn_ok.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_ok.DownImg")));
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
            this.btn_ok.Location = new System.Drawing.Point(104, 140);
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
            this.btn_ok.TabIndex = 300;
            this.btn_ok.Text = "checkedButton1";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.UnCheckedBackPic")));
            this.btn_ok.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckText = null;
            this.btn_ok.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_ok.UnEnabledColors = null;
            this.btn_ok.UnEnablePic = null;
            this.btn_ok.UnEnableText = null;
            // 
            // lbl_content
            // 
            this.lbl_content.BackColor = System.Drawing.Color.Transparent;
            this.lbl_content.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbl_content.ForeColor = System.Drawing.Color.White;
            this.lbl_content.Location = new System.Drawing.Point(0, 0);
            this.lbl_content.Name = "lbl_content";
            this.lbl_content.Size = new System.Drawing.Size(356, 100);
            this.lbl_content.TabIndex = 4;
            this.lbl_content.Text = "提示";
            this.lbl_content.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btn_cancel.Location = new System.Drawing.Point(194, 140);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.MyText = "确定";
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.ShowCheckedPic = true;
            this.btn_cancel.ShowMytext = true;
            this.btn_cancel.ShowPic = true;
            this.btn_cancel.ShowRound = false;
            this.btn_cancel.ShowText = true;
            this.btn_cancel.Size = new System.Drawing.Size(66, 29);
            this.btn_cancel.StartColor = System.Drawing.Color.Black;
            this.btn_cancel.TabIndex = 301;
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
            // NoticeForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(363, 245);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NoticeForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NoticeForm";
            this.Load += new System.EventHandler(this.NoticeForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_close)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
