/*
 * Modal dialog for adding, editing or deleting one account. Before showing it, the caller sets
 * editTyep and the old values (oldname, oldpwd, old_lim). On Load, init copies those values into
 * the inputs, localizes the labels, rebuilds the permission list and selects old_lim. Clicking OK
 * reads the inputs into newname, pwd and limiter, checks them for the current mode, and either
 * sets DialogResult to OK or shows a notice and leaves the dialog open.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Ixdenex.gui;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    public partial class AccountForm : Form
    {
        #region 构造
        /// <summary>
        /// newnamelength is set from the trimmed name on OK. oldnamelength is set in init only for
        /// edit and delete.
        /// </summary>
        public ushort oldnamelength, newnamelength;
        public ushort limiter;
        /// <summary>
        /// For edit and delete, oldname must be non-null before Load, because init reads
        /// oldname.Length.
        /// </summary>
        public string pwd, oldname, newname, oldpwd;
        public ushort old_lim;
        /// <summary>
        /// new EditTyep() is the zero value, so the mode defaults to add unless the caller changes
        /// it.
        /// </summary>
        public EditTyep editTyep = new EditTyep();


        public enum EditTyep
        {
            add = 0,
            del = 1,
            edit = 2
        }

        NoticeForm _NoticeForm = null;

        public AccountForm()
        {
            InitializeComponent();
            this.btn_ok.Click += new EventHandler(Btn_ok_Click);
            this.btn_cancel.Click += new EventHandler(Btn_cancel_Click);
            this.Load += new EventHandler(AccountForm_Load);
            this.txt_pwd.KeyPress += new KeyPressEventHandler(Txt_pwd_KeyPress);
            this.txt_name.KeyPress += new KeyPressEventHandler(Txt_name_KeyPress);
        }

        private void Txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The IME is switched off before each character is filtered.
            this.txt_name.ImeMode = ImeMode.Off;
            // Only ASCII letters, digits, hyphen and backspace (char 8) pass; setting Handled to
            // true drops any other key.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z')) || e.KeyChar == 8 || e.KeyChar == '-')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void Txt_pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat2(sender, e);
        }

        private void GetNumberFormat2(object sender, KeyPressEventArgs e)
        {
            // Char.IsDigit also accepts non-ASCII Unicode decimal digits, not just '0' to '9'.
            if (!((e.KeyChar == 8) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion

        private void AccountForm_Load(object sender, EventArgs e)
        {
            init();
        }
        //取消
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        //确定
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            this.newname = this.txt_name.Text.Trim();
            this.pwd = this.txt_pwd.Text.Trim();
            // Item index 0 is the "admin" entry and index 1 is "common", as added in
            // ChangeLanguage.
            this.limiter = (ushort)this.cbox_limiter.SelectedIndex;
            this.newnamelength = (ushort)this.txt_name.Text.Trim().Length;
            // With MaxLength 4 on txt_pwd, this check effectively requires exactly four
            // characters. For example, "123" is rejected and "1234" passes.
            if (this.pwd.Length < 4)
            {
                // btn_ok is unchecked before the notice so it does not stay in its checked look
                // while the dialog remains open.
                if (btn_ok.Checked)
                {
                    this.btn_ok.Checked = false;
                }
                if (this.editTyep == EditTyep.add)
                {
                    CtrlBase.ShowNotice("AddAccount", "LockWin_notice1");
                    return;
                }
                CtrlBase.ShowNotice("ModAccount", "LockWin_notice1");
                return;
            }
            switch (this.editTyep)
            {
                case EditTyep.add:
                    {
                        // An add is refused when the new name equals oldname, which the caller
                        // supplies.
                        if (this.oldname == this.newname)
                        {
                            if (btn_ok.Checked)
                            {
                                this.btn_ok.Checked = false;
                            }
                            CtrlBase.ShowNotice("AddAccount", "MainForm_AddRepeatUserFailed");
                            return;
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    break;
                case EditTyep.edit:
                    {
                        // An edit is refused only when name, permission and password are all
                        // unchanged. Changing any one of them is enough to pass.
                        if (this.oldname == this.newname && limiter == old_lim && oldpwd == pwd)
                        {
                            if (btn_ok.Checked)
                            {
                                this.btn_ok.Checked = false;
                            }
                            CtrlBase.ShowNotice("ModAccount", "Mod_Error");
                            return;
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    break;
                case EditTyep.del:
                    {
                        // The signed-in account, SecurityView.curr_account, cannot be deleted.
                        // Setting DialogResult to Cancel closes a modal dialog, and the notice is
                        // shown after that.
                        if (SecurityView.curr_account == this.newname)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            CtrlBase.ShowNotice("DelAccount", "Del_Error");
                            return;
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    break;
            }
        }
        #region 初始，语言
        private void init()
        {
            if (this.editTyep != EditTyep.add)
            {
                this.txt_name.Text = this.oldname;
                this.oldnamelength = (ushort)this.oldname.Length;
                this.txt_pwd.Text = this.oldpwd;
                if (this.editTyep == EditTyep.del)
                {
                    // In delete mode all three inputs are disabled, so the user can only confirm
                    // or cancel.
                    CtrlBase.EnableWindow(this.txt_name.Handle, false);
                    CtrlBase.EnableWindow(this.txt_pwd.Handle, false);
                    CtrlBase.EnableWindow(this.cbox_limiter.Handle, false);
                }
            }
            // ChangeLanguage clears and refills cbox_limiter. SelectedIndex must therefore be set
            // afterwards, and old_lim must be 0 or 1, or the setter throws.
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            this.cbox_limiter.SelectedIndex = old_lim;
        }

        public void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            // Only the title depends on the mode. All other labels and the two permission items
            // are rebuilt on every call.
            if (this.editTyep == EditTyep.add)
            {
                this.lbl_top.Text = g_rs_man.GetString("AddAccount", g_cul);
            }
            else if (this.editTyep == EditTyep.del)
            {
                this.lbl_top.Text = g_rs_man.GetString("DelAccount", g_cul);
            }
            else if (this.editTyep == EditTyep.edit)
            {
                this.lbl_top.Text = g_rs_man.GetString("ModAccount", g_cul);
            }
            this.lbl_account.Text = g_rs_man.GetString("login_account", g_cul) + ":";
            this.lbl_limiter.Text = g_rs_man.GetString("Permissions", g_cul) + ":";
            this.lbl_pwd.Text = g_rs_man.GetString("UserForm_Pwd", g_cul) + ":";
            this.btn_ok.MyText = g_rs_man.GetString("RegisterForm_OK", g_cul);
            this.btn_cancel.MyText = g_rs_man.GetString("SceneNameForm_Cancel", g_cul);
            this.cbox_limiter.Items.Clear();
            this.cbox_limiter.Items.Add(g_rs_man.GetString("admin", g_cul));
            this.cbox_limiter.Items.Add(g_rs_man.GetString("common", g_cul));
        }
        #endregion
    }
}
