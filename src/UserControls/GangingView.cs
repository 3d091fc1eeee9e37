/*
 * Lays out input and output processing buttons, numbered channel labels and a panel of gang rows,
 * and keeps every child sized in proportion to the view. The constructor stores each designer
 * control's position and size as ratios of the view size, and the resize handlers multiply those
 * ratios back out. Gang rows arrive through the main form's event as a string array naming an add,
 * select or remove action for a timestamp key. Selecting a row publishes its input and output
 * lists. Each button group acts as an exclusive choice, and channel mode disables both groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls
{
    public class GangingView : CtrlBase
    {
        /// <summary>
        /// Maps a control's Name to { x, y, width, height } as fractions of a reference size. Every
        /// direct child gets an entry in InitCrtlLoaction and every gang row gets one in
        /// AddGangExView, and both resize handlers index it by Name.
        /// </summary>
        private Dictionary<String, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// Vertical offset inside the panel where AddGangExView places each new gang row.
        /// </summary>
        private int startY;

        /// <summary>
        /// Reference size for gang-row ratios, equal to the designer size of the view (685 x 335).
        /// </summary>
        private int _width = 685;
        private int _height = 335;
        /// <summary>
        /// Suffix for gang-row names, so rows are named gangEx1, gangEx2 and so on. It only grows,
        /// so a removed row's name is never reused and the Add into keyValuePairs_Rate meets no
        /// leftover key.
        /// </summary>
        private int gangIndex = 1;
        private List<CheckedButton> In_chkbtn;
        private List<CheckedButton> Out_chkbtn;
        private List<Label> In_labels;
        private List<Label> Out_labels;
        private List<CheckedButton> _func_chn;
        /// <summary>
        /// Raised by a mode click only when the gang panel has rows, and it is invoked directly, so
        /// a handler must be attached before that happens.
        /// </summary>
        public static EventHandler EventHandler_ChannelFunction;

        private System.ComponentModel.IContainer components;
        private Label lbl_in_A;
        private Label lbl_in_D;
        private Label lbl_in_C;
        private Label lbl_in_B;
        private Label lbl_Out_2;
        private Label lbl_Out_3;
        private Label lbl_Out_4;
        private Label lbl_Out_1;
        private Label lbl_Out_6;
        private Label lbl_Out_7;
        private Label lbl_Out_8;
        private Label lbl_Out_5;
        private CheckedButton checkedButton_in_comp;
        private CheckedButton checkedButton_in_geq;
        private CheckedButton checkedButton_out_xover;
        private CheckedButton checkedButton_out_delay;
        private CheckedButton checkedButton_out_peq;
        private CheckedButton checkedButton_out_gain;
        private CheckedButton checkedButton_mix;
        private CheckedButton checkedButton_out_limiter;
        private CheckedButton checkedButton_in_delay;
        private CheckedButton checkedButton_in_peq;
        private CheckedButton checkedButton_in_gain;
        private CheckedButton checkedButton_function;
        private CheckedButton checkedButton_channel;
        private Label label_device;
        private Panel panel_gangList;
        /// <summary>
        /// The call order matters. InitCrtlLoaction must follow InitializeComponent so that
        /// Controls and the size are populated. The SizeChanged handlers are attached only after
        /// that, so a resize never looks up a Name that has no ratios yet.
        /// </summary>
        public GangingView()
        {

            InitializeComponent();
            Init();
            InitCrtlLoaction();
            InitEventHeader();
            ChangeLanguage(View.SimpleView.BaseView.g_rs_man, View.SimpleView.BaseView.g_cul);
        }


        public void Init()
        {

            // Holds the two mode buttons; they share the unconditional hover handlers and the mode
            // MouseDown handler.
            _func_chn = new List<CheckedButton>() { this.checkedButton_channel, this.checkedButton_function };

            In_labels = new List<Label>() { lbl_in_A, lbl_in_B, lbl_in_C, lbl_in_D };
            Out_labels = new List<Label>() { lbl_Out_1, lbl_Out_2, lbl_Out_3, lbl_Out_4, lbl_Out_5, lbl_Out_6, lbl_Out_7, lbl_Out_8 };
            // Input and output buttons are tagged with inSet or OutSet, and
            // CheckedButton_MouseDown uses the tag to decide which group becomes exclusive.
            In_chkbtn = new List<CheckedButton>() { this.checkedButton_in_comp, this.checkedButton_in_delay, this.checkedButton_in_gain, this.checkedButton_in_geq, this.checkedButton_in_peq };
            Out_chkbtn = new List<CheckedButton>() { this.checkedButton_mix, this.checkedButton_out_delay, this.checkedButton_out_gain, this.checkedButton_out_limiter, this.checkedButton_out_peq, this.checkedButton_out_xover };

            #region in out
            foreach (CheckedButton chk in In_chkbtn)
            {
                Control rs = (Control)chk;
                rs.Tag = inSet;
                rs.MouseEnter += CheckedButton_MouseEnter;
                rs.MouseLeave += CheckedButton_MouseLeave;
                rs.MouseDown += CheckedButton_MouseDown;
            }
            foreach (CheckedButton chk in Out_chkbtn)
            {
                Control rs = (Control)chk;
                rs.Tag = OutSet;
                rs.MouseEnter += CheckedButton_MouseEnter;
                rs.MouseLeave += CheckedButton_MouseLeave;
                rs.MouseDown += CheckedButton_MouseDown;
            }
          #endregion

            foreach (CheckedButton chk in _func_chn)
            {
                Control rs = (Control)chk;             

                rs.MouseEnter += Chk_MouseEnter;
                rs.MouseLeave += Chk_MouseLeave;
                rs.MouseDown += CheckedButton_channel_MouseDown;
            }
            // The mode buttons are hidden: the page starts in the designer's channel mode.
            isChannelSelect = checkedButton_channel.Checked;
            // Enables or disables the processing buttons to match the starting mode.
            init_In_out_Chk();
        }

       
        /// <summary>
        /// Mode buttons always revert to the default picture on leave, with no check for the
        /// Checked state, unlike the processing buttons.
        /// </summary>
        private void Chk_MouseLeave(object sender, EventArgs e)
        {       
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }


        private void Chk_MouseEnter(object sender, EventArgs e)
        {
          (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DownImg;
        }


        /// <summary>
        /// Makes the pressed button the only checked one in its group by comparing Names. The
        /// others are unchecked and reset to their default picture, so none keeps a hover image. A
        /// tag matching neither group changes nothing.
        /// </summary>
        private void CheckedButton_MouseDown(object sender, EventArgs e)
        {

            CheckedButton btn = sender as CheckedButton;
            if (btn.Tag.ToString().Equals(inSet))
            {
                foreach (CheckedButton chk in In_chkbtn)
                {
                    if (((Control)chk).Name.Equals(((Control)btn).Name))
                    {
                        chk.Checked = true;
                    }
                    else
                    {
                        chk.Checked = false;
                        chk.UnCheckedBackPic = chk.DefalutImg;
                    }
                }
            }
            else if (btn.Tag.ToString().Equals(OutSet))
            {
                foreach (CheckedButton chk in Out_chkbtn)
                {
                    if (((Control)chk).Name.Equals(((Control)btn).Name))
                    {
                        chk.Checked = true;
                    }
                    else
                    {
                        chk.Checked = false;
                        chk.UnCheckedBackPic = chk.DefalutImg;
                    }
                }
            }
        }

        private void InitEventHeader()
        {
            SizeChanged += GangingView_SizeChanged;
            panel_gangList.SizeChanged += Panel_gangList_SizeChanged;
            MainForm.EventHandler_gangExView += EventHandler_gangExView;
        }

        /// <summary>
        /// sender carries [action, timestamp, input count, output count]. The counts are parsed and
        /// stored before the action is tested, so an unknown action still updates them, and a
        /// non-numeric count throws FormatException from int.Parse.
        /// </summary>
        private void EventHandler_gangExView(object sender, EventArgs e)
        {
            string[] sss = sender as string[];

            string actionResult = sss[0];
            string timeStamp = sss[1];
            Gang_InCount = int.Parse(sss[2]);
            Gang_OutCount = int.Parse(sss[3]);
            if (actionResult.Equals(GangExView.add.ToString()))
            {
                AddGangExView(timeStamp);
            }
            else if (actionResult.Equals(GangExView.select.ToString()))
            {
                SelectGangExView(timeStamp);
            }
            else if (actionResult.Equals(GangExView.remove.ToString()))
            {
                RemoveGangExView(timeStamp);
            }
        }


        /// <summary>
        /// Each row is 685 x 50, so its rates are computed against 685 x 335. A row at startY 0
        /// gives { 0, 0, 1, 50/335 ≈ 0.149 }. In a 1370 x 670 view, that ratio makes the row 1370
        /// wide and about 100 high.
        /// </summary>
        private void AddGangExView(string _timeStamp)
        {
            GangEx gangEx1 = new GangEx();
            gangEx1.Width = 685;
            gangEx1.Height = 50;
            gangEx1.Location = new Point(0, startY);
            gangEx1.Tag = _timeStamp;
            gangEx1.Name = "gangEx" + gangIndex;

            float x_rate = (float)gangEx1.Location.X / _width;
            float y_rate = (float)gangEx1.Location.Y / _height;
            float width_rate = (float)gangEx1.Width / _width;
            float height_rate = (float)gangEx1.Height / _height;
            float[] rates = { x_rate, y_rate, width_rate, height_rate };

            keyValuePairs_Rate.Add(gangEx1.Name, rates);

            panel_gangList.Controls.Add(gangEx1);
            // Applies the current scale to the new row at once instead of waiting for the next
            // resize.
            Panel_gangList_SizeChanged(null, null);
            gangIndex++;
            // The row's input and output lists are registered under the timestamp, so
            // SelectGangExView can later publish them.
            keyValuePairs_InDevGangView.Add(_timeStamp, gangEx1.In_GangList);
            keyValuePairs_OutDevGangView.Add(_timeStamp, gangEx1.Out_GangList);
        }
        /// <summary>
        /// Finds the first panel child whose Tag equals the timestamp, then removes and disposes
        /// it. The list entries are dropped even when no row matched.
        /// </summary>
        private void RemoveGangExView(string _timeStamp)
        {
            GangEx gangEx1 = null;
            foreach (Control control in panel_gangList.Controls)
            {
                if (control.Tag != null && control.Tag.ToString().Equals(_timeStamp))
                {
                    gangEx1 = control as GangEx;
                    break;
                }
            }
            if (gangEx1 != null)
            {
                panel_gangList.Controls.Remove(gangEx1);
                gangEx1.Dispose();
            }
            keyValuePairs_InDevGangView.Remove(_timeStamp);
            keyValuePairs_OutDevGangView.Remove(_timeStamp);

        }
        /// <summary>
        /// Only the matching row stays visible, enabled and highlighted; every other row is hidden
        /// and disabled. The cast assumes that every panel child is a GangEx with a Tag.
        /// </summary>
        private void SelectGangExView(string _timeStamp)
        {
            foreach (Object obj in panel_gangList.Controls)
            {
                GangEx gangEx = obj as GangEx;
                if (gangEx.Tag.ToString().Equals(_timeStamp))
                {
                    gangEx.BackColor = Color.FromArgb(255, 39, 39, 39);
                    EnableWindow(gangEx.Handle, true);
                    gangEx.Visible = true;
                }
                else
                {
                    gangEx.BackColor = Color.Transparent;
                    EnableWindow(gangEx.Handle, false);
                    gangEx.Visible = false;
                }
            }
            // Publishes the selected row's lists; the timestamp must have been added earlier.
            Input_GangList = keyValuePairs_InDevGangView[_timeStamp];
            Output_GangList = keyValuePairs_OutDevGangView[_timeStamp];
        }

        /// <summary>
        /// Scales gang rows by the whole view's width and height rather than the panel's, matching
        /// the 685 x 335 base that AddGangExView used for their rates.
        /// </summary>
        private void Panel_gangList_SizeChanged(object sender, EventArgs e)
        {
            foreach (Object obj in panel_gangList.Controls)
            {
                Control control = obj as Control;
                float[] rates = keyValuePairs_Rate[control.Name];
                control.Location = new Point(GetInt(this.Width * rates[0]), GetInt(this.Height * rates[1]));
                control.Width = GetInt(this.Width * rates[2]);
                control.Height = GetInt(this.Height * rates[3]);
            }
        }

        /// <summary>
        /// Channel and function act as a two-way switch. isChannelSelect mirrors the channel
        /// button, and the processing groups are re-enabled or disabled before listeners are told.
        /// </summary>
        private void CheckedButton_channel_MouseDown(object sender, MouseEventArgs e)
        {
            if ((sender as CheckedButton).Name.Equals(checkedButton_channel.Name))
            {
                checkedButton_channel.Checked = true;
                checkedButton_function.Checked = false;
            }
            else
            {
                checkedButton_channel.Checked = false;
                checkedButton_function.Checked = true;
            }
            isChannelSelect = checkedButton_channel.Checked;

            init_In_out_Chk();
            if (panel_gangList.Controls.Count > 0)
            {
                EventHandler_ChannelFunction(null, null);
            }

        }



        /// <summary>
        /// The processing buttons are enabled only while channel is unchecked, that is, in function
        /// mode.
        /// </summary>
        private void init_In_out_Chk()
        {
            foreach (CheckedButton chk in In_chkbtn)
            {
                ((Control)chk).Enabled = !checkedButton_channel.Checked;
            }
            foreach (CheckedButton chk in Out_chkbtn)
            {
                ((Control)chk).Enabled = !checkedButton_channel.Checked;
            }
        }

        /// <summary>
        /// Hover images apply only to unchecked buttons, so a checked button keeps its checked look
        /// when the pointer enters or leaves.
        /// </summary>
        private void CheckedButton_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            if (!btn.Checked)
            {
                btn.UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
            }
        }

        private void CheckedButton_MouseEnter(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            if (!btn.Checked)
            {
                btn.UnCheckedBackPic = (sender as CheckedButton).DownImg;
            }
        }

        /// <summary>
        /// Every direct child needs a rates entry, or the dictionary lookup throws. The mode
        /// buttons, device label and panel scale their width by ratio. Other children take a width
        /// equal to their scaled height so they stay square. For example, a 30 x 30 label in a 1370
        /// x 670 view becomes about 60 x 60.
        /// </summary>
        private void GangingView_SizeChanged(object sender, EventArgs e)
        {
            foreach (Object obj in Controls)
            {
                Control control = obj as Control;
                float[] rates = keyValuePairs_Rate[control.Name];
                control.Location = new Point(GetInt(this.Width * rates[0]), GetInt(this.Height * rates[1]));

                control.Height = GetInt(this.Height * rates[3]);
                if (control.Name.Equals(checkedButton_channel.Name) || control.Name.Equals(checkedButton_function.Name)
                    || control.Name.Equals(label_device.Name) || control.Name.Equals(panel_gangList.Name))
                {
                    control.Width = GetInt(this.Width * rates[2]);
                }
                else
                {
                    control.Width = control.Height;
                }
                // Every child gets the shared font on each resize, replacing its designer font.
                control.Font = View.SimpleView.BaseView.TextFont;
            }
        }

        /// <summary>
        /// 输入输出界面 label
        /// </summary>
        /// <param name="lbl_text"></param>
        /// <returns></returns>
        private bool isInOrOutLabel(string lbl_text)
        {

            // Matches against the four input labels and then the eight output labels; a Name in
            // neither list returns false.
            foreach (Label lbl in In_labels)
            {
                if (lbl.Name.Equals(lbl_text))
                {
                    return true;
                }
            }
            foreach (Label lbl in Out_labels)
            {
                if (lbl.Name.Equals(lbl_text))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Only the device label and the two mode buttons are translated; all other text stays as
        /// set by the designer.
        /// </summary>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            label_device.Text = g_rs_man.GetString("stp_device", g_cul);
            checkedButton_channel.MyText = g_rs_man.GetString("stp_channel", g_cul);
            checkedButton_function.MyText = g_rs_man.GetString("stp_function", g_cul);
        }

        /// <summary>
        /// Example: lbl_Out_1 at (389, 55), 30 x 30, in a 685 x 335 view gives rates of about {
        /// 0.568, 0.164, 0.044, 0.090 }.
        /// </summary>
        private void InitCrtlLoaction()
        {
            foreach (Object obj in Controls)
            {
                Control control = obj as Control;
                // The designer sizes may already be scaled by the font (AutoScaleMode.Font), so the rates use the view's own size.
                float x_rate = (float)control.Location.X / Width;
                float y_rate = (float)control.Location.Y / Height;
                float width_rate = (float)control.Width / Width;
                float height_rate = (float)control.Height / Height;
                float[] rates = { x_rate, y_rate, width_rate, height_rate };
                keyValuePairs_Rate.Add(control.Name, rates);
            }
        }


        /// <summary>
        /// Leaving this empty means base.OnPaint is not called, so the view itself paints nothing
        /// and its Paint event is not raised.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Frees the designer component container before the base control's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Both mode buttons are created hidden, with channel checked, so the view starts in
        /// channel mode with the processing buttons disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GangingView));
            this.lbl_in_A = new System.Windows.Forms.Label();
            this.lbl_in_D = new System.Windows.Forms.Label();
            this.lbl_in_C = new System.Windows.Forms.Label();
            this.lbl_in_B = new System.Windows.Forms.Label();
            this.lbl_Out_2 = new System.Windows.Forms.Label();
            this.lbl_Out_3 = new System.Windows.Forms.Label();
            this.lbl_Out_4 = new System.Windows.Forms.Label();
            this.lbl_Out_1 = new System.Windows.Forms.Label();
            this.lbl_Out_6 = new System.Windows.Forms.Label();
            this.lbl_Out_7 = new System.Windows.Forms.Label();
            this.lbl_Out_8 = new System.Windows.Forms.Label();
            this.lbl_Out_5 = new System.Windows.Forms.Label();
            this.label_device = new System.Windows.Forms.Label();
            this.checkedButton_in_comp = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in_geq = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out_xover = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out_delay = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out_peq = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out_gain = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_mix = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_out_limiter = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in_delay = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in_peq = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_in_gain = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_function = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_channel = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel_gangList = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_in_A
            // 
            this.lbl_in_A.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_in_A.ForeColor = System.Drawing.Color.White;
            this.lbl_in_A.Location = new System.Drawing.Point(160, 55);
            this.lbl_in_A.Name = "lbl_in_A";
            this.lbl_in_A.Size = new System.Drawing.Size(30, 30);
            this.lbl_in_A.TabIndex = 214;
            this.lbl_in_A.Text = "1";
            this.lbl_in_A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_in_D
            // 
            this.lbl_in_D.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_in_D.ForeColor = System.Drawing.Color.White;
            this.lbl_in_D.Location = new System.Drawing.Point(271, 55);
            this.lbl_in_D.Name = "lbl_in_D";
            this.lbl_in_D.Size = new System.Drawing.Size(30, 30);
            this.lbl_in_D.TabIndex = 215;
            this.lbl_in_D.Text = "4";
            this.lbl_in_D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_in_C
            // 
            this.lbl_in_C.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_in_C.ForeColor = System.Drawing.Color.White;
            this.lbl_in_C.Location = new System.Drawing.Point(234, 55);
            this.lbl_in_C.Name = "lbl_in_C";
            this.lbl_in_C.Size = new System.Drawing.Size(30, 30);
            this.lbl_in_C.TabIndex = 216;
            this.lbl_in_C.Text = "3";
            this.lbl_in_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_in_B
            // 
            this.lbl_in_B.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_in_B.ForeColor = System.Drawing.Color.White;
            this.lbl_in_B.Location = new System.Drawing.Point(197, 55);
            this.lbl_in_B.Name = "lbl_in_B";
            this.lbl_in_B.Size = new System.Drawing.Size(30, 30);
            this.lbl_in_B.TabIndex = 217;
            this.lbl_in_B.Text = "2";
            this.lbl_in_B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_2
            // 
            this.lbl_Out_2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_2.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_2.Location = new System.Drawing.Point(426, 55);
            this.lbl_Out_2.Name = "lbl_Out_2";
            this.lbl_Out_2.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_2.TabIndex = 221;
            this.lbl_Out_2.Text = "2";
            this.lbl_Out_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_3
            // 
            this.lbl_Out_3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_3.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_3.Location = new System.Drawing.Point(463, 55);
            this.lbl_Out_3.Name = "lbl_Out_3";
            this.lbl_Out_3.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_3.TabIndex = 220;
            this.lbl_Out_3.Text = "3";
            this.lbl_Out_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_4
            // 
            this.lbl_Out_4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_4.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_4.Location = new System.Drawing.Point(500, 55);
            this.lbl_Out_4.Name = "lbl_Out_4";
            this.lbl_Out_4.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_4.TabIndex = 219;
            this.lbl_Out_4.Text = "4";
            this.lbl_Out_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_1
            // 
            this.lbl_Out_1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_1.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_1.Location = new System.Drawing.Point(389, 55);
            this.lbl_Out_1.Name = "lbl_Out_1";
            this.lbl_Out_1.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_1.TabIndex = 218;
            this.lbl_Out_1.Text = "1";
            this.lbl_Out_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_6
            // 
            this.lbl_Out_6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_6.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_6.Location = new System.Drawing.Point(574, 55);
            this.lbl_Out_6.Name = "lbl_Out_6";
            this.lbl_Out_6.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_6.TabIndex = 225;
            this.lbl_Out_6.Text = "6";
            this.lbl_Out_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_7
            // 
            this.lbl_Out_7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_7.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_7.Location = new System.Drawing.Point(611, 55);
            this.lbl_Out_7.Name = "lbl_Out_7";
            this.lbl_Out_7.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_7.TabIndex = 224;
            this.lbl_Out_7.Text = "7";
            this.lbl_Out_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_8
            // 
            this.lbl_Out_8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_8.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_8.Location = new System.Drawing.Point(648, 55);
            this.lbl_Out_8.Name = "lbl_Out_8";
            this.lbl_Out_8.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_8.TabIndex = 223;
            this.lbl_Out_8.Text = "8";
            this.lbl_Out_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Out_5
            // 
            this.lbl_Out_5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Out_5.ForeColor = System.Drawing.Color.White;
            this.lbl_Out_5.Location = new System.Drawing.Point(537, 55);
            this.lbl_Out_5.Name = "lbl_Out_5";
            this.lbl_Out_5.Size = new System.Drawing.Size(30, 30);
            this.lbl_Out_5.TabIndex = 222;
            this.lbl_Out_5.Text = "5";
            this.lbl_Out_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_device
            // 
            this.label_device.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_device.ForeColor = System.Drawing.Color.White;
            this.label_device.Location = new System.Drawing.Point(0, 55);
            this.label_device.Name = "label_device";
            this.label_device.Size = new System.Drawing.Size(100, 30);
            this.label_device.TabIndex = 238;
            this.label_device.Text = "Device";
            this.label_device.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedButton_in_comp
            // 
            this.checkedButton_in_comp.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_comp.Checked = false;
            this.checkedButton_in_comp.CheckedBackPic = global::Ixdenex.app.Properties.Resources.comp2;
            this.checkedButton_in_comp.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.CheckText = null;
            this.checkedButton_in_comp.ControlID = ((ushort)(0));
            this.checkedButton_in_comp.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_comp.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in_comp.DefalutImg = global::Ixdenex.app.Properties.Resources.comp1;
            this.checkedButton_in_comp.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in_comp.DownImg = global::Ixdenex.app.Properties.Resources.comp3;
            this.checkedButton_in_comp.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in_comp.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_comp.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in_comp.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in_comp.IsAutoSpiltStretchGB = true;
            this.checkedButton_in_comp.IsChangeDownColor = false;
            this.checkedButton_in_comp.IsChangeImage = false;
            this.checkedButton_in_comp.IsChangeMvColor = true;
            this.checkedButton_in_comp.IsExternalPaint = false;
            this.checkedButton_in_comp.IsSetp = false;
            this.checkedButton_in_comp.IsShowDownArr = false;
            this.checkedButton_in_comp.LinkControlID = ((ushort)(0));
            this.checkedButton_in_comp.Location = new System.Drawing.Point(280, 13);
            this.checkedButton_in_comp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in_comp.MyText = "";
            this.checkedButton_in_comp.Name = "checkedButton_in_comp";
            this.checkedButton_in_comp.ShowCheckedPic = true;
            this.checkedButton_in_comp.ShowMytext = true;
            this.checkedButton_in_comp.ShowPic = true;
            this.checkedButton_in_comp.ShowRound = false;
            this.checkedButton_in_comp.ShowText = true;
            this.checkedButton_in_comp.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in_comp.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.TabIndex = 242;
            this.checkedButton_in_comp.Text = "checkedButton2";
            this.checkedButton_in_comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in_comp.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_comp.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_comp.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.comp1;
            this.checkedButton_in_comp.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_comp.UnCheckText = null;
            this.checkedButton_in_comp.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in_comp.UnEnabledColors = null;
            this.checkedButton_in_comp.UnEnablePic = global::Ixdenex.app.Properties.Resources.comp2;
            this.checkedButton_in_comp.UnEnableText = null;
            // 
            // checkedButton_in_geq
            // 
            this.checkedButton_in_geq.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_geq.Checked = false;
            this.checkedButton_in_geq.CheckedBackPic = global::Ixdenex.app.Properties.Resources.geq2;
            this.checkedButton_in_geq.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.CheckText = null;
            this.checkedButton_in_geq.ControlID = ((ushort)(0));
            this.checkedButton_in_geq.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_geq.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in_geq.DefalutImg = global::Ixdenex.app.Properties.Resources.geq1;
            this.checkedButton_in_geq.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in_geq.DownImg = global::Ixdenex.app.Properties.Resources.geq3;
            this.checkedButton_in_geq.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in_geq.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_geq.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in_geq.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in_geq.IsAutoSpiltStretchGB = true;
            this.checkedButton_in_geq.IsChangeDownColor = false;
            this.checkedButton_in_geq.IsChangeImage = false;
            this.checkedButton_in_geq.IsChangeMvColor = true;
            this.checkedButton_in_geq.IsExternalPaint = false;
            this.checkedButton_in_geq.IsSetp = false;
            this.checkedButton_in_geq.IsShowDownArr = false;
            this.checkedButton_in_geq.LinkControlID = ((ushort)(0));
            this.checkedButton_in_geq.Location = new System.Drawing.Point(240, 13);
            this.checkedButton_in_geq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in_geq.MyText = "";
            this.checkedButton_in_geq.Name = "checkedButton_in_geq";
            this.checkedButton_in_geq.ShowCheckedPic = true;
            this.checkedButton_in_geq.ShowMytext = true;
            this.checkedButton_in_geq.ShowPic = true;
            this.checkedButton_in_geq.ShowRound = false;
            this.checkedButton_in_geq.ShowText = true;
            this.checkedButton_in_geq.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in_geq.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.TabIndex = 245;
            this.checkedButton_in_geq.Text = "checkedButton2";
            this.checkedButton_in_geq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in_geq.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_geq.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_geq.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.geq1;
            this.checkedButton_in_geq.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_geq.UnCheckText = null;
            this.checkedButton_in_geq.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in_geq.UnEnabledColors = null;
            this.checkedButton_in_geq.UnEnablePic = global::Ixdenex.app.Properties.Resources.geq2;
            this.checkedButton_in_geq.UnEnableText = null;
            // 
            // checkedButton_out_xover
            // 
            this.checkedButton_out_xover.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_xover.Checked = false;
            this.checkedButton_out_xover.CheckedBackPic = global::Ixdenex.app.Properties.Resources.xover2;
            this.checkedButton_out_xover.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.CheckText = null;
            this.checkedButton_out_xover.ControlID = ((ushort)(0));
            this.checkedButton_out_xover.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_xover.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out_xover.DefalutImg = global::Ixdenex.app.Properties.Resources.xover1;
            this.checkedButton_out_xover.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out_xover.DownImg = global::Ixdenex.app.Properties.Resources.xover3;
            this.checkedButton_out_xover.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out_xover.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_xover.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out_xover.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out_xover.IsAutoSpiltStretchGB = true;
            this.checkedButton_out_xover.IsChangeDownColor = false;
            this.checkedButton_out_xover.IsChangeImage = false;
            this.checkedButton_out_xover.IsChangeMvColor = true;
            this.checkedButton_out_xover.IsExternalPaint = false;
            this.checkedButton_out_xover.IsSetp = false;
            this.checkedButton_out_xover.IsShowDownArr = false;
            this.checkedButton_out_xover.LinkControlID = ((ushort)(0));
            this.checkedButton_out_xover.Location = new System.Drawing.Point(469, 13);
            this.checkedButton_out_xover.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out_xover.MyText = "";
            this.checkedButton_out_xover.Name = "checkedButton_out_xover";
            this.checkedButton_out_xover.ShowCheckedPic = true;
            this.checkedButton_out_xover.ShowMytext = true;
            this.checkedButton_out_xover.ShowPic = true;
            this.checkedButton_out_xover.ShowRound = false;
            this.checkedButton_out_xover.ShowText = true;
            this.checkedButton_out_xover.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_out_xover.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.TabIndex = 250;
            this.checkedButton_out_xover.Text = "checkedButton2";
            this.checkedButton_out_xover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out_xover.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_xover.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_xover.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.xover1;
            this.checkedButton_out_xover.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_xover.UnCheckText = null;
            this.checkedButton_out_xover.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out_xover.UnEnabledColors = null;
            this.checkedButton_out_xover.UnEnablePic = global::Ixdenex.app.Properties.Resources.xover2;
            this.checkedButton_out_xover.UnEnableText = null;
            // 
            // checkedButton_out_delay
            // 
            this.checkedButton_out_delay.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_delay.Checked = false;
            this.checkedButton_out_delay.CheckedBackPic = global::Ixdenex.app.Properties.Resources.delay2;
            this.checkedButton_out_delay.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.CheckText = null;
            this.checkedButton_out_delay.ControlID = ((ushort)(0));
            this.checkedButton_out_delay.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_delay.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out_delay.DefalutImg = global::Ixdenex.app.Properties.Resources.delay1;
            this.checkedButton_out_delay.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out_delay.DownImg = global::Ixdenex.app.Properties.Resources.delay3;
            this.checkedButton_out_delay.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out_delay.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_delay.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out_delay.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out_delay.IsAutoSpiltStretchGB = true;
            this.checkedButton_out_delay.IsChangeDownColor = false;
            this.checkedButton_out_delay.IsChangeImage = false;
            this.checkedButton_out_delay.IsChangeMvColor = true;
            this.checkedButton_out_delay.IsExternalPaint = false;
            this.checkedButton_out_delay.IsSetp = false;
            this.checkedButton_out_delay.IsShowDownArr = false;
            this.checkedButton_out_delay.LinkControlID = ((ushort)(0));
            this.checkedButton_out_delay.Location = new System.Drawing.Point(429, 13);
            this.checkedButton_out_delay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out_delay.MyText = "";
            this.checkedButton_out_delay.Name = "checkedButton_out_delay";
            this.checkedButton_out_delay.ShowCheckedPic = true;
            this.checkedButton_out_delay.ShowMytext = true;
            this.checkedButton_out_delay.ShowPic = true;
            this.checkedButton_out_delay.ShowRound = false;
            this.checkedButton_out_delay.ShowText = true;
            this.checkedButton_out_delay.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_out_delay.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.TabIndex = 249;
            this.checkedButton_out_delay.Text = "checkedButton4";
            this.checkedButton_out_delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out_delay.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_delay.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_delay.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.delay1;
            this.checkedButton_out_delay.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_delay.UnCheckText = null;
            this.checkedButton_out_delay.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out_delay.UnEnabledColors = null;
            this.checkedButton_out_delay.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_out_delay.UnEnablePic")));
            this.checkedButton_out_delay.UnEnableText = null;
            // 
            // checkedButton_out_peq
            // 
            this.checkedButton_out_peq.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_peq.Checked = false;
            this.checkedButton_out_peq.CheckedBackPic = global::Ixdenex.app.Properties.Resources.PEQ2;
            this.checkedButton_out_peq.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.CheckText = null;
            this.checkedButton_out_peq.ControlID = ((ushort)(0));
            this.checkedButton_out_peq.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_peq.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out_peq.DefalutImg = global::Ixdenex.app.Properties.Resources.PEQ1;
            this.checkedButton_out_peq.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out_peq.DownImg = global::Ixdenex.app.Properties.Resources.peq3;
            this.checkedButton_out_peq.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out_peq.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_peq.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out_peq.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out_peq.IsAutoSpiltStretchGB = true;
            this.checkedButton_out_peq.IsChangeDownColor = false;
            this.checkedButton_out_peq.IsChangeImage = false;
            this.checkedButton_out_peq.IsChangeMvColor = true;
            this.checkedButton_out_peq.IsExternalPaint = false;
            this.checkedButton_out_peq.IsSetp = false;
            this.checkedButton_out_peq.IsShowDownArr = false;
            this.checkedButton_out_peq.LinkControlID = ((ushort)(0));
            this.checkedButton_out_peq.Location = new System.Drawing.Point(509, 13);
            this.checkedButton_out_peq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out_peq.MyText = "";
            this.checkedButton_out_peq.Name = "checkedButton_out_peq";
            this.checkedButton_out_peq.ShowCheckedPic = true;
            this.checkedButton_out_peq.ShowMytext = true;
            this.checkedButton_out_peq.ShowPic = true;
            this.checkedButton_out_peq.ShowRound = false;
            this.checkedButton_out_peq.ShowText = true;
            this.checkedButton_out_peq.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_out_peq.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.TabIndex = 248;
            this.checkedButton_out_peq.Text = "checkedButton3";
            this.checkedButton_out_peq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out_peq.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_peq.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_peq.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.PEQ1;
            this.checkedButton_out_peq.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_peq.UnCheckText = null;
            this.checkedButton_out_peq.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out_peq.UnEnabledColors = null;
            this.checkedButton_out_peq.UnEnablePic = global::Ixdenex.app.Properties.Resources.PEQ2;
            this.checkedButton_out_peq.UnEnableText = null;
            // 
            // checkedButton_out_gain
            // 
            this.checkedButton_out_gain.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_gain.Checked = false;
            this.checkedButton_out_gain.CheckedBackPic = global::Ixdenex.app.Properties.Resources.gain2;
            this.checkedButton_out_gain.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.CheckText = null;
            this.checkedButton_out_gain.ControlID = ((ushort)(0));
            this.checkedButton_out_gain.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_gain.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out_gain.DefalutImg = global::Ixdenex.app.Properties.Resources.gain1;
            this.checkedButton_out_gain.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out_gain.DownImg = global::Ixdenex.app.Properties.Resources.gain3;
            this.checkedButton_out_gain.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out_gain.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_gain.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out_gain.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out_gain.IsAutoSpiltStretchGB = true;
            this.checkedButton_out_gain.IsChangeDownColor = false;
            this.checkedButton_out_gain.IsChangeImage = false;
            this.checkedButton_out_gain.IsChangeMvColor = true;
            this.checkedButton_out_gain.IsExternalPaint = false;
            this.checkedButton_out_gain.IsSetp = false;
            this.checkedButton_out_gain.IsShowDownArr = false;
            this.checkedButton_out_gain.LinkControlID = ((ushort)(0));
            this.checkedButton_out_gain.Location = new System.Drawing.Point(549, 13);
            this.checkedButton_out_gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out_gain.MyText = "";
            this.checkedButton_out_gain.Name = "checkedButton_out_gain";
            this.checkedButton_out_gain.ShowCheckedPic = true;
            this.checkedButton_out_gain.ShowMytext = true;
            this.checkedButton_out_gain.ShowPic = true;
            this.checkedButton_out_gain.ShowRound = false;
            this.checkedButton_out_gain.ShowText = true;
            this.checkedButton_out_gain.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_out_gain.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.TabIndex = 247;
            this.checkedButton_out_gain.Text = "checkedButton2";
            this.checkedButton_out_gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out_gain.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_gain.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_gain.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.gain1;
            this.checkedButton_out_gain.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_gain.UnCheckText = null;
            this.checkedButton_out_gain.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out_gain.UnEnabledColors = null;
            this.checkedButton_out_gain.UnEnablePic = global::Ixdenex.app.Properties.Resources.gain2;
            this.checkedButton_out_gain.UnEnableText = null;
            // 
            // checkedButton_mix
            // 
            this.checkedButton_mix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_mix.Checked = false;
            this.checkedButton_mix.CheckedBackPic = global::Ixdenex.app.Properties.Resources.mix2;
            this.checkedButton_mix.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_mix.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_mix.CheckText = null;
            this.checkedButton_mix.ControlID = ((ushort)(0));
            this.checkedButton_mix.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_mix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_mix.DefalutImg = global::Ixdenex.app.Properties.Resources.mix1;
            this.checkedButton_mix.DownColor = System.Drawing.Color.Red;
            this.checkedButton_mix.DownImg = global::Ixdenex.app.Properties.Resources.mix3;
            this.checkedButton_mix.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_mix.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_mix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_mix.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_mix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_mix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_mix.IsAutoSpiltStretchGB = true;
            this.checkedButton_mix.IsChangeDownColor = false;
            this.checkedButton_mix.IsChangeImage = false;
            this.checkedButton_mix.IsChangeMvColor = true;
            this.checkedButton_mix.IsExternalPaint = false;
            this.checkedButton_mix.IsSetp = false;
            this.checkedButton_mix.IsShowDownArr = false;
            this.checkedButton_mix.LinkControlID = ((ushort)(0));
            this.checkedButton_mix.Location = new System.Drawing.Point(389, 13);
            this.checkedButton_mix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_mix.MyText = "";
            this.checkedButton_mix.Name = "checkedButton_mix";
            this.checkedButton_mix.ShowCheckedPic = true;
            this.checkedButton_mix.ShowMytext = true;
            this.checkedButton_mix.ShowPic = true;
            this.checkedButton_mix.ShowRound = false;
            this.checkedButton_mix.ShowText = true;
            this.checkedButton_mix.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_mix.StartColor = System.Drawing.Color.Black;
            this.checkedButton_mix.TabIndex = 246;
            this.checkedButton_mix.Text = "checkedButton1";
            this.checkedButton_mix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_mix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_mix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_mix.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.mix1;
            this.checkedButton_mix.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_mix.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_mix.UnCheckText = null;
            this.checkedButton_mix.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_mix.UnEnabledColors = null;
            this.checkedButton_mix.UnEnablePic = global::Ixdenex.app.Properties.Resources.mix1;
            this.checkedButton_mix.UnEnableText = null;
            // 
            // checkedButton_out_limiter
            // 
            this.checkedButton_out_limiter.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_limiter.Checked = false;
            this.checkedButton_out_limiter.CheckedBackPic = global::Ixdenex.app.Properties.Resources.limiter2;
            this.checkedButton_out_limiter.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.CheckText = null;
            this.checkedButton_out_limiter.ControlID = ((ushort)(0));
            this.checkedButton_out_limiter.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_limiter.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_out_limiter.DefalutImg = global::Ixdenex.app.Properties.Resources.limiter1;
            this.checkedButton_out_limiter.DownColor = System.Drawing.Color.Red;
            this.checkedButton_out_limiter.DownImg = global::Ixdenex.app.Properties.Resources.limiter3;
            this.checkedButton_out_limiter.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_out_limiter.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_out_limiter.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_out_limiter.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_out_limiter.IsAutoSpiltStretchGB = true;
            this.checkedButton_out_limiter.IsChangeDownColor = false;
            this.checkedButton_out_limiter.IsChangeImage = false;
            this.checkedButton_out_limiter.IsChangeMvColor = true;
            this.checkedButton_out_limiter.IsExternalPaint = false;
            this.checkedButton_out_limiter.IsSetp = false;
            this.checkedButton_out_limiter.IsShowDownArr = false;
            this.checkedButton_out_limiter.LinkControlID = ((ushort)(0));
            this.checkedButton_out_limiter.Location = new System.Drawing.Point(589, 13);
            this.checkedButton_out_limiter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_out_limiter.MyText = "";
            this.checkedButton_out_limiter.Name = "checkedButton_out_limiter";
            this.checkedButton_out_limiter.ShowCheckedPic = true;
            this.checkedButton_out_limiter.ShowMytext = true;
            this.checkedButton_out_limiter.ShowPic = true;
            this.checkedButton_out_limiter.ShowRound = false;
            this.checkedButton_out_limiter.ShowText = true;
            this.checkedButton_out_limiter.Size = new System.Drawing.Size(32, 32);
            this.checkedButton_out_limiter.StartColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.TabIndex = 251;
            this.checkedButton_out_limiter.Text = "checkedButton2";
            this.checkedButton_out_limiter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_out_limiter.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_limiter.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_out_limiter.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.limiter1;
            this.checkedButton_out_limiter.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_out_limiter.UnCheckText = null;
            this.checkedButton_out_limiter.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_out_limiter.UnEnabledColors = null;
            this.checkedButton_out_limiter.UnEnablePic = global::Ixdenex.app.Properties.Resources.limiter2;
            this.checkedButton_out_limiter.UnEnableText = null;
            // 
            // checkedButton_in_delay
            // 
            this.checkedButton_in_delay.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_delay.Checked = false;
            this.checkedButton_in_delay.CheckedBackPic = global::Ixdenex.app.Properties.Resources.delay2;
            this.checkedButton_in_delay.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.CheckText = null;
            this.checkedButton_in_delay.ControlID = ((ushort)(0));
            this.checkedButton_in_delay.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_delay.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in_delay.DefalutImg = global::Ixdenex.app.Properties.Resources.delay1;
            this.checkedButton_in_delay.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in_delay.DownImg = global::Ixdenex.app.Properties.Resources.delay3;
            this.checkedButton_in_delay.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in_delay.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_delay.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in_delay.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in_delay.IsAutoSpiltStretchGB = true;
            this.checkedButton_in_delay.IsChangeDownColor = false;
            this.checkedButton_in_delay.IsChangeImage = false;
            this.checkedButton_in_delay.IsChangeMvColor = true;
            this.checkedButton_in_delay.IsExternalPaint = false;
            this.checkedButton_in_delay.IsSetp = false;
            this.checkedButton_in_delay.IsShowDownArr = false;
            this.checkedButton_in_delay.LinkControlID = ((ushort)(0));
            this.checkedButton_in_delay.Location = new System.Drawing.Point(200, 13);
            this.checkedButton_in_delay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in_delay.MyText = "";
            this.checkedButton_in_delay.Name = "checkedButton_in_delay";
            this.checkedButton_in_delay.ShowCheckedPic = true;
            this.checkedButton_in_delay.ShowMytext = true;
            this.checkedButton_in_delay.ShowPic = true;
            this.checkedButton_in_delay.ShowRound = false;
            this.checkedButton_in_delay.ShowText = true;
            this.checkedButton_in_delay.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in_delay.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.TabIndex = 254;
            this.checkedButton_in_delay.Text = "checkedButton4";
            this.checkedButton_in_delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in_delay.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_delay.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_delay.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.delay1;
            this.checkedButton_in_delay.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_delay.UnCheckText = null;
            this.checkedButton_in_delay.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in_delay.UnEnabledColors = null;
            this.checkedButton_in_delay.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_in_delay.UnEnablePic")));
            this.checkedButton_in_delay.UnEnableText = null;
            // 
            // checkedButton_in_peq
            // 
            this.checkedButton_in_peq.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_peq.Checked = false;
            this.checkedButton_in_peq.CheckedBackPic = global::Ixdenex.app.Properties.Resources.exp2;
            this.checkedButton_in_peq.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.CheckText = null;
            this.checkedButton_in_peq.ControlID = ((ushort)(0));
            this.checkedButton_in_peq.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_peq.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in_peq.DefalutImg = global::Ixdenex.app.Properties.Resources.exp1;
            this.checkedButton_in_peq.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in_peq.DownImg = global::Ixdenex.app.Properties.Resources.exp3;
            this.checkedButton_in_peq.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in_peq.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_peq.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in_peq.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in_peq.IsAutoSpiltStretchGB = true;
            this.checkedButton_in_peq.IsChangeDownColor = false;
            this.checkedButton_in_peq.IsChangeImage = false;
            this.checkedButton_in_peq.IsChangeMvColor = true;
            this.checkedButton_in_peq.IsExternalPaint = false;
            this.checkedButton_in_peq.IsSetp = false;
            this.checkedButton_in_peq.IsShowDownArr = false;
            this.checkedButton_in_peq.LinkControlID = ((ushort)(0));
            this.checkedButton_in_peq.Location = new System.Drawing.Point(320, 13);
            this.checkedButton_in_peq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in_peq.MyText = "";
            this.checkedButton_in_peq.Name = "checkedButton_in_peq";
            this.checkedButton_in_peq.ShowCheckedPic = true;
            this.checkedButton_in_peq.ShowMytext = true;
            this.checkedButton_in_peq.ShowPic = true;
            this.checkedButton_in_peq.ShowRound = false;
            this.checkedButton_in_peq.ShowText = true;
            this.checkedButton_in_peq.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in_peq.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.TabIndex = 253;
            this.checkedButton_in_peq.Text = "checkedButton3";
            this.checkedButton_in_peq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in_peq.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_peq.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_peq.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.exp1;
            this.checkedButton_in_peq.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_peq.UnCheckText = null;
            this.checkedButton_in_peq.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in_peq.UnEnabledColors = null;
            this.checkedButton_in_peq.UnEnablePic = global::Ixdenex.app.Properties.Resources.exp2;
            this.checkedButton_in_peq.UnEnableText = null;
            // 
            // checkedButton_in_gain
            // 
            this.checkedButton_in_gain.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_gain.Checked = false;
            this.checkedButton_in_gain.CheckedBackPic = global::Ixdenex.app.Properties.Resources.Igain2;
            this.checkedButton_in_gain.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.CheckText = null;
            this.checkedButton_in_gain.ControlID = ((ushort)(0));
            this.checkedButton_in_gain.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_gain.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_in_gain.DefalutImg = global::Ixdenex.app.Properties.Resources.Igain1;
            this.checkedButton_in_gain.DownColor = System.Drawing.Color.Red;
            this.checkedButton_in_gain.DownImg = global::Ixdenex.app.Properties.Resources.Igain3;
            this.checkedButton_in_gain.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_in_gain.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_in_gain.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_in_gain.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_in_gain.IsAutoSpiltStretchGB = true;
            this.checkedButton_in_gain.IsChangeDownColor = false;
            this.checkedButton_in_gain.IsChangeImage = false;
            this.checkedButton_in_gain.IsChangeMvColor = true;
            this.checkedButton_in_gain.IsExternalPaint = false;
            this.checkedButton_in_gain.IsSetp = false;
            this.checkedButton_in_gain.IsShowDownArr = false;
            this.checkedButton_in_gain.LinkControlID = ((ushort)(0));
            this.checkedButton_in_gain.Location = new System.Drawing.Point(160, 13);
            this.checkedButton_in_gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_in_gain.MyText = "";
            this.checkedButton_in_gain.Name = "checkedButton_in_gain";
            this.checkedButton_in_gain.ShowCheckedPic = true;
            this.checkedButton_in_gain.ShowMytext = true;
            this.checkedButton_in_gain.ShowPic = true;
            this.checkedButton_in_gain.ShowRound = false;
            this.checkedButton_in_gain.ShowText = true;
            this.checkedButton_in_gain.Size = new System.Drawing.Size(30, 30);
            this.checkedButton_in_gain.StartColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.TabIndex = 252;
            this.checkedButton_in_gain.Text = "checkedButton2";
            this.checkedButton_in_gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_in_gain.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_gain.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_in_gain.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.Igain1;
            this.checkedButton_in_gain.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_in_gain.UnCheckText = null;
            this.checkedButton_in_gain.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_in_gain.UnEnabledColors = null;
            this.checkedButton_in_gain.UnEnablePic = global::Ixdenex.app.Properties.Resources.Igain2;
            this.checkedButton_in_gain.UnEnableText = null;
            // 
            // checkedButton_function
            // 
            this.checkedButton_function.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_function.Checked = false;
            this.checkedButton_function.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_function.CheckedBackPic")));
            this.checkedButton_function.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_function.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton_function.CheckText = null;
            this.checkedButton_function.ControlID = ((ushort)(0));
            this.checkedButton_function.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_function.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_function.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_function.DefalutImg")));
            this.checkedButton_function.DownColor = System.Drawing.Color.Red;
            this.checkedButton_function.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_function.DownImg")));
            this.checkedButton_function.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_function.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_function.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_function.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_function.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_function.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_function.IsAutoSpiltStretchGB = true;
            this.checkedButton_function.IsChangeDownColor = false;
            this.checkedButton_function.IsChangeImage = false;
            this.checkedButton_function.IsChangeMvColor = true;
            this.checkedButton_function.IsExternalPaint = false;
            this.checkedButton_function.IsSetp = false;
            this.checkedButton_function.IsShowDownArr = false;
            this.checkedButton_function.LinkControlID = ((ushort)(0));
            this.checkedButton_function.Location = new System.Drawing.Point(51, 4);
            this.checkedButton_function.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_function.MyText = "Function";
            this.checkedButton_function.Name = "checkedButton_function";
            this.checkedButton_function.ShowCheckedPic = true;
            this.checkedButton_function.ShowMytext = true;
            this.checkedButton_function.ShowPic = true;
            this.checkedButton_function.ShowRound = false;
            this.checkedButton_function.ShowText = true;
            this.checkedButton_function.Size = new System.Drawing.Size(52, 27);
            this.checkedButton_function.StartColor = System.Drawing.Color.Black;
            this.checkedButton_function.TabIndex = 285;
            this.checkedButton_function.Text = "checkedButton1";
            this.checkedButton_function.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_function.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_function.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_function.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_function.UnCheckedBackPic")));
            this.checkedButton_function.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_function.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_function.UnCheckText = null;
            this.checkedButton_function.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_function.UnEnabledColors = null;
            this.checkedButton_function.UnEnablePic = null;
            this.checkedButton_function.UnEnableText = null;
            this.checkedButton_function.Visible = false;
            // 
            // checkedButton_channel
            // 
            this.checkedButton_channel.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_channel.Checked = true;
            this.checkedButton_channel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_channel.CheckedBackPic")));
            this.checkedButton_channel.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_channel.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton_channel.CheckText = null;
            this.checkedButton_channel.ControlID = ((ushort)(0));
            this.checkedButton_channel.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_channel.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_channel.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_channel.DefalutImg")));
            this.checkedButton_channel.DownColor = System.Drawing.Color.Red;
            this.checkedButton_channel.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_channel.DownImg")));
            this.checkedButton_channel.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_channel.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_channel.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_channel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_channel.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_channel.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_channel.IsAutoSpiltStretchGB = true;
            this.checkedButton_channel.IsChangeDownColor = false;
            this.checkedButton_channel.IsChangeImage = false;
            this.checkedButton_channel.IsChangeMvColor = true;
            this.checkedButton_channel.IsExternalPaint = false;
            this.checkedButton_channel.IsSetp = false;
            this.checkedButton_channel.IsShowDownArr = false;
            this.checkedButton_channel.LinkControlID = ((ushort)(0));
            this.checkedButton_channel.Location = new System.Drawing.Point(0, 4);
            this.checkedButton_channel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_channel.MyText = "Channel";
            this.checkedButton_channel.Name = "checkedButton_channel";
            this.checkedButton_channel.ShowCheckedPic = true;
            this.checkedButton_channel.ShowMytext = true;
            this.checkedButton_channel.ShowPic = true;
            this.checkedButton_channel.ShowRound = false;
            this.checkedButton_channel.ShowText = true;
            this.checkedButton_channel.Size = new System.Drawing.Size(52, 27);
            this.checkedButton_channel.StartColor = System.Drawing.Color.Black;
            this.checkedButton_channel.TabIndex = 284;
            this.checkedButton_channel.Text = "checkedButton1";
            this.checkedButton_channel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_channel.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_channel.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_channel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_channel.UnCheckedBackPic")));
            this.checkedButton_channel.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_channel.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_channel.UnCheckText = null;
            this.checkedButton_channel.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_channel.UnEnabledColors = null;
            this.checkedButton_channel.UnEnablePic = null;
            this.checkedButton_channel.UnEnableText = null;
            this.checkedButton_channel.Visible = false;
            // 
            // panel_gangList
            // 
            this.panel_gangList.Location = new System.Drawing.Point(0, 90);
            this.panel_gangList.Name = "panel_gangList";
            this.panel_gangList.Size = new System.Drawing.Size(685, 245);
            this.panel_gangList.TabIndex = 286;
            // 
            // GangingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_gangList);
            this.Controls.Add(this.checkedButton_function);
            this.Controls.Add(this.checkedButton_channel);
            this.Controls.Add(this.checkedButton_in_delay);
            this.Controls.Add(this.checkedButton_in_peq);
            this.Controls.Add(this.checkedButton_in_gain);
            this.Controls.Add(this.checkedButton_out_limiter);
            this.Controls.Add(this.checkedButton_out_xover);
            this.Controls.Add(this.checkedButton_out_delay);
            this.Controls.Add(this.checkedButton_out_peq);
            this.Controls.Add(this.checkedButton_out_gain);
            this.Controls.Add(this.checkedButton_mix);
            this.Controls.Add(this.checkedButton_in_geq);
            this.Controls.Add(this.checkedButton_in_comp);
            this.Controls.Add(this.label_device);
            this.Controls.Add(this.lbl_Out_6);
            this.Controls.Add(this.lbl_Out_7);
            this.Controls.Add(this.lbl_Out_8);
            this.Controls.Add(this.lbl_Out_5);
            this.Controls.Add(this.lbl_Out_2);
            this.Controls.Add(this.lbl_Out_3);
            this.Controls.Add(this.lbl_Out_4);
            this.Controls.Add(this.lbl_Out_1);
            this.Controls.Add(this.lbl_in_B);
            this.Controls.Add(this.lbl_in_C);
            this.Controls.Add(this.lbl_in_D);
            this.Controls.Add(this.lbl_in_A);
            this.Name = "GangingView";
            this.Size = new System.Drawing.Size(685, 335);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
