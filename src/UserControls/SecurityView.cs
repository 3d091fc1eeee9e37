/*
 * Shows the device's user accounts as a vertical list of AccountList rows under a four-column
 * header, and keeps every child control proportional to the view's size. Device events drive the
 * list. Account-list replies add rows: every account when _limitIndex is 0, otherwise only
 * curr_account. Account-edit replies add, edit or delete the row tagged CtrlBase.AccountTag. A bad
 * heartbeat, a device switch or a scene reload clears the list. Each control's layout lives as
 * four ratios in keyValuePairs_Rate, keyed by control name, and SecurityView_SizeChanged reapplies
 * them, so every control must have an entry before the next relayout. Rows are stacked with startY
 * and named with index, and both reset when the list is cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.UserControls
{
    public class SecurityView : CtrlBase

        {
            /// <summary>
            /// Name of the logged-in account; when _limitIndex is non-zero, only the listed account
            /// whose name equals this string gets a row.
            /// </summary>
            public static string curr_account = "";

            /// <summary>
            /// Overwritten by each connect reply's UserPermission; 0 lists every account, and any
            /// other value lists only curr_account.
            /// </summary>
            public static ushort _limitIndex = 10;//显示多少用户（权限）


            /// <summary>
            /// Per control name: X/parentWidth, Y/parentHeight, Width/parentWidth,
            /// Height/parentHeight. Top-level controls are relative to this view, and their
            /// children to their own parent. Names must be unique because Add throws on a duplicate
            /// key.
            /// </summary>
            private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();

            private int _width = 685, _height = 263;

            public static EventHandler EventHandler_LoadScene;
            public static EventHandler HeartPack_TimeOut;

            private Ixdenex.app.SettingForm.NoticeForm _NoticeForm;


            public SecurityView()
            {
                InitializeComponent();
                InitCrtlLoaction();
                InitEventHeader();
                ChangeLanguage(Ixdenex.app.View.SimpleView.BaseView.g_rs_man, Ixdenex.app.View.SimpleView.BaseView.g_cul);
            }

            /// <summary>
            /// Must run after InitializeComponent and before SizeChanged is hooked, because the
            /// resize handler looks up every control by name. Example: pnl_title at X 83 in the
            /// 685-wide view stores 83/685 ≈ 0.121. Only two levels are recorded, and rows added to
            /// pnl_list later get their entries in AddAccount.
            /// </summary>
            private void InitCrtlLoaction()
            {
                // The designer sizes may already be scaled by the font (AutoScaleMode.Font), so the rates use the control's own size.
                _width = Width; _height = Height;
                float[] value = null;

                foreach (Control control in Controls)
                {
                    Control ctr = control as Control;
                    value = new float[] { (float)ctr.Location.X / _width, ctr.Location.Y / (float)_height, ctr.Width / (float)_width, ctr.Height / (float)_height };

                    keyValuePairs_Rate.Add(ctr.Name, value);


                    foreach (Control c in ctr.Controls)
                    {
                        Control c1 = c as Control;

                        value = new float[] { (float)c1.Location.X / ctr.Width, (float)c1.Location.Y / (float)ctr.Height, c1.Width / (float)ctr.Width, c1.Height / (float)ctr.Height };
                        keyValuePairs_Rate.Add(c1.Name, value);
                    }


                }
            }



            /// <summary>
            /// The handlers go on static events, so this instance stays referenced by them and
            /// keeps receiving device events for as long as they are attached.
            /// </summary>
            private void InitEventHeader()
            {
                this.SizeChanged += SecurityView_SizeChanged;

                DevManager.AccountListEvent += DevManager_AccountListEvent;
                DevManager.AccountEditEvent += DevManager_AccountEditEvent;
                DevManager.HeartPackEvent += DevManager_HeartPackEvent;
                HeartPack_TimeOut += EventHandler_HeartPack_TimeOut;

                Ixdenex.app.UserControls.DeviceMode.EventHandler_Click_CurrDev += EventHandler_Click_CurrDev;
                Ixdenex.bas.Manager.DevManager.ConnectEvent += DevManager_ConnectEvent;

                EventHandler_LoadScene += LoadScene_Process;
            }



            /// <summary>
            /// Account names already received in the current listing, with their password digits;
            /// it drops repeated list replies and is emptied by ClearData.
            /// </summary>
            private Dictionary<string, string> UserList = new Dictionary<string, string>();
            private void LoadScene_Process(object sender, EventArgs e)
            {
                //在断开连接，加载主场景后，清理账户列表
                ClearData();

            }



            /// <summary>
            /// Only updates _limitIndex; rows already shown are not refiltered, so the new level
            /// applies to list replies that arrive afterwards.
            /// </summary>
            private void DevManager_ConnectEvent(object sender, USBEventArgs e)
            {
                DeviceInfoCmdData msg = (DeviceInfoCmdData)(DataPack.ToStruct(e.USBMsg.Payload, typeof(DeviceInfoCmdData)));
                msg.ParesStruct(e.USBMsg.Payload);
                _limitIndex = msg.UserPermission;

            }

            private void EventHandler_HeartPack_TimeOut(object sender, EventArgs e)
            {
                ClearData();

            }

            private void EventHandler_Click_CurrDev(object sender, EventArgs e)
            {
                ClearData();
            }

            /// <summary>
            /// 0 enables input on the list panel and any other value disables it, acting on the
            /// panel's window handle.
            /// </summary>
            public void initUserPermission(int lim_flag)
            {
                if (lim_flag == 0)
                {
                    EnableWindow(pnl_list.Handle, true);
                }
                else
                {
                    EnableWindow(pnl_list.Handle, false);
                }
            }

            /// <summary>
            /// The device state arrives as the sender rather than in the event args; any state
            /// other than normal empties the list.
            /// </summary>
            private void DevManager_HeartPackEvent(object sender, USBEventArgs e)
            {
                DevStateCmdData msg = (DevStateCmdData)sender;

                if (msg.State != ConstInfo.DevState.DevStateNormal)
                {
                    ClearData();
                }
            }

            /// <summary>
            /// Rate entries are removed first, while the rows and their names still exist.
            /// Disposing a control takes it out of its parent's Controls, so the loop on index 0
            /// ends once the panel is empty. startY and index are reset so the next row starts at
            /// the top as Account0. UserList is cleared so a new listing does not drop accounts as
            /// duplicates.
            /// </summary>
            private void ClearData()
            {
                for (int i = 0; i < pnl_list.Controls.Count; i++)
                {
                    if (keyValuePairs_Rate.ContainsKey(pnl_list.Controls[i].Name))
                    {
                        keyValuePairs_Rate.Remove(pnl_list.Controls[i].Name);
                    }
                }

                while (this.pnl_list.Controls.Count > 0)
                {
                    this.pnl_list.Controls[0].Dispose();
                }
                this.pnl_list.Controls.Clear();
                startY = 0;
                index = 0;

                UserList.Clear();
            }

 





            /// <summary>
            /// The name is decoded with the system default encoding, and the password is built by
            /// concatenating each element's ToString, e.g. {1,2,3} becomes "123".
            /// </summary>
            private void DevManager_AccountEditEvent(object sender, USBEventArgs e)
            {
                UserAccountCmdData msg = new UserAccountCmdData();
                msg.ParesStruct(e.USBMsg.Payload);

                string account = System.Text.Encoding.Default.GetString(msg.NewUserAccountName);

                string pwd = "";
                for (int i = 0; i < msg.password.Length; i++)
                {
                    pwd += msg.password[i].ToString();
                }
                ushort lim_index = msg.UserPermission;

                // Only SetState 1 applies the change. AlterType 0 adds, 1 deletes and 2 edits the
                // row tagged CtrlBase.AccountTag; any other type changes nothing but still
                // recounts. Any failed edit shows the AccountModify2 notice under the ModAccount
                // title.
                if (msg.SetState == 1)
                {
                    switch (msg.AlterType)
                    {
                        case 0:

                            AddAccount(account, pwd, lim_index);
                            ShowNotice("AddAccount", "AccountModify1");
                            break;
                        case 1:
                            DeleteAccount();
                            ShowNotice("DelAccount", "AccountModify1");
                            break;
                        case 2:
                            EditAccount(account, pwd, lim_index);
                            ShowNotice("ModAccount", "AccountModify1");
                            break;
                    }
                    FilterAdminCount();
                }
                else
                {
                    ShowNotice("ModAccount", "AccountModify2");
                }
            }

            /// <summary>
            /// Counts rows whose lim_index is 0 and publishes the count to
            /// BaseConfigView.Admin_Count; every child of pnl_list is cast to AccountList, so the
            /// panel must hold only rows.
            /// </summary>
            private void FilterAdminCount()
            {
                int count = 0;
                for (int i = 0; i < pnl_list.Controls.Count; i++)
                {
                    if ((pnl_list.Controls[i] as AccountList).lim_index == 0)
                        count++;
                }
                BaseConfigView.Admin_Count = count;

            }

            /// <summary>
            /// Each reply carries one account and adds at most one row. The duplicate check runs
            /// before the permission filter, so a filtered-out account is still recorded in
            /// UserList. Example: with _limitIndex 3 and curr_account "a", a reply for "b" is
            /// recorded without a row, and a reply for "a" adds one.
            /// </summary>
            private void DevManager_AccountListEvent(object sender, USBEventArgs e)
            {
                AccoutListCmdData msg = new AccoutListCmdData();
                msg.ParesStruct(e.USBMsg.Payload);

                string account = System.Text.Encoding.Default.GetString(msg.UserName);

                string pwd = "";
                for (int i = 0; i < msg.password.Length; i++)
                {
                    pwd += msg.password[i].ToString();
                }


                ushort lim_index = msg.UserPermission;

                if (UserList.ContainsKey(account))
                {
                    return;
                }

                UserList.Add(account, pwd);


                if (_limitIndex == 0)
                {
                    AddAccount(account, pwd, lim_index);
                }
                else
                {
                    if (account == curr_account)
                    {
                        AddAccount(account, pwd, lim_index);
                    }
                }


                FilterAdminCount();
            }




            /// <summary>
            /// Y of the next row inside pnl_list, equal to the summed heights of the rows currently
            /// shown.
            /// </summary>
            int startY = 0;

            /// <summary>
            /// Suffix for row names; it is only reset by ClearData, not on deletion, so names stay
            /// unique while rows come and go.
            /// </summary>
            int index = 0;

            /// <summary>
            /// Seed for row Tags. Each new row takes the current value and it then increments, so
            /// Tags grow from top to bottom. DeleteAccount relies on that order, and ClearData does
            /// not reset it.
            /// </summary>
            long curr_timestamp = 20191231174900;
            /// <summary>
            /// A row spans the panel's width and takes a fixed fraction of its height. Its ratio
            /// entry must exist before SecurityView_SizeChanged runs, because that handler indexes
            /// every child by name. Example: the second row, Account1, is placed at Y equal to the
            /// first row's height.
            /// </summary>
            private void AddAccount(string username, string pwd, ushort lim_index)
            {
                AccountList list = new AccountList();

                list.username = username;
                list.pwd = pwd;
                list.lim_index = lim_index;
                list.Width = this.pnl_list.Width;
                list.Height = (int)(this.pnl_list.Height * 0.13651878f);
                list.Tag = curr_timestamp.ToString();
                list.Name = "Account" + index;
                list.Location = new Point(0, startY);

                float[] value = new float[] { (float)list.Location.X / this.pnl_list.Width, (float)list.Location.Y / (float)this.pnl_list.Height, list.Width / (float)this.pnl_list.Width, list.Height / (float)this.pnl_list.Height };
                keyValuePairs_Rate.Add(list.Name, value);

                list.init();

                this.pnl_list.Controls.Add(list);

                // Relays out all controls at the current size, which also applies the new row's
                // ratio to pnl_list.
                SecurityView_SizeChanged(null, null);

                startY += list.Height;

                index++;
                curr_timestamp++;


                list.EditLimiter();

            }

            /// <summary>
            /// The target row's Tag equals CtrlBase.AccountTag. Rows with larger Tags sit below it,
            /// so each moves up by its own height, and its stored Y ratio is updated so later
            /// resizes keep the shift. Example: rows T, T+1 and T+2, each 30 high; deleting T+1
            /// moves T+2 from Y 60 to 30, and startY drops from 90 to 60. Tags are compared as
            /// long, so every Tag and AccountTag must parse as a number.
            /// </summary>
            private void DeleteAccount()
            {
                Control ctrl = null;
                for (int i = 0; i < this.pnl_list.Controls.Count; i++)
                {
                    if (long.Parse(this.pnl_list.Controls[i].Tag.ToString()) >
               long.Parse(CtrlBase.AccountTag))
                    {
                        this.pnl_list.Controls[i].Location = new Point(this.pnl_list.Controls[i].Location.X,
                            this.pnl_list.Controls[i].Location.Y - this.pnl_list.Controls[i].Height);
                        keyValuePairs_Rate[this.pnl_list.Controls[i].Name][1] = (float)this.pnl_list.Controls[i].Location.Y / (float)this.pnl_list.Height;
                    }
                    else if (this.pnl_list.Controls[i].Tag.ToString().Equals(CtrlBase.AccountTag))
                    {
                        ctrl = this.pnl_list.Controls[i];
                    }
                }

                this.pnl_list.Controls.Remove(ctrl);
                startY -= ctrl.Height;

                keyValuePairs_Rate.Remove(ctrl.Name);
                ctrl.Dispose();
            }
            /// <summary>
            /// Updates the first row whose Tag equals CtrlBase.AccountTag and calls init to refresh
            /// its display; position and ratios are unchanged, and nothing happens if no Tag
            /// matches.
            /// </summary>
            private void EditAccount(string username, string pwd, ushort lim_index)
            {
                for (int i = 0; i < this.pnl_list.Controls.Count; i++)
                {
                    if (this.pnl_list.Controls[i].Tag.ToString().Equals(CtrlBase.AccountTag))
                    {
                        AccountList list = (AccountList)this.pnl_list.Controls[i];

                        list.username = username;
                        list.pwd = pwd;
                        list.lim_index = lim_index;
                        list.init();

                        break;
                    }
                }
            }

            /// <summary>
            /// Top-level controls are resized first, so their children are scaled from the parent's
            /// new size. Example: doubling the view to 1370 wide moves pnl_title to 83/685 × 1370 =
            /// 166. Header labels also receive BaseView.TextFont once they have a non-zero size.
            /// </summary>
            private void SecurityView_SizeChanged(object sender, EventArgs e)
            {
                foreach (Control control in Controls)
                {
                    Control ctr = control as Control;

                    float[] value = keyValuePairs_Rate[ctr.Name];

                    ctr.Location = new Point(GetInt(this.Width * value[0]), GetInt(this.Height * value[1]));
                    ctr.Width = GetInt(this.Width * value[2]);
                    ctr.Height = GetInt(this.Height * value[3]);

                    foreach (Control c in ctr.Controls)
                    {
                        Control c1 = c as Control;

                        float[] value1 = keyValuePairs_Rate[c1.Name];

                        c1.Location = new Point(GetInt(ctr.Width * value1[0]), GetInt(ctr.Height * value1[1]));

                        c1.Width = GetInt(ctr.Width * value1[2]);
                        c1.Height = GetInt(ctr.Height * value1[3]);


                        if (c1.Width > 0 && c1.Height > 0 && ctr.Name.Equals(this.pnl_title.Name))
                        {
                            c1.Font = Ixdenex.app.View.SimpleView.BaseView.TextFont;
                        }
                    }

                }

            }


            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                // The splitter image is drawn as a 2-pixel strip directly under the header panel,
                // spanning its width.
                g.DrawImage(Properties.Resources.account_spliter, new Rectangle(this.pnl_title.Left, this.pnl_title.Bottom, this.pnl_title.Width, 2));
            }

            /// <summary>
            /// The constructor calls this with BaseView's shared resource manager and culture;
            /// later calls relabel the four header columns.
            /// </summary>
            public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
            {
                this.lbl_account.Text = g_rs_man.GetString("login_account", g_cul);// "账户";
                this.lbl_pwd.Text = g_rs_man.GetString("UserForm_Pwd", g_cul);// "密码";
                this.lbl_limiter.Text = g_rs_man.GetString("Permissions", g_cul);// "权限";
                this.lbl_edit.Text = g_rs_man.GetString("Edit", g_cul);// "编辑";
            }

            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.Panel pnl_list;
            private System.Windows.Forms.Panel pnl_title;
            private System.Windows.Forms.Label lbl_limiter;
            private System.Windows.Forms.Label lbl_pwd;
            private System.Windows.Forms.Label lbl_account;
            private System.Windows.Forms.Label lbl_edit;

            /// <summary>
            /// components stays null here, so only the base disposal runs.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Lays out the view at 685×263. The names set here are the keys for the ratio map, and
            /// the header holds four 129-wide columns inside its 519-wide panel.
            /// </summary>
            private void InitializeComponent()
            {
                this.pnl_list = new System.Windows.Forms.Panel();
                this.pnl_title = new System.Windows.Forms.Panel();
                this.lbl_edit = new System.Windows.Forms.Label();
                this.lbl_limiter = new System.Windows.Forms.Label();
                this.lbl_pwd = new System.Windows.Forms.Label();
                this.lbl_account = new System.Windows.Forms.Label();
                this.pnl_title.SuspendLayout();
                this.SuspendLayout();
                // 
                // pnl_list
                // 
                this.pnl_list.BackColor = System.Drawing.Color.Transparent;
                this.pnl_list.Location = new System.Drawing.Point(83, 44);
                this.pnl_list.Name = "pnl_list";
                this.pnl_list.Size = new System.Drawing.Size(519, 219);
                this.pnl_list.TabIndex = 3;
                // 
                // pnl_title
                // 
                this.pnl_title.BackColor = System.Drawing.Color.Transparent;
                this.pnl_title.Controls.Add(this.lbl_edit);
                this.pnl_title.Controls.Add(this.lbl_limiter);
                this.pnl_title.Controls.Add(this.lbl_pwd);
                this.pnl_title.Controls.Add(this.lbl_account);
                this.pnl_title.Location = new System.Drawing.Point(83, 0);
                this.pnl_title.Name = "pnl_title";
                this.pnl_title.Size = new System.Drawing.Size(519, 42);
                this.pnl_title.TabIndex = 2;
                // 
                // lbl_edit
                // 
                this.lbl_edit.BackColor = System.Drawing.Color.Transparent;
                this.lbl_edit.ForeColor = System.Drawing.Color.White;
                this.lbl_edit.Location = new System.Drawing.Point(387, 13);
                this.lbl_edit.Name = "lbl_edit";
                this.lbl_edit.Size = new System.Drawing.Size(129, 23);
                this.lbl_edit.TabIndex = 3;
                this.lbl_edit.Text = "编辑";
                this.lbl_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // lbl_limiter
                // 
                this.lbl_limiter.BackColor = System.Drawing.Color.Transparent;
                this.lbl_limiter.ForeColor = System.Drawing.Color.White;
                this.lbl_limiter.Location = new System.Drawing.Point(258, 13);
                this.lbl_limiter.Name = "lbl_limiter";
                this.lbl_limiter.Size = new System.Drawing.Size(129, 23);
                this.lbl_limiter.TabIndex = 2;
                this.lbl_limiter.Text = "权限";
                this.lbl_limiter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // lbl_pwd
                // 
                this.lbl_pwd.BackColor = System.Drawing.Color.Transparent;
                this.lbl_pwd.ForeColor = System.Drawing.Color.White;
                this.lbl_pwd.Location = new System.Drawing.Point(129, 13);
                this.lbl_pwd.Name = "lbl_pwd";
                this.lbl_pwd.Size = new System.Drawing.Size(129, 23);
                this.lbl_pwd.TabIndex = 1;
                this.lbl_pwd.Text = "密码";
                this.lbl_pwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // lbl_account
                // 
                this.lbl_account.BackColor = System.Drawing.Color.Transparent;
                this.lbl_account.ForeColor = System.Drawing.Color.White;
                this.lbl_account.Location = new System.Drawing.Point(0, 13);
                this.lbl_account.Name = "lbl_account";
                this.lbl_account.Size = new System.Drawing.Size(129, 23);
                this.lbl_account.TabIndex = 0;
                this.lbl_account.Text = "账户";
                this.lbl_account.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // SecurityView
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Transparent;
                this.Controls.Add(this.pnl_list);
                this.Controls.Add(this.pnl_title);
                this.Name = "SecurityView";
                this.Size = new System.Drawing.Size(685, 263);
                this.pnl_title.ResumeLayout(false);
                this.ResumeLayout(false);
            }
        }
}
