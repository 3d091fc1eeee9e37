/*
 * Shows one account as a row in an account list: its name, its password masked with asterisks, and
 * its localized permission, with three small image buttons to add, edit or delete an account. The
 * caller fills username, pwd and lim_index, then calls init. A button press opens a modal
 * AccountForm prefilled with the row's data. On OK, the code checks the admin rules and serializes
 * a Protocal.UserAccountCmdData, which it sends through Protocal.SendByteData. Every child is
 * stored with its position and size as fractions of the row, and SizeChanged rescales the children
 * proportionally from those fractions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;



namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// Row control whose children are laid out proportionally and whose buttons drive account add,
    /// edit and delete requests.
    /// </summary>
    public class AccountList : CtrlBase
    {
         #region UserDefine
        #endregion

        #region Comp
        /// <summary>
        /// The three action buttons. InitCrtlLoaction fills this array, so it is null until then,
        /// and InitEventHeader relies on it being filled first.
        /// </summary>
        private PictureBox[] pictureBoxes;
        private System.ComponentModel.IContainer components;
        private Label lbl_name;
        private Label lbl_pwd;
        private Label lbl_lim;
        private PictureBox pic_btn_del;
        private PictureBox pic_btn_edit;
        private PictureBox pic_btn_add;
        #endregion   

        #region value
        /// <summary>
        /// Plain password text. It must be set before init, which writes one asterisk per
        /// character. EditAccount also needs every character to be a decimal digit.
        /// </summary>
        public string pwd;
        public string username;
        /// <summary>
        /// Permission of this row's account: 0 means admin, and any other value is shown as common.
        /// The delete and edit guards also test for 0.
        /// </summary>
        public ushort lim_index;
        enum LimiterType
        {
            Admin = 0,
            Common = 1,
        }
        /// <summary>
        /// Designer defaults that InitCrtlLoaction overwrites with the control's actual size before
        /// any rate is computed.
        /// </summary>
        private int _width = 519;
        private int _height = 40;
        /// <summary>
        /// Keyed by child control Name. Each value holds X, Y, width and height as fractions of the
        /// row's size. Add throws if two children share a Name.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        private SettingForm.NoticeForm _NoticeForm;
        #endregion
        
        #region public function
        /// <summary>
        /// The order matters. InitCrtlLoaction builds pictureBoxes and the rate table before
        /// InitEventHeader hooks the buttons and SizeChanged. That way no resize can look up a
        /// missing rate.
        /// </summary>
        public AccountList()
        {
            InitializeComponent();
            InitCrtlLoaction();
            InitEventHeader();
        }
        /// <summary>
        /// Requires username and pwd to be non-null. For example, pwd "1234" yields "****". The
        /// permission label is first set to the enum name and then replaced with localized text by
        /// ChangeLanguage.
        /// </summary>
        public void init() 
        {
            lbl_pwd.Text = string.Empty;
            lbl_name.Text = username;
            
            if (lim_index == 0)
            {
                lbl_lim.Text = LimiterType.Admin.ToString();
            }
            else
            {
                lbl_lim.Text = LimiterType.Common.ToString();
            }
            // Masks the password by appending one asterisk per character, so only its length
            // shows.
            for (int i = 0; i < pwd.Length; i++)
            {
                 lbl_pwd.Text += "*";
            }
            this.ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
        }  
        /// <summary>
        /// 根据表格大小计算比例关系
        /// 为后面可能会进行的窗口大小改变后的坐标调整做准备
        /// 存出到数据字典中，Key:控件名  Value：横坐标与纵坐标的比例，控件长宽与总长宽的比例 
        /// </summary>
        private void InitCrtlLoaction()
        {
            // The designer sizes may already be scaled by the font (AutoScaleMode.Font), so the rates use the control's own size.
            _width = Width; _height = Height;
            // Example with the designer size 519x40: pic_btn_del at X 413 gets the X rate 413/519
            // ≈ 0.796, and its 20-pixel height gets the rate 20/40 = 0.5.
            pictureBoxes = new PictureBox[] { pic_btn_del, pic_btn_edit, pic_btn_add };
            foreach (var item in this.Controls)
            {
                Control itemCtrl = item as Control;
                float[] ctrlSize = new float[]
                    {
                    ((float)itemCtrl.Location.X)/ _width,
                    ((float)itemCtrl.Location.Y)/ _height,
                     ((float)itemCtrl.Width)/ _width,
                     ((float)itemCtrl.Height)/ _height,
                    };
                keyValuePairs_Rate.Add(itemCtrl.Name, ctrlSize);
            }
        }
        /// <summary>
        /// 设置所有需要捕获触发事件的控件信号响应 
        /// </summary>
        private void InitEventHeader()
        {
            // The parent's hover handlers alone are not enough. Moving the pointer onto a child
            // raises MouseLeave on the row, so each child also forwards MouseEnter and MouseLeave
            // to keep the row black while hovered.
            this.SizeChanged += new System.EventHandler(AccountList_SizeChanged);
            this.MouseEnter += AccountList_MouseEnter;
            this.MouseLeave += AccountList_MouseLeave;
            foreach (var item in this.Controls)
            {
                Control itemCtrl = item as Control;
                itemCtrl.MouseEnter += AccountList_MouseEnter;
                itemCtrl.MouseLeave += AccountList_MouseLeave;
            }
            foreach (var item in pictureBoxes)
            {
                item.MouseEnter += new EventHandler(Pic_btn_MouseEnter);
                item.MouseLeave += new EventHandler(Pic_btn_MouseLeave);
                item.MouseDown += new MouseEventHandler(Pic_btn_MouseDown);
            }
        }
        /// <summary>
        /// Convert.ToInt32(float) rounds to the nearest integer, with ties going to the even value:
        /// 412.5 becomes 412 and 413.5 becomes 414.
        /// </summary>
        public int GetInt(float _value)
        {
            return Convert.ToInt32(_value);
        }
        #endregion

        #region PrivateFunction

        /// 三个小按钮触发的事件鼠标按下事件
        /// 触发的事件 为添加 编辑 删除 响应的事件界面和事件
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pic_btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Publishes this row's Tag for other code through the static CtrlBase.AccountTag. Tag
            // must be non-null here.
            CtrlBase.AccountTag = this.Tag.ToString();
            PictureBox input = sender as PictureBox;
            AccountForm accountForm = new AccountForm();
            accountForm.StartPosition = FormStartPosition.Manual;
            // Centers the dialog horizontally over MainForm and places its top edge at MainForm's
            // vertical middle.
            accountForm.Location = new System.Drawing.Point(MainForm.startX + (MainForm._Width - accountForm.Width) / 2, MainForm.startY + MainForm._Height / 2);
            accountForm.oldname = this.username;
            accountForm.oldpwd = this.pwd;
            // The old name's length is taken in characters. EditAccount ASCII-encodes the name,
            // which gives one byte per character.
            accountForm.oldnamelength = (ushort)this.username.Length;
            accountForm.old_lim = this.lim_index;
            if (input.Name.Equals(this.pic_btn_add.Name))
            {
                accountForm.editTyep = AccountForm.EditTyep.add;
            }
            else if (input.Name.Equals(this.pic_btn_del.Name))
            {
                accountForm.editTyep = AccountForm.EditTyep.del;
            }
            else if (input.Name.Equals(this.pic_btn_edit.Name))
            {
                accountForm.editTyep = AccountForm.EditTyep.edit;
            }
            // Cancel or close stops here, so nothing is sent. After OK, the row background is
            // reset to transparent.
            if (accountForm.ShowDialog() != DialogResult.OK) { return; }
            AccountList_MouseLeave(sender, null);

            if (input.Name.Equals(this.pic_btn_add.Name))
            {
                // Alter type 0 is add, 1 is delete and 2 is edit; EditAccount copies the value
                // into the command unchanged.
                this.EditAccount(0, accountForm.oldnamelength,accountForm.newnamelength, accountForm.limiter, accountForm.pwd, accountForm.oldname, accountForm.newname);
            }
            else if (input.Name.Equals(this.pic_btn_del.Name))
            {
                // Refuses to delete an admin row while Admin_Count is 1 or less, so at least one
                // administrator remains.
                if (BaseConfigView.Admin_Count <= 1 && this.lim_index == 0)
                {
                    CtrlBase.ShowNotice("DelAccount", "Mod_Error2");
                    return;
                }
                // Refuses to delete the account that is currently logged in, comparing
                // SecurityView.curr_account with the dialog's old name.
                if (SecurityView.curr_account == accountForm.oldname)
                {
                    CtrlBase.ShowNotice("DelAccount", "Del_Error");
                    return;
                }
                this.EditAccount(1, accountForm.oldnamelength, accountForm.newnamelength, accountForm.limiter, accountForm.pwd, accountForm.oldname, accountForm.newname);
            }
            else if (input.Name.Equals(this.pic_btn_edit.Name))
            {
                // Refuses to demote the last administrator: an admin row may not be given a
                // non-zero permission while Admin_Count is 1 or less.
                if (BaseConfigView.Admin_Count <= 1 && this.lim_index == 0 && accountForm.limiter != 0)
                {
                    CtrlBase.ShowNotice("ModAccount", "Mod_Error2");
                    return;
                }
                this.EditAccount(2, accountForm.oldnamelength, accountForm.newnamelength, accountForm.limiter, accountForm.pwd, accountForm.oldname, accountForm.newname);
            }
        }
        /// <summary>
        /// Builds the account command and sends it. Index_ID is fixed at 2 and SetState at 0. Name
        /// lengths come from the caller, not from the encoded arrays.
        /// </summary>
        private void EditAccount(ushort alterType, ushort oldnamelength, ushort newnamelength, ushort limiter, string pwd, string oldname, string newname) 
        {
            byte[] _byte;
            Protocal.UserAccountCmdData userAccount = new Protocal.UserAccountCmdData();
            userAccount.Index_ID = 2;
            userAccount.SetState = (ushort)0;
            userAccount.AlterType = (ushort)alterType;
            userAccount.OldUserNameLen = (ushort)oldnamelength;
            userAccount.NewUserNameLen = (ushort)newnamelength;
            userAccount.UserPermission = (ushort)limiter;
            userAccount.password = new byte[pwd.Length];
            for (int i = 0; i < pwd.Length; i++)
            {
                // Each password character becomes one byte holding its digit value, so "1234"
                // becomes {1,2,3,4}. A non-digit character makes Int32.Parse throw
                // FormatException, and nothing is sent.
                userAccount.password[i] = (byte)Int32.Parse(pwd.Substring(i, 1));
            }
            // ASCII encoding turns any non-ASCII character into '?', one byte per character.
            userAccount.OldUserAccountName = System.Text.Encoding.ASCII.GetBytes(oldname);
            userAccount.NewUserAccountName = System.Text.Encoding.ASCII.GetBytes(newname);
            _byte = userAccount.ToBytes();
            // Sends the serialized command with code 11.
            Protocal.SendByteData(11, _byte);

        }
        /// <summary>
        /// Restores the normal image variant (suffix 1) of whichever button the pointer left,
        /// chosen by comparing control Names.
        /// </summary>
        private void Pic_btn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox input = sender as PictureBox;
            if (input.Name.Equals(this.pic_btn_add.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Add1;
            }
            else if (input.Name.Equals(this.pic_btn_edit.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Eidt1;
            }
            else if (input.Name.Equals(this.pic_btn_del.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Del1;
            }
        }

        /// <summary>
        /// Switches the hovered button to its highlighted image variant (suffix 2).
        /// </summary>
        private void Pic_btn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox input = sender as PictureBox;
            if (input.Name.Equals(this.pic_btn_add.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Add2;
            }
            else if (input.Name.Equals(this.pic_btn_edit.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Eidt2;
            }
            else if (input.Name.Equals(this.pic_btn_del.Name))
            {
                input.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Del2;
            }
        }
        private void AccountList_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Black;
        }

        private void AccountList_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// 根据实时窗口大小调整控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccountList_SizeChanged(object sender, EventArgs e)
        {
            foreach (var item in this.Controls)
            {
                Control itemCtrl = item as Control;
                // Throws KeyNotFoundException for any child added after construction, since only
                // children present in InitCrtlLoaction have rates.
                float[] rate = keyValuePairs_Rate[itemCtrl.Name];
                itemCtrl.Location = new System.Drawing.Point(GetInt((this.Width * rate[0])), GetInt((this.Height * rate[1])));
                int Width = GetInt((this.Width * rate[2]));
                int Height = GetInt((this.Height * rate[3]));
                // Buttons stay square at the smaller side. For example, resizing to 1038x40 gives
                // 40 wide and 20 high, so the button becomes 20x20.
                if (itemCtrl is PictureBox)
                {
                    itemCtrl.Width = Math.Min(Width, Height);
                    itemCtrl.Height = Math.Min(Width, Height);
                }
                else
                {
                    itemCtrl.Width = Width;
                    itemCtrl.Height = Height;
                }
                // Labels get the shared BaseView.TextFont, but only once they have a positive
                // size.
                if (itemCtrl is Label && itemCtrl.Width > 0 && itemCtrl.Height > 0)
                {
                    itemCtrl.Font = BaseView.TextFont;
                }
            }
        }
        /// <summary>
        /// 根据权限  屏蔽部分控件
        /// </summary>
        public void EditLimiter()
        {
            // Admins (_limitIndex 0) get all three buttons. Other users keep only edit enabled.
            // Reading Handle creates the window handle if it does not exist yet.
            if (SecurityView._limitIndex == 0)
            {
                //管理员
                CtrlBase.EnableWindow(pic_btn_add.Handle, true);
                CtrlBase.EnableWindow(pic_btn_edit.Handle, true);
                CtrlBase.EnableWindow(pic_btn_del.Handle, true);
            }

            else
            {
                //非管理员
                CtrlBase.EnableWindow(pic_btn_add.Handle, false);
                CtrlBase.EnableWindow(pic_btn_edit.Handle, true);
                CtrlBase.EnableWindow(pic_btn_del.Handle, false);
            }

        }
        /// <summary>
        /// Picks the resource key "admin" for lim_index 0 and "common" otherwise, and looks it up
        /// in the given culture.
        /// </summary>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            if (lim_index == 0)
            {
                this.lbl_lim.Text = g_rs_man.GetString("admin", g_cul);
            }
            else
            {
                this.lbl_lim.Text = g_rs_man.GetString("common", g_cul);
            }
        }
        #endregion

        #region Component
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 519x40 row: three 129-wide label columns at X 0, 129 and 258, and
        /// 20x20 buttons at X 413, 446 and 481. InitCrtlLoaction later turns these into rates.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_name = new Label();
            this.lbl_pwd = new Label();
            this.lbl_lim = new Label();
            this.pic_btn_del = new PictureBox();
            this.pic_btn_edit = new PictureBox();
            this.pic_btn_add = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_add)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(0, 6);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(129, 28);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "Admin";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_pwd
            // 
            this.lbl_pwd.ForeColor = System.Drawing.Color.White;
            this.lbl_pwd.Location = new System.Drawing.Point(129, 6);
            this.lbl_pwd.Name = "lbl_pwd";
            this.lbl_pwd.Size = new System.Drawing.Size(129, 28);
            this.lbl_pwd.TabIndex = 1;
            this.lbl_pwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_lim
            // 
            this.lbl_lim.ForeColor = System.Drawing.Color.White;
            this.lbl_lim.Location = new System.Drawing.Point(258, 6);
            this.lbl_lim.Name = "lbl_lim";
            this.lbl_lim.Size = new System.Drawing.Size(129, 28);
            this.lbl_lim.TabIndex = 2;
            this.lbl_lim.Text = "Admin";
            this.lbl_lim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_btn_del
            // 
            this.pic_btn_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Del1;
            this.pic_btn_del.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_btn_del.Location = new System.Drawing.Point(413, 10);
            this.pic_btn_del.Name = "pic_btn_del";
            this.pic_btn_del.Size = new System.Drawing.Size(20, 20);
            this.pic_btn_del.TabIndex = 3;
            this.pic_btn_del.TabStop = false;
            // 
            // pic_btn_edit
            // 
            this.pic_btn_edit.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Eidt1;
            this.pic_btn_edit.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_btn_edit.Location = new System.Drawing.Point(446, 10);
            this.pic_btn_edit.Name = "pic_btn_edit";
            this.pic_btn_edit.Size = new System.Drawing.Size(20, 20);
            this.pic_btn_edit.TabIndex = 4;
            this.pic_btn_edit.TabStop = false;
            // 
            // pic_btn_add
            // 
            this.pic_btn_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.A_Add1;
            this.pic_btn_add.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_btn_add.Location = new System.Drawing.Point(481, 10);
            this.pic_btn_add.Name = "pic_btn_add";
            this.pic_btn_add.Size = new System.Drawing.Size(20, 20);
            this.pic_btn_add.TabIndex = 5;
            this.pic_btn_add.TabStop = false;
            // 
            // AccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pic_btn_add);
            this.Controls.Add(this.pic_btn_edit);
            this.Controls.Add(this.pic_btn_del);
            this.Controls.Add(this.lbl_lim);
            this.Controls.Add(this.lbl_pwd);
            this.Controls.Add(this.lbl_name);
            this.Name = "AccountList";
            this.Size = new System.Drawing.Size(519, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_add)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
