/*
 * Runs a borderless dialog that collects a four-digit password and, in the unlock and
 * edit-password modes, a second upper entry (txt_oldpwd), then reports the outcome through
 * DialogResult and the public pwd/oldpwd fields. The caller sets lockstyle to one of the lockType
 * names before the form loads. On load the form chooses which inputs are visible and sets the
 * header text. The confirm button (checkedButton2) and Enter in the password box both run the same
 * check, which sets DialogResult; the cancel button (btn_cancel) sets Cancel.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Ixdenex.app.SettingForm
{
    public partial class LockWinForm : Form
    {
        #region 进入出现动画

        /// <summary>
        /// Win32 AnimateWindow plays a show or hide animation on a window handle over dwTime
        /// milliseconds, using a combination of the AW_ flags below.
        /// </summary>
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, Int32 dwTime, Int32 dwFlags);
        private const Int32 AW_HOR_POSITIVE = 0x00000001;
        private const Int32 AW_HOR_NEGATIVE = 0x00000002;
        private const Int32 AW_VER_POSITIVE = 0x00000004;
        private const Int32 AW_VER_NEGATIVE = 0x00000008;
        private const Int32 AW_CENTER = 0x00000010;
        private const Int32 AW_HIDE = 0x00010000;
        private const Int32 AW_ACTIVE = 0x00020000;
        private const Int32 AW_SLIDE = 0x00040000;
        private const Int32 AW_BLEND = 0x00080000;

        #endregion

        /// <summary>
        /// Modes are matched by name: lockstyle is compared with each member's ToString(), so it
        /// must hold exactly "islock", "unlock" or "editpwd".
        /// </summary>
        public enum lockType
        {
            islock,
            unlock,
            editpwd
        }

        public string StrTitel = "提示";
        public string StrContent = "";
        /// <summary>
        /// pwd and oldpwd are filled with the trimmed box contents on every confirm, including ones
        /// that fail, for the caller to read afterwards.
        /// </summary>
        public string pwd = "";
        public string oldpwd = "";
        /// <summary>
        /// Stays "" unless the caller sets it, and then no mode matches.
        /// </summary>
        public string lockstyle = "";
        public bool isLockShow = false;
        public LockWinForm()
        {
            InitializeComponent();
            this.checkedButton2.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_cancel.Click+=new EventHandler(checkedButton1_Click);
            // lockstyle is still at its initial value here, so the header gets the "Unlock" text;
            // Load runs this again once the caller has set the mode.
            ChangeLange();
        }

        private void ChangeLange()
        {
            this.lbl_notice.Text = View.SimpleView.BaseView.g_rs_man.GetString("LockWin_notice1", View.SimpleView.BaseView.g_cul);
            this.checkedButton2.MyText = View.SimpleView.BaseView.g_rs_man.GetString("LockWin_OK", View.SimpleView.BaseView.g_cul);
            this.btn_cancel.MyText = View.SimpleView.BaseView.g_rs_man.GetString("LockWin_Cancel", View.SimpleView.BaseView.g_cul);
            this.lbl_oldpwd.Text = View.SimpleView.BaseView.g_rs_man.GetString("login_account", View.SimpleView.BaseView.g_cul);
            this.lbl_pwd.Text = View.SimpleView.BaseView.g_rs_man.GetString("UserForm_Pwd", View.SimpleView.BaseView.g_cul);

            if (lockstyle == LockWinForm.lockType.editpwd.ToString())
            {
                this.lbl_top.Text = View.SimpleView.BaseView.g_rs_man.GetString("StpView_EditPwd", View.SimpleView.BaseView.g_cul);
            }
            else
            {
                this.lbl_top.Text = View.SimpleView.BaseView.g_rs_man.GetString("Unlock", View.SimpleView.BaseView.g_cul);
            }
        }
        /// <summary>
        /// Sets visibility first, then the texts, so the header reflects the lockstyle the caller
        /// set after construction.
        /// </summary>
        private void LockWinForm_Load(object sender, EventArgs e)
        {
            InitLockWinForm();
            ChangeLange();
        }
        private void LockWinForm_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// islock shows only the password row; unlock and editpwd also show the upper row. The
        /// notice label is hidden in all three. An unmatched lockstyle leaves the designer
        /// visibility unchanged.
        /// </summary>
        private void InitLockWinForm()
        {
            if (lockstyle == LockWinForm.lockType.islock.ToString())
            {
                InitCtrl(false, false, false, true, true, true);
            }
            else if (lockstyle == LockWinForm.lockType.unlock.ToString())
            {
                this.InitCtrl(false, true, true, true, true, true);
            }
            else if (lockstyle == LockWinForm.lockType.editpwd.ToString())
            {
                this.InitCtrl(false, true, true, true, true, true);
            }
        }

        public void InitCtrl(bool noticecontent, bool lbloldpwd, bool txtoldpwd, bool lblpwd, bool txtpwd, bool btn)
        {
            this.lbl_notice.Visible = noticecontent;
            this.lbl_oldpwd.Visible = lbloldpwd;
            this.txt_oldpwd.Visible = txtoldpwd;
            this.lbl_pwd.Visible = lblpwd;
            this.txt_pwd.Visible = txtpwd;
            this.btn_ok.Visible = btn;
        }


        /// <summary>
        /// Failures set Cancel and show a resource-keyed notice; a form shown with ShowDialog
        /// closes on any DialogResult other than None, so a failed confirm also ends the dialog.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
           
            this.oldpwd = this.txt_oldpwd.Text.Trim();
            this.pwd = this.txt_pwd.Text.Trim();

            // Every mode except islock, including an unmatched one, needs a non-blank upper entry.
            if (lockstyle != LockWinForm.lockType.islock.ToString() && string.IsNullOrEmpty(this.oldpwd))
            {
                this.DialogResult = DialogResult.Cancel;
                Ixdenex.app.UserControls.CtrlBase.ShowNotice("Unlock", "LoginForm_UserOrPwdNull");
                return;
            }

            if (!(lockstyle == LockWinForm.lockType.islock.ToString()))
            {
                if (lockstyle == LockWinForm.lockType.unlock.ToString())
                {
                    // The length check uses the untrimmed Text, not the trimmed pwd.
                    if (this.txt_pwd.Text.Length != 4)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        Ixdenex.app.UserControls.CtrlBase.ShowNotice("Unlock", "LockWin_notice1");
                        return;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else if (this.txt_pwd.Text.Length != 4)
            {
                this.DialogResult = DialogResult.Cancel;
                Ixdenex.app.UserControls.CtrlBase.ShowNotice("Unlock", "LockWin_notice1");
                return;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            // For editpwd the checks above set nothing, so this block alone decides: old "1234"
            // with new "567" gives Cancel, and "1234" with "5678" gives OK.
            if (lockstyle == LockWinForm.lockType.editpwd.ToString())
            {
                if (this.txt_pwd.Text.Length != 4 || this.txt_oldpwd.Text.Length != 4)
                {
                    this.DialogResult = DialogResult.Cancel;
                    Ixdenex.app.UserControls.CtrlBase.ShowNotice("StpView_EditPwd", "LockWin_notice1");
                    return;
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void txt_pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace (8) through; other keys are swallowed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                // Enter (13) confirms; passing null is fine because btn_OK_Click never reads its
                // arguments.
                if (e.KeyChar == 13)
                    this.btn_OK_Click(null, null);
            }
        }

        private void txt_oldpwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        
        /// <summary>
        /// Wired to btn_cancel in the constructor.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }


        

        
    }
}
