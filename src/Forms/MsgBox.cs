/*
 * Borderless dialog with a title strip, up to four notice lines and a pair of custom OK/Cancel
 * buttons. A caller fills the texts and picks which notice lines show through InitMsgBox, then
 * shows the form. Pressing the left mouse button on either button sets DialogResult, which closes
 * the form when it was shown with ShowDialog and tells the caller which button was chosen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.Forms
{
    public class MsgBox : Form
    {


        #region 构造
        /// <summary>
        /// 构造方法
        /// </summary>
        public MsgBox()
        {
            // Must run before the handler wiring below, because the buttons are only created here
            // and would still be null.
            InitializeComponent();
            // Both buttons share one handler and react on MouseDown, so the dialog resolves when
            // the button is pressed rather than when it is released.
            btn_ok.MouseDown += new MouseEventHandler(Btn_MouseDown);
            btn_cancel.MouseDown += new MouseEventHandler(Btn_MouseDown);
        }
        #endregion

        #region 事件注册
        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Right or middle presses leave DialogResult unchanged, so the dialog stays open.
            if (e.Button == MouseButtons.Left)
            {
                // Matches by control Name; any sender other than btn_ok counts as Cancel.
                if ((sender as Control).Name == btn_ok.Name)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
        #endregion

        #region 初始化界面信息
        /// <summary>
        /// 初始化界面信息
        /// </summary>
        /// <param name="tip"></param>
        /// <param name="notice1"></param>
        /// <param name="notice2"></param>
        /// <param name="notice3"></param>
        /// <param name="notice4"></param>
        /// <param name="strOK"></param>
        /// <param name="strCancel"></param>
        /// <param name="isVisible1"></param>
        /// <param name="isVisible2"></param>
        /// <param name="isVisible3"></param>
        /// <param name="isVisible4"></param>
        public void InitMsgBox(string tip, string notice1, string notice2, string notice3, string notice4, string strOK, string strCancel, bool isVisible1, bool isVisible2, bool isVisible3, bool isVisible4)
        {
            lbl_tip.Text = tip;
            lbl_notice1.Text = notice1;
            lbl_notice2.Text = notice2;
            lbl_notice3.Text = notice3;
            lbl_notice4.Text = notice4;
            btn_ok.MyText = strOK;
            btn_cancel.MyText = strCancel;
            // Labels keep their fixed positions, so hiding one leaves a gap instead of moving the
            // lines below it up.
            lbl_notice1.Visible = isVisible1;
            lbl_notice2.Visible = isVisible2;
            lbl_notice3.Visible = isVisible3;
            lbl_notice4.Visible = isVisible4;
        } 
        #endregion                    

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">释放资源指示</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion    

        #region 自动布局
        /// <summary>
        /// The title strip is 40 high and the body starts at y=40, so 40 + 206 gives the 246-pixel
        /// client height.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgBox));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_tip = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_notice4 = new System.Windows.Forms.Label();
            this.lbl_notice3 = new System.Windows.Forms.Label();
            this.lbl_notice2 = new System.Windows.Forms.Label();
            this.lbl_notice1 = new System.Windows.Forms.Label();
            this.btn_cancel = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_ok = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.panel1.Controls.Add(this.lbl_tip);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 40);
            this.panel1.TabIndex = 1;
            // 
            // lbl_tip
            // 
            this.lbl_tip.AutoSize = true;
            this.lbl_tip.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tip.ForeColor = System.Drawing.Color.White;
            this.lbl_tip.Location = new System.Drawing.Point(7, 12);
            this.lbl_tip.Name = "lbl_tip";
            this.lbl_tip.Size = new System.Drawing.Size(37, 14);
            this.lbl_tip.TabIndex = 1;
            this.lbl_tip.Text = "设置";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.lbl_notice4);
            this.panel2.Controls.Add(this.lbl_notice3);
            this.panel2.Controls.Add(this.lbl_notice2);
            this.panel2.Controls.Add(this.lbl_notice1);
            this.panel2.Controls.Add(this.btn_cancel);
            this.panel2.Controls.Add(this.btn_ok);
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 206);
            this.panel2.TabIndex = 2;
            // 
            // lbl_notice4
            // 
            this.lbl_notice4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_notice4.ForeColor = System.Drawing.Color.White;
            this.lbl_notice4.Location = new System.Drawing.Point(64, 118);
            this.lbl_notice4.Name = "lbl_notice4";
            this.lbl_notice4.Size = new System.Drawing.Size(285, 23);
            this.lbl_notice4.TabIndex = 292;
            this.lbl_notice4.Text = "Defualt -InB(InputB)";
            // 
            // lbl_notice3
            // 
            this.lbl_notice3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_notice3.ForeColor = System.Drawing.Color.White;
            this.lbl_notice3.Location = new System.Drawing.Point(64, 85);
            this.lbl_notice3.Name = "lbl_notice3";
            this.lbl_notice3.Size = new System.Drawing.Size(218, 23);
            this.lbl_notice3.TabIndex = 291;
            this.lbl_notice3.Text = "To";
            // 
            // lbl_notice2
            // 
            this.lbl_notice2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_notice2.ForeColor = System.Drawing.Color.White;
            this.lbl_notice2.Location = new System.Drawing.Point(64, 52);
            this.lbl_notice2.Name = "lbl_notice2";
            this.lbl_notice2.Size = new System.Drawing.Size(285, 23);
            this.lbl_notice2.TabIndex = 289;
            this.lbl_notice2.Text = "Defualt -InA(InputA)";
            // 
            // lbl_notice1
            // 
            this.lbl_notice1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_notice1.ForeColor = System.Drawing.Color.White;
            this.lbl_notice1.Location = new System.Drawing.Point(64, 19);
            this.lbl_notice1.Name = "lbl_notice1";
            this.lbl_notice1.Size = new System.Drawing.Size(285, 23);
            this.lbl_notice1.TabIndex = 288;
            this.lbl_notice1.Text = "Copy all audio settings of ";
            //
            // btnCancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Checked = false;
            this.btn_cancel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.CheckedBackPic")));
            this.btn_cancel.CheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.btn_cancel.CheckText = null;
            this.btn_cancel.ControlID = ((ushort)(0));
            this.btn_cancel.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.DefalutColor = System.Drawing.Color.Red;
            this.btn_cancel.DefalutImg = global::Ixdenex.app.Properties.Resources.btn1;
            this.btn_cancel.DownColor = System.Drawing.Color.Red;
            this.btn_cancel.DownImg = global::Ixdenex.app.Properties.Resources.btn3;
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
            this.btn_cancel.Location = new System.Drawing.Point(212, 166);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.MyText = "取消";
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.ShowCheckedPic = true;
            this.btn_cancel.ShowMytext = true;
            this.btn_cancel.ShowPic = true;
            this.btn_cancel.ShowRound = false;
            this.btn_cancel.ShowText = true;
            this.btn_cancel.Size = new System.Drawing.Size(61, 30);
            this.btn_cancel.StartColor = System.Drawing.Color.Black;
            this.btn_cancel.TabIndex = 287;
            this.btn_cancel.Text = "checkedButton1";
            this.btn_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancel.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_cancel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_cancel.UnCheckedBackPic")));
            this.btn_cancel.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_cancel.UnCheckFontColor = System.Drawing.Color.White;
            this.btn_cancel.UnCheckText = null;
            this.btn_cancel.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_cancel.UnEnabledColors = null;
            this.btn_cancel.UnEnablePic = null;
            this.btn_cancel.UnEnableText = null;
            // 
            // btnOk
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Checked = false;
            this.btn_ok.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.CheckedBackPic")));
            this.btn_ok.CheckedColor = System.Drawing.Color.Black;
            this.btn_ok.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.btn_ok.CheckText = null;
            this.btn_ok.ControlID = ((ushort)(0));
            this.btn_ok.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_ok.DefalutColor = System.Drawing.Color.Red;
            this.btn_ok.DefalutImg = global::Ixdenex.app.Properties.Resources.btn1;
            this.btn_ok.DownColor = System.Drawing.Color.Red;
            this.btn_ok.DownImg = global::Ixdenex.app.Properties.Resources.btn3;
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
            this.btn_ok.Location = new System.Drawing.Point(92, 166);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.MyText = "确定";
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.ShowCheckedPic = true;
            this.btn_ok.ShowMytext = true;
            this.btn_ok.ShowPic = true;
            this.btn_ok.ShowRound = false;
            this.btn_ok.ShowText = true;
            this.btn_ok.Size = new System.Drawing.Size(61, 30);
            this.btn_ok.StartColor = System.Drawing.Color.Black;
            this.btn_ok.TabIndex = 286;
            this.btn_ok.Text = "checkedButton1";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ok.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_ok.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_ok.UnCheckedBackPic")));
            this.btn_ok.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_ok.UnCheckFontColor = System.Drawing.Color.White;
            this.btn_ok.UnCheckText = null;
            this.btn_ok.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.btn_ok.UnEnabledColors = null;
            this.btn_ok.UnEnablePic = null;
            this.btn_ok.UnEnableText = null;
            // 
            // MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 246);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MsgBox";
            this.Text = "MsgBox";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 声明变量
        private IContainer components;
        private Panel panel1;
        private Label lbl_tip;
        private Panel panel2;
        private Label lbl_notice4;
        private Label lbl_notice3;
        private Label lbl_notice2;
        private Label lbl_notice1;
        private CheckedButton btn_cancel;
        private CheckedButton btn_ok; 
        #endregion
    }
}
