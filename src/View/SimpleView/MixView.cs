/*
 * Builds and maintains a mixer screen: a 4×8 grid of CheckedButtons where grid row is the input
 * and grid column is the output, plus one RidioBtn header per input, one clickable background
 * strip per output and a GainView per input in a side panel. Each control's design position is
 * divided by ContentFormWidth/ContentFormHeight and stored under the control's name in
 * keyValuePairs_XY. MixView_SizeChanged multiplies those fractions by the current size, and shows
 * or hides controls by InitInputCount and InitOutputCount. Device mixer packets and GetDataSource
 * both write into the static configViewData, and UpdateParam binds the buttons to it. Clicking any
 * strip, label or button selects an output through BaseConfigView.Index_out and raises the
 * channel-change events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.bas;
using System.Globalization;
using Ixdenex.app.UserControls;
using System.Resources;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using System.ComponentModel;
using System.Xml.Linq;
using Ixdenex.bas.NetData;
using static Ixdenex.app.UserControls.CtrlBase;
using static Ixdenex.app.UserControls.BaseConfigView;

namespace Ixdenex.app.View.SimpleView
{
    public class MixView : BaseView
    {
        /// <summary>
        /// Name prefix for the per-output background strips; ChangeLanguage finds those strips by
        /// checking that a panel's name contains it.
        /// </summary>
        private const string bkg_name = "pnl_bkg";

        /// <summary>
        /// Static, so every MixView instance reads and writes the same mixer data; CfgViewData and
        /// ViewData both expose this field.
        /// </summary>
        private static ConfigViewData configViewData;

        private const int totalRow = 4;

        private const int totalCol = 8;

        /// <summary>
        /// Indexed [input, output]; on screen, the first index picks the horizontal column and the
        /// second picks the vertical row.
        /// </summary>
        private CheckedButton[,] _checkedButton;

        /// <summary>
        /// Holds the design location and size of each created control, keyed by control name; Add
        /// throws on a repeated name, so every name must be unique.
        /// </summary>
        private Dictionary<string, object> keyValuePairs = new Dictionary<string, object>();
        /// <summary>
        /// Holds design X and Y divided by ContentFormWidth and ContentFormHeight; for example,
        /// ridioBtn1 at X 131 is stored as 131/ContentFormWidth, and SizeChanged multiplies it by
        /// the current Width.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_XY = new Dictionary<string, float[]>();

        private List<RidioBtn> _ridioBtns = new List<RidioBtn>();

        private readonly int _btnHight = 28;

        private readonly int _btnWidth = 105;


        private string dB = "dB";

        /// <summary>
        /// Running X for placing GainViews; InitCrtlLoaction advances it by 75 per input, so it is
        /// meant to be read once, at construction.
        /// </summary>
        private int startX = 2;

        private int startY = 40;

        private IContainer components;

        private Panel pnl_output;

        private Label lbl_out;

        private Panel pnl_mix;

        private Label lbl_mix;

        private PictureBox pictureBox1;

        #region 控件变量定义

        /// <summary>
        /// Design-unit fractions of the form size; Change_W_X_Rate recomputes the first three from
        /// InitInputCount, while the two button fractions stay fixed.
        /// </summary>
        float Mix_LocationX = 20f / ContentFormWidth;
        float Mix_width = 509f / ContentFormWidth;
        float Out_width = 300f / ContentFormWidth;
        float btn_width = 105f / ContentFormWidth;
        float btn_heght = 28f / ContentFormHeight;

        #endregion

        public MixView()
        {

            // Order matters: the designer panels must exist before InitCrtlLoaction and MaritxInit
            // fill them, and ChangeLanguage must follow MaritxInit because it rewrites the labels
            // of the strips created there.
            this.InitializeComponent();

            this.InitCrtlLoaction();
            this.InitEventHander();
            this.MaritxInit();
            this.ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            InOrOut = Ixdenex.gui.EViewType.Mix;
        }

        void InitEventHander()
        {
            this.SizeChanged += MixView_SizeChanged;
            MainForm.EventHandler_gangExView += EventHandler_GainView;
            DevManager.MixerDataResEvent += new EventHandler<Ixdenex.bas.Manager.USBEventArgs>(DevManager_MixerDataResEvent);
        }

        void DevManager_MixerDataResEvent(object sender, Ixdenex.bas.Manager.USBEventArgs e)
        {
            DSPCmdData p = (DSPCmdData)sender;
            // Fetched again on every packet, so that data for the device selected by
            // CurrDevTimeStamp is updated.
            configViewData = (ConfigViewData)keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.mixer.ToString()][0];

            for (int i = 0; i < p.AddrCount; i++)
            {
                // Each address takes 8 bytes: row, column, mix flag and gain, each a 16-bit value
                // read in machine byte order. For example, on a little-endian host the bytes 01 00
                // 03 00 01 00 9C FF set cell [1,3] to mixed, with gain -100, which is shown as
                // "-1.0dB".
                byte[] r1 = new byte[] { p.values[i * 8 + 0], p.values[i * 8 + 1] };
                byte[] r2 = new byte[] { p.values[i * 8 + 2], p.values[i * 8 + 3] };
                byte[] mix = new byte[] { p.values[i * 8 + 4], p.values[i * 8 + 5] };
                byte[] gain = new byte[] { p.values[i * 8 + 6], p.values[i * 8 + 7] };

                configViewData.InputGain[BitConverter.ToInt16(r1, 0), BitConverter.ToInt16(r2, 0)].Value = BitConverter.ToInt16(gain, 0);
                // Only a flag of exactly 1 turns the cell on; any other value turns it off.
                configViewData.MixValue[BitConverter.ToInt16(r1, 0), BitConverter.ToInt16(r2, 0)].Value = BitConverter.ToInt16(mix, 0) == 1;

            }

        }

        /// <summary>
        /// 控件宽高改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EventHandler_GainView(object sender, EventArgs e)
        {
            // The EventArgs argument is ignored by the handler, so null is passed.
            MixView_SizeChanged(this, null);

            this.Refresh();
        }


        protected override void OnPaint(PaintEventArgs e)
        {

            // Recomputed here as well as on resize, so that the background follows InitInputCount
            // even when the size has not changed.
            Change_W_X_Rate();

            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // Fills one rounded rectangle (radius 10) that starts at the mix area's left edge and
            // is as wide as the mix and output areas together; each width is rounded separately by
            // GetInt before the two are added.
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#373741")))
            using (System.Drawing.Drawing2D.GraphicsPath path = UserControlBaseBackground.SetWindowRegion(GetInt(this.Width * Mix_LocationX),
                GetInt(this.Height * Rate_locationY), GetInt(this.Width * Mix_width)
                + GetInt(this.Width * Out_width),
                GetInt(this.Height * Rate_height), 10))
            {
                graphics.FillPath(brush, path);
            }
            foreach (Control ct in this.pnl_output.Controls)
            {
                if (ct is GainView)
                {
                    GainView c = ct as GainView;
                    // A GainView's Tag is its input index, so only the first InitInputCount inputs
                    // stay visible.
                    if (int.Parse(c.Tag.ToString()) < InitInputCount)
                    {
                        c.Visible = true;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return CfgViewData;
            }
            set
            {
                CfgViewData = (ConfigViewData)value;
            }
        }

        /// <summary>
        /// 初始化混音控件
        /// </summary>
        private void MaritxInit()
        {
            // Gaps are 6 design pixels, so each matrix column steps 111 in X and each matrix row
            // steps 34 in Y.
            this._checkedButton = new CheckedButton[totalRow, totalCol];

            int horSpliter_ = 6;
            //垂直控件间距
            int verSpliter_ = 6;

            //RidioBtn 垂直排座
            int ridioBtnY = 45;

            //混音区域 X轴起点
            int controlX = 20;
            //混音区域Y轴起点
            int controlY = 80;




            //行控件起点
            int firstRidioBtnX = 20;


            //第一列矩阵控件X
            int controlsStartX = controlX;


            // This local shadows the startY field, so the field keeps the value 40 that is used
            // for placing the GainViews.
            int startY = 76;
            int lblY = startY;

            // One pass per input: adds the header button at Y 45 and then that input's 8 cells
            // below it.
            for (int row = 0; row < totalRow; row++)
            {
                RidioBtn ridioBtn = new RidioBtn();

                ridioBtn.InText = g_rs_man.GetString("ConfigView_In", g_cul) + (row + 1).ToString();
                ridioBtn.DanteText = "Dante" + (row + 1).ToString();
                ridioBtn.init();
                ridioBtn.Width = _btnWidth;
                ridioBtn.Height = 20;
                ridioBtn.Tag = row;
                ridioBtn.Name = "ridioBtn" + row.ToString();
                // The header X is 20 + row*111, which is the same X as its cells, so each header
                // sits above its own column.
                ridioBtn.Location = new Point(firstRidioBtnX, ridioBtnY);
                float[] ridioBtn_XY = new float[] 
                { 
                    (float)ridioBtn.Location.X/ContentFormWidth, 
                    (float)ridioBtn.Location.Y/ContentFormHeight
                };
                keyValuePairs_XY.Add(ridioBtn.Name, ridioBtn_XY);

                firstRidioBtnX += (_btnWidth + horSpliter_);

                UserControlBaseBackground.ControlInitMsg init_ridioBtn;
                init_ridioBtn = new UserControlBaseBackground.ControlInitMsg();
                Point point_ridioBtn = new Point(ridioBtn.Location.X, ridioBtn.Location.Y);
                init_ridioBtn.InitCtrl(point_ridioBtn, ridioBtn.Width, ridioBtn.Height);

                keyValuePairs.Add(ridioBtn.Name.ToString(), init_ridioBtn);

                _ridioBtns.Add(ridioBtn);
                this.pnl_mix.Controls.Add(ridioBtn);
                for (int col = 0; col < totalCol; col++)
                {

                    //混音矩阵

                    CheckedButton btn = new CheckedButton();
                    btn.CheckFontColor = Color.Black;
                    btn.UnCheckFontColor = Color.Black;
                    btn.Size = new Size(_btnWidth, _btnHight);
                    btn.Name = "MixBtn" + row.ToString() + col.ToString();
                    // Tag {input, output} is read back by Panel_Bkg_MouseDown (the output) and by
                    // SizeChanged (for visibility).
                    btn.Tag = new int[] { row, col };
                    btn.UnCheckedColor = Color.FromArgb(255, 184, 186, 191);
                    btn.UnEnabledColor = Color.DimGray;
                    btn.CheckedColor = Color.FromArgb(255, 57, 242, 157);
                    btn.MyText = "0.0" + dB;
                    btn.MyText = string.Empty;

                    btn.Font = new Font(_FontStyle, title_fontSize);
                    btn.TextAlign = ContentAlignment.MiddleRight;
                    // Input picks X and output picks Y; for example, MixBtn23 lands at X
                    // 20+2*111=242 and Y 80+3*34=182.
                    btn.Location = new Point(controlsStartX + row * (_btnWidth + horSpliter_),
                        controlY + col * (_btnHight + verSpliter_));
                    // Clicking a cell selects the output row it belongs to, the same as clicking
                    // that row's strip.
                    btn.MouseDown += Panel_Bkg_MouseDown;
                    this._checkedButton[row, col] = btn;


                    //设置控件圆角
                    UserControlBaseBackground.SetWindowRegion(btn, 0, 0, btn.Width, btn.Height,4);
                    /*保存控件的默认属性，用于自适应调整*/
                    UserControlBaseBackground.ControlInitMsg init_cc;
                    init_cc = new UserControlBaseBackground.ControlInitMsg();
                    Point point_cc = new Point(btn.Location.X, btn.Location.Y);
                    init_cc.InitCtrl(point_cc, btn.Width, btn.Height);



                    //记录控件的初始宽高以及坐标 X Y 除以 影响之间的比值

                    float[] xy = new float[] 
                    { 
                        (float)btn.Location.X/ContentFormWidth, 
                        (float)btn.Location.Y/ContentFormHeight
                    };
                    keyValuePairs_XY.Add(btn.Name, xy);

                    keyValuePairs.Add(btn.Name.ToString(), init_cc);
                    pnl_mix.Controls.Add(btn);

                }
            }
            // Iterates outputs, despite the loop variable's name; creates strips pnl_bkg1 to
            // pnl_bkg8, whose Tag is the zero-based output index as a string.
            for (int row = 0; row < totalCol; row++)
            {
                Panel pnl_Bkg = new Panel();
                pnl_Bkg.Name = bkg_name + (row + 1).ToString();
                pnl_Bkg.Width = pnl_mix.Width;

                pnl_Bkg.Height = (_btnHight + verSpliter_);
                // A strip's Y is 76+k*34 while its cells' Y is 80+k*34, so each row of cells sits
                // 4 pixels inside its strip.
                pnl_Bkg.Location = new Point(0, lblY);
                pnl_Bkg.SendToBack();
                pnl_Bkg.BackColor = Color.Transparent;
                pnl_Bkg.MouseDown += Panel_Bkg_MouseDown;
                pnl_Bkg.Tag = row.ToString();

                Label lbl = new Label();
                lbl.Name = "lbl" + (row + 1).ToString();
                lbl.AutoSize = false;
                lbl.Height = _btnHight;
                lbl.Width = 80;
                lbl.Font = new Font(_FontStyle, _fontSize);
                // Right-aligned on the strip and centred vertically: (34-28)/2 = 3.
                lbl.Location = new Point(pnl_Bkg.Width - lbl.Width, (pnl_Bkg.Height - _btnHight) / 2);
                lbl.ForeColor = Color.White;

                // This placeholder text is replaced by the localized text in ChangeLanguage.
                lbl.Text = "Out" + (row + 1).ToString();
                lbl.TextAlign = ContentAlignment.MiddleRight;
                lbl.MouseDown += Panel_Bkg_MouseDown;
                lbl.Tag = row.ToString();
                UserControlBaseBackground.ControlInitMsg init_lbl;
                init_lbl = new UserControlBaseBackground.ControlInitMsg();
                Point point_lbl = new Point(lbl.Location.X, lbl.Location.Y);
                init_lbl.InitCtrl(point_lbl, lbl.Width, lbl.Height);
                keyValuePairs.Add(lbl.Name.ToString(), init_lbl);

                pnl_Bkg.Controls.Add(lbl);


                UserControlBaseBackground.ControlInitMsg init_pnl_Bkg;
                init_pnl_Bkg = new UserControlBaseBackground.ControlInitMsg();
                Point point_pnl_Bkg = new Point(pnl_Bkg.Location.X, pnl_Bkg.Location.Y);
                init_pnl_Bkg.InitCtrl(point_pnl_Bkg, pnl_Bkg.Width, pnl_Bkg.Height);


                float[] pnl_Bkg_xy = new float[] 
                    { 
                        (float)pnl_Bkg.Location.X/ContentFormWidth, 
                        (float)pnl_Bkg.Location.Y/ContentFormHeight
                    };
                keyValuePairs_XY.Add(pnl_Bkg.Name, pnl_Bkg_xy);
                keyValuePairs.Add(pnl_Bkg.Name.ToString(), init_pnl_Bkg);




                pnl_mix.Controls.Add(pnl_Bkg);
                lblY += _btnHight + verSpliter_;
            }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel_Bkg_MouseDown(object sender, MouseEventArgs e)
        {
            // A CheckedButton carries {input, output} in its Tag, while strips and their labels
            // carry the output index as a string; either way, tag ends up as the output index.
            Control ctrl = sender as Control;
            int tag = 0;
            foreach (Control c in pnl_mix.Controls)
            {
                if (ctrl is CheckedButton)
                {
                    int[] tags = ctrl.Tag as int[];
                    tag = tags[1];
                }
                else
                {
                    tag = int.Parse(ctrl.Tag.ToString());
                }
                // Only a Panel whose Tag equals the selected output is highlighted; every other
                // control in pnl_mix is set transparent. For example, clicking MixBtn25 gives
                // output 5 and highlights pnl_bkg6.
                if (c is Panel && c.Tag.ToString() == tag.ToString())
                {
                    c.BackColor = Color.FromArgb(255, 0, 191, 234);
                }
                else
                {
                    c.BackColor = Color.Transparent;
                }
            }


            // Set before the lines below, because the label text and the MixerOutView event both
            // read Index_out.
            BaseConfigView.Index_out = tag;
            foreach (Control ct in this.pnl_output.Controls)
            {
                if (ct is GainView)
                {
                    GainView c = ct as GainView;
                    c.UpdateParamMix();
                }
            }
            BaseView.EventHandler_ChangeChannel(ctrl, null);
            lbl_out.Text = g_rs_man.GetString("flow_out_io", g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
            MainForm.EventHandler_MixerOutView(BaseConfigView.Index_out, null);
        }
        /// <summary>
        /// 从本地数据源初始化数据
        /// </summary>
        public void GetDataSource()
        {
            // Re-read on each call, so a change of CurrDevTimeStamp is picked up when the channel
            // changes.
            configViewData = (ConfigViewData)keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.mixer.ToString()][0];
            UpdateParam();
            foreach (Control ct in this.pnl_output.Controls)
            {
                if (ct is GainView)
                {
                    GainView c = ct as GainView;
                    c.UpdateParamMix();
                }
            }

            foreach (RidioBtn ridiobtn in _ridioBtns)
            {

                // Only headers of active inputs are refreshed; the others stay hidden by
                // SizeChanged.
                if (int.Parse(ridiobtn.Tag.ToString()) < BaseConfigView.InitInputCount)
                {
                    ridiobtn.UpdateParam();
                }
            }
        }

        /// <summary>
        /// 设备传入的数据源
        /// </summary>
        public ConfigViewData CfgViewData
        {
            get
            {
                return configViewData;
            }
            set
            {
                configViewData = value;
            }
        }


        /// <summary>
        /// 更新混音矩阵及增益UI
        /// </summary>
        private void UpdateParam()
        {
            // Without data, the buttons keep their previous state.
            if (configViewData != null)
            {
                for (int i = 0; i < totalRow; i++)
                {
                    for (int j = 0; j < totalCol; j++)
                    {
                        // Removes the handlers before adding them again, so repeated calls from
                        // ChangeChannel do not stack duplicates; removing a handler that was never
                        // added does nothing.
                        configViewData.MixValue[i, j].PropertyChanged -= MixView_PropertyChanged;
                        configViewData.InputGain[i, j].PropertyChanged -= MixView_Gain_PropertyChanged;
                        // The button receives the same MixValue object, not a copy of its state.
                        _checkedButton[i, j].Value = configViewData.MixValue[i, j];
                        // Gain is stored in hundredths of a dB: a value of -350 is shown as
                        // "-3.5dB", and 1234 rounds to "12.3dB".
                        _checkedButton[i, j].MyText = (((float)configViewData.InputGain[i, j].Value) / 100).ToString("f1") + dB;
                        configViewData.MixValue[i, j].PropertyChanged += MixView_PropertyChanged;
                        configViewData.InputGain[i, j].PropertyChanged += MixView_Gain_PropertyChanged;

                    }
                }
            }
        }

        /// <summary>
        /// Any gain change rewrites all 32 cell texts; the sender is not used to narrow the update.
        /// </summary>
        void MixView_Gain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < totalRow; i++)
            {
                for (int j = 0; j < totalCol; j++)
                {
                    _checkedButton[i, j].MyText = (((float)configViewData.InputGain[i, j].Value) / 100).ToString("f1") + dB;
                }
            }
        }

        /// <summary>
        /// 混音矩阵状态发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MixView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// 高亮当前输出通道背景色
        /// </summary>
        private void ShowBkgPnl()
        {
            // Same highlighting rule as Panel_Bkg_MouseDown, but driven by the current
            // BaseConfigView.Index_out rather than by a click.
            foreach (Control ctrl in pnl_mix.Controls)
            {
                if (ctrl is Panel && ctrl.Tag.ToString() == BaseConfigView.Index_out.ToString())
                {
                    ctrl.BackColor = System.Drawing.Color.FromArgb(255, 0, 191, 234);
                }
                else
                {
                    ctrl.BackColor = Color.Transparent;
                }
            }
        }


        private void Change_W_X_Rate()
        {
            // Each missing input removes a 105-wide column from the mix area and a 75-wide
            // GainView from the output area, and shifts the mix area right by 105. With 2 inputs
            // this gives width 299, output width 150 and X 230, against 509, 300 and 20 with 4
            // inputs.
            Mix_width = (509f - (4 - InitInputCount) * 105) / ContentFormWidth;
            Out_width = (300f - (4 - InitInputCount) * 75f) / ContentFormWidth;
            Mix_LocationX = (20f + (4 - InitInputCount) * 105) / ContentFormWidth;
        }

        /// <summary>
        /// 控件大小发生改变时 改变控件的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MixView_SizeChanged(object sender, EventArgs e)
        {
            // Must run first, so that the panel sizes below use fractions matching the current
            // InitInputCount.
            Change_W_X_Rate();
            pnl_mix.Width = GetInt(this.Width * Mix_width);
            pnl_mix.Height = GetInt(this.Height * Rate_height);
            pnl_mix.Location = new Point(GetInt(this.Width * Mix_LocationX), GetInt(this.Height * Rate_locationY));

            if (lbl_mix.Width > 0 && lbl_mix.Height > 0)//标题在启动界面为0 处理SizeChanged事件
                lbl_mix.Font = TitleFont;

            //输出区域
            if (lbl_out.Width > 0 && lbl_out.Height > 0)
                lbl_out.Font = TitleFont;
            // The output panel is attached to the mix panel's right edge rather than placed by a
            // stored fraction.
            pnl_output.Location = new Point(pnl_mix.Right, GetInt(this.Height * Rate_locationY));
            pnl_output.Width = GetInt(this.Width * Out_width);
            pnl_output.Height = GetInt(this.Height * Rate_height);
            foreach (Control ctrl in pnl_output.Controls)
            {
                if (ctrl is GainView)
                {
                    float[] xy = keyValuePairs_XY[(ctrl as GainView).Name];
                    (ctrl as GainView).Location = new Point(GetInt(this.Width * xy[0]), GetInt(this.Height * xy[1]));
                    (ctrl as GainView).Width = GetInt(this.Width * 75 / ContentFormWidth);
                    (ctrl as GainView).Height = GetInt(this.Height * 320 / ContentFormHeight);



                }
                else if (ctrl is PictureBox)
                {
                    float[] xy = keyValuePairs_XY[(ctrl as PictureBox).Name];
                    (ctrl as PictureBox).Location = new Point(0, GetInt(this.Height * xy[1]));

                    (ctrl as PictureBox).Height = this.Height;

                }
            }



            // A foreach over a 2D array visits all 32 cells, row by row.
            foreach (CheckedButton ctrl in _checkedButton)
            {
                float[] xy = keyValuePairs_XY[ctrl.Name];
                ctrl.Location = new Point(GetInt((this.Width * xy[0])), GetInt((this.Height * xy[1])));
                ctrl.Width = GetInt((this.Width * btn_width));
                ctrl.Height = GetInt((this.Height * btn_heght));
                // The rounded region is rebuilt after each resize so that it matches the new
                // button size.
                UserControlBaseBackground.SetWindowRegion(ctrl, 0, 0, ctrl.Width, ctrl.Height, 4);

                int[] tag = ctrl.Tag as int[];
                // A cell is shown only when both its input and its output are active.
                if (tag[0] < BaseConfigView.InitInputCount && tag[1] < BaseConfigView.InitOutputCount)
                {
                    ctrl.Visible = true;
                }
                else
                {
                    ctrl.Visible = false;
                }
            }
            foreach (RidioBtn rbtn in _ridioBtns)
            {
                float[] xy = keyValuePairs_XY[rbtn.Name];
                rbtn.Location = new Point(GetInt(this.Width * xy[0]), GetInt(this.Height * xy[1]));
                // This uses integer division, so the result truncates rather than going through
                // GetInt.
                rbtn.Width = this.Width * _btnWidth / ContentFormWidth;
                rbtn.Height = this.Height * _btnHight / ContentFormHeight;

                if (int.Parse(rbtn.Tag.ToString()) < InitInputCount)
                {
                    rbtn.Visible = true;
                }
                else
                {
                    rbtn.Visible = false;
                }
            }

            foreach (Control ctrl in pnl_mix.Controls)
            {
                if (ctrl is Panel)
                {
                    // Only the background strips are Panels with stored fractions here; their
                    // width uses the same shrinking formula as Mix_width.
                    float[] xy = keyValuePairs_XY[(ctrl as Panel).Name];
                    (ctrl as Panel).Location = new Point(GetInt(this.Width * xy[0]), GetInt(this.Height * xy[1]));
                    (ctrl as Panel).Width = GetInt(this.Width * (509f - (4 - InitInputCount) * 105) / ContentFormWidth);
                    (ctrl as Panel).Height = GetInt(this.Height * (_btnHight + 8 )/ ContentFormHeight);

                    foreach (Control c in (ctrl as Control).Controls)
                    {
                        if (c is Label)
                        {
                            (c as Label).Location = new Point((ctrl as Control).Width - (c as Label).Width,
                                ((ctrl as Control).Height - (c as Label).Height) / 2);
                            // The replaced font is disposed only when TextFont returned a
                            // different object, so a font still assigned to the label is never
                            // disposed.
                            Font oldFont = (c as Label).Font;
                            (c as Label).Font = TextFont;
                            if (!ReferenceEquals(oldFont, (c as Label).Font))
                            {
                                oldFont.Dispose();
                            }
                        }
                    }
                    // A strip's Tag is its output index, so only the first InitOutputCount strips
                    // stay visible.
                    if (int.Parse((ctrl as Panel).Tag.ToString()) < InitOutputCount)
                    {
                        (ctrl as Panel).Visible = true;
                    }
                    else
                    {
                        (ctrl as Panel).Visible = false;
                    }
                }
            }


        }

        /// <summary>
        /// 更改语言时更新界面文本
        /// </summary>
        /// <param name="g_rs_man"></param>
        /// <param name="g_cul"></param>
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            this.lbl_mix.Text = g_rs_man.GetString("flow_mix",g_cul);
            this.lbl_out.Text = g_rs_man.GetString("flow_out_io",g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";

            foreach (Control c in pnl_mix.Controls)
            {
                if (c is Panel)
                {
                    Panel p = c as Panel;
                    // Only the per-output strips match; each holds just its label, so the cast
                    // below finds it.
                    if (p.Name.Contains(bkg_name))
                    {
                        int tag = int.Parse(p.Tag.ToString());
                        foreach (Control con in p.Controls)
                        {
                            Label lbl = con as Label;
                            // For example, Tag 0 becomes the localized "flow_out_io" text followed
                            // by 1.
                            lbl.Text = g_rs_man.GetString("flow_out_io", g_cul) + (tag + 1).ToString();
                        }
                    }
                }

            }
        }
        /// <summary>
        /// The title uses _outChn, while the highlight uses BaseConfigView.Index_out; _inChn and
        /// sender are not used.
        /// </summary>
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            lbl_out.Text = BaseView.g_rs_man.GetString("flow_out_io", BaseView.g_cul) + "[" + BaseView.OutputChnName[_outChn] + "]";
            this.GetDataSource();
            this.ShowBkgPnl();
        }

        private void CheckCurrlevelTrackBars()
        {
            foreach (Control ct in this.pnl_output.Controls)
            {
                if (ct is GainView)
                {
                    GainView c = ct as GainView;
                    // Every GainView is passed index 0.
                    c.CheckCurrlevelTrackBars(0);
                }
            }
        }

        /// <summary>
        /// Must run after InitializeComponent, because it reads pictureBox1 and lbl_out and adds to
        /// pnl_output. The number of GainViews is fixed here by InitInputCount at construction
        /// time.
        /// </summary>
        private void InitCrtlLoaction()
        {
            lbl_mix.ForeColor = BaseView.title_color;
            lbl_out.ForeColor = BaseView.title_color;
            float[] picturebox_xy = new float[] 
            { 
                (float)pictureBox1.Location.X/ContentFormWidth, 
                (float)pictureBox1.Location.Y/ContentFormHeight
            };
            keyValuePairs_XY.Add(pictureBox1.Name, picturebox_xy);


            float[] outlable_xy = new float[] 
            { 
                (float)lbl_out.Location.X/ContentFormWidth, 
                (float)lbl_out.Location.Y/ContentFormHeight
            };
            keyValuePairs_XY.Add(lbl_out.Name, outlable_xy);

            for (int i = 0; i < InitInputCount; i++)
            {
                GainView g = new GainView();
                // Names In0, In1 and so on are the keys SizeChanged uses to look up each
                // GainView's stored fractions.
                g.Name = "In" + i.ToString();
                g.isGain = false;
                g.init();
                g.Tag = i;
                g.Width = 60;
                g.Height = 220;

                g.Location = new Point(startX, startY);
                pnl_output.Controls.Add(g);


                UserControlBaseBackground.ControlInitMsg init_g;
                init_g = new UserControlBaseBackground.ControlInitMsg();
                Point point_lbl = new Point(startX, startY);
                init_g.InitCtrl(point_lbl, g.Width, g.Height);


                float[] g_xy = new float[] 
                    { 
                        (float)startX/ContentFormWidth, 
                        (float)startY/ContentFormHeight
                    };
                keyValuePairs_XY.Add(g.Name, g_xy);
                keyValuePairs.Add(g.Name.ToString(), init_g);


                // With startX at 2, the GainViews land at X 2, 77, 152 and 227.
                startX += 75;
            }
        }
        /// <summary>
        /// Starts at 0, so a first selection of index 0 returns early in
        /// EventHandler_CheckCurrTrack.
        /// </summary>
        int initCheckTrackIndex;



        private void EventHandler_CheckCurrTrack(object sender, EventArgs e)
        {
            // The sender's Tag is its input index; repeating the last selection does nothing, and
            // any other selection is passed to every GainView.
            int currCheckTrackIndex = int.Parse((sender as GainView).Tag.ToString());
            if (currCheckTrackIndex == initCheckTrackIndex)
            {
                return;
            }
            initCheckTrackIndex = currCheckTrackIndex;
            foreach (Control ct in this.pnl_output.Controls)
            {
                if (ct is GainView)
                {
                    GainView c = ct as GainView;
                    c.CheckCurrlevelTrackBars(currCheckTrackIndex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design size 809×350 is the 509-wide mix panel plus the 300-wide output panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_output = new Panel();
            this.pictureBox1 = new PictureBox();
            this.lbl_out = new Label();
            this.pnl_mix = new Panel();
            this.lbl_mix = new Label();
            this.pnl_output.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_mix.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_output
            // 
            this.pnl_output.BackColor = Color.Transparent;
            this.pnl_output.Controls.Add(this.pictureBox1);
            this.pnl_output.Controls.Add(this.lbl_out);
            this.pnl_output.Location = new Point(509, 0);
            this.pnl_output.Name = "pnl_output";
            this.pnl_output.Size = new Size(300, 350);
            this.pnl_output.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = Ixdenex.app.Properties.Resources.Spliter2;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(3, 350);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_out
            // 
            this.lbl_out.BackColor = Color.Transparent;
            this.lbl_out.Location = new Point(10, 10);
            this.lbl_out.Name = "lbl_out";
            this.lbl_out.Size = new Size(278, 20);
            this.lbl_out.TabIndex = 5;
            this.lbl_out.Text = "输出";
            this.lbl_out.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnl_mix
            // 
            this.pnl_mix.BackColor = Color.Transparent;
            this.pnl_mix.Controls.Add(this.lbl_mix);
            this.pnl_mix.Location = new Point(0, 0);
            this.pnl_mix.Name = "pnl_mix";
            this.pnl_mix.Size = new Size(509, 350);
            this.pnl_mix.TabIndex = 6;
            // 
            // lbl_mix
            // 
            this.lbl_mix.BackColor = Color.Transparent;
            this.lbl_mix.Location = new Point(10, 10);
            this.lbl_mix.Name = "lbl_mix";
            this.lbl_mix.Size = new Size(120, 25);
            this.lbl_mix.TabIndex = 7;
            this.lbl_mix.Text = "混音器";
            this.lbl_mix.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MixView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnl_mix);
            this.Controls.Add(this.pnl_output);
            this.Name = "MixView";
            this.Size = new Size(809, 350);
            this.pnl_output.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_mix.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
