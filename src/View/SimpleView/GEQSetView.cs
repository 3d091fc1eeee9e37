/*
 * Shows and edits the graphic-EQ settings of the selected input channel, with one vertical gain
 * slider per band, a gain label above it and a frequency label below it. Init builds the band
 * controls, and InitCrtlLoaction then records each panel child's position and size as fractions of
 * the design size, so SizeChanged can rescale them. GetDataSource takes the current input
 * channel's GeqViewData from the shared data source, unsubscribes from the previous entry and
 * subscribes to the new one. Changes to gains, bypass and bandwidth update the labels and pass
 * through BangData. BangData copies the changed channel's settings to the other channels in its
 * input gang group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输入图示均衡器界面（每个输入通道一组GEQ）
    /// </summary>
    public class GEQSetView : BaseView
    {

        #region ----变量定义----
        /// <summary>
        /// Set only through GetDataSource. UnBindParam reads it to remove the handlers before it is
        /// replaced.
        /// </summary>
        private GeqViewData _geqViewData;  //当前通道的GEQ数据
        /// <summary>
        /// Maps each panel child's Name to {x, y, width, height} as fractions of ContentFormWidth
        /// and ContentFormHeight. Names must be unique, and every panel child needs an entry before
        /// the first resize.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// The panel's left edge and width as fractions of the design width; resizing and OnPaint
        /// both use them, so the panel and its painted background stay aligned.
        /// </summary>
        private float _LocationX = 20f / ContentFormWidth;
        private float _width = 809f / ContentFormWidth;
        /// <summary>
        /// The three band lists run in parallel, and index i in each is band i of _geqFreq.
        /// </summary>
        private List<LevelTrackBar> levelTrackBars = new List<LevelTrackBar>();
        private List<Label> _labelsGain = new List<Label>();
        private List<Label> _labelsFreq = new List<Label>();
        private List<RadioCheckButton> _radioBandwidth;
        /// <summary>
        /// Name of the slider that is drawn as selected. An empty string means no slider is
        /// selected yet.
        /// </summary>
        private string CurrTrackBarName = "";
        //GEQ各频段中心频率(Hz)
        private readonly float[] _geqFreq = new float[] { 20, 25, 31.5f, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
        /// <summary>
        /// Band i is placed at x = 64 + i * 23.5 before GetInt, so band 0 sits at 64 and band 30 at
        /// 769, inside the 809-wide panel.
        /// </summary>
        private const int BandStartX = 64;
        private const float BandSpace = 23.5f;
        #endregion

        /// <summary>
        /// Init must run before InitCrtlLoaction so the band controls get ratio entries. Otherwise
        /// the resize handler throws on a missing dictionary key.
        /// </summary>
        public GEQSetView()
        {
            InitializeComponent();
            Init();
            InitCrtlLoaction();
            ChangeLanguage(g_rs_man, g_cul);
            InitEventHeader();
            InOrOut = EViewType.In;
        }

        public GeqViewData GeqViewData
        {
            set { _geqViewData = value; }
            get { return _geqViewData; }
        }

        public override IViewData ViewData
        {
            get { return GeqViewData; }
            set
            {
                GeqViewData = (GeqViewData)value;
            }
        }

        /// <summary>
        /// 取数据源
        /// </summary>
        public void GetDataSource()
        {
            var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inGeq.ToString()];
            // If the index is out of range, the method returns before unbinding, so the view stays
            // bound to the previous channel's data.
            if (BaseConfigView.Index_In >= BaseConfigView.InitInputCount || BaseConfigView.Index_In >= src.Count)
            {
                return;
            }
            // Handlers are removed from the old entry before the field is replaced; otherwise that
            // entry would keep driving this view.
            UnBindParam();
            GeqViewData = (GeqViewData)src[BaseConfigView.Index_In];
            UpdateParam();
        }

        /// <summary>
        /// 控件初始化：每个频段一个增益滑动条，上方显示增益，下方显示频率
        /// </summary>
        public override void Init()
        {
            base.Init();
            lbl_geq.ForeColor = title_color;
            panel1.SuspendLayout();
            for (int i = 0; i < _geqFreq.Length; i++)
            {
                int x = GetInt(BandStartX + i * BandSpace);

                Label lbl_value = new Label();
                lbl_value.Name = "lbl_gain" + i.ToString();
                lbl_value.Font = new Font(_FontStyle, 6F);
                // The gain label is 24 wide and starts 2 pixels left of the 20-wide slider, so its
                // text is centered over the slider.
                lbl_value.Location = new Point(x - 2, 62);
                lbl_value.Size = new Size(24, 14);
                lbl_value.Text = "0.0";
                lbl_value.TextAlign = ContentAlignment.MiddleCenter;
                lbl_value.BackColor = Color.Transparent;

                LevelTrackBar levelTrackBar = new LevelTrackBar();
                levelTrackBar.BackColor = Color.Transparent;
                levelTrackBar.BackgroundImageLayout = ImageLayout.Center;
                levelTrackBar.BackImage = new Rectangle(0, 0, 12, 171);
                levelTrackBar.CausesValidation = false;
                levelTrackBar.ControlID = 0;
                levelTrackBar.CurrentValidValue = 0;
                levelTrackBar.CurrentValue = 0;
                // Default range -120 to 120 in raw units. The gain label shows raw/10, so 120
                // reads as 12.0. UpdateParam replaces the range when the data gives a valid one.
                levelTrackBar.DividedPoints = new int[] { -120, 0, 120 };
                levelTrackBar.FocusBorderColor = Color.Black;
                levelTrackBar.Font = new Font(_FontStyle, 7F);
                levelTrackBar.ForeColor = Color.White;
                levelTrackBar.IsButtonRec = false;
                levelTrackBar.IsExternalPaint = false;
                levelTrackBar.IsOnButtonLocation = false;
                levelTrackBar.IsSetp = false;
                levelTrackBar.IsShowGroupPoint = false;
                levelTrackBar.LinkControlID = 0;
                levelTrackBar.Location = new Point(x, 80);
                levelTrackBar.MarkAlign = MarkAlign.Default;
                levelTrackBar.MarkWidth = 0;
                levelTrackBar.MaxValue = 120;
                levelTrackBar.MinValue = -120;
                levelTrackBar.MyText = "";
                levelTrackBar.Name = "levelTrackBar" + i.ToString();
                levelTrackBar.Orientation = Orientation.Vertical;
                levelTrackBar.Size = new Size(20, 200);
                // Tag keeps the band index on the slider.
                levelTrackBar.Tag = i;
                levelTrackBar.ValueDecimalOffset = 1;

                Label lbl_bandFreq = new Label();
                lbl_bandFreq.Name = "lbl_freq" + i.ToString();
                lbl_bandFreq.Font = new Font(_FontStyle, 6F);
                lbl_bandFreq.Location = new Point(x - 2, 284);
                lbl_bandFreq.Size = new Size(24, 14);
                // Frequencies of 1000 and above are shown in thousands with up to two decimals, so
                // 1000 shows as "1K", 1250 as "1.25K" and 12500 as "12.5K". Lower values print as
                // they are, so 31.5 shows as "31.5". InvariantCulture keeps the decimal point
                // under any UI culture.
                lbl_bandFreq.Text = _geqFreq[i] >= 1000 ? (_geqFreq[i] / 1000f).ToString("0.##", CultureInfo.InvariantCulture) + "K" : _geqFreq[i].ToString(CultureInfo.InvariantCulture);
                lbl_bandFreq.TextAlign = ContentAlignment.MiddleCenter;
                lbl_bandFreq.BackColor = Color.Transparent;

                levelTrackBar.MouseDown += LeverTrack_MouseDown;
                levelTrackBar.ValueChanged += LeverTrack_ValueChanged;

                levelTrackBars.Add(levelTrackBar);
                _labelsGain.Add(lbl_value);
                _labelsFreq.Add(lbl_bandFreq);
                panel1.Controls.Add(lbl_value);
                panel1.Controls.Add(levelTrackBar);
                panel1.Controls.Add(lbl_bandFreq);
            }
            panel1.ResumeLayout(false);

            _radioBandwidth = new List<RadioCheckButton>()
            {
                radioCheckButton_Narrow
                ,radioCheckButton_Normal
                ,radioCheckButton_Wide
            };
            //带宽：0 窄，1 正常，2 宽
            radioCheckButton_Narrow.DesiredValue = 0;
            radioCheckButton_Normal.DesiredValue = 1;
            radioCheckButton_Wide.DesiredValue = 2;
        }

        #region ----事件----
        private void InitEventHeader()
        {
            SizeChanged += GEQSetView_SizeChanged;
            checkedButton_FlattenAll.Click += CheckedButton_FlattenAll_Click;
            checkedButton_FlattenAll.MouseDown += Chk_btn_reset_MouseDown;
            checkedButton_FlattenAll.MouseUp += Chk_btn_reset_MouseUp;
        }

        /// <summary>
        /// 滑动条的点击事件，主要用来确定哪个滑动条被鼠标控制
        /// </summary>
        private void LeverTrack_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing a slider makes it the single highlighted one.
            CurrTrackBarName = (sender as LevelTrackBar).Name;
            CheckCurrlevelTrackBars();
        }

        private void LeverTrack_ValueChanged(object sender, EventArgs e)
        {
            // A value change on a slider other than the highlighted one moves the highlight to
            // that slider. Repeated changes on the same slider skip the repaint loop.
            if (!(sender as LevelTrackBar).Name.Equals(CurrTrackBarName))
            {
                CurrTrackBarName = (sender as LevelTrackBar).Name;
                CheckCurrlevelTrackBars();
            }
        }

        /// <summary>
        ///  用来检查那个滑动条被鼠标控制
        /// </summary>
        private void CheckCurrlevelTrackBars()
        {
            foreach (var item in levelTrackBars)
            {
                // Exactly the bar whose name matches is checked. Refresh repaints each bar at once
                // so the old highlight clears.
                item.isChecked = item.Name.Equals(CurrTrackBarName);
                item.Refresh();
            }
        }

        /// <summary>
        /// 全部拉平：所有频段增益归零
        /// </summary>
        private void CheckedButton_FlattenAll_Click(object sender, EventArgs e)
        {
            // The button is unchecked straight away, so it acts as a momentary action instead of a
            // toggle.
            checkedButton_FlattenAll.Checked = false;
            if (GeqViewData == null)
            {
                return;
            }
            // Each gain that raises PropertyChanged on being zeroed goes through
            // Gain_PropertyChanged. That updates its label and copies it to the ganged channels.
            foreach (var gain in GeqViewData.GEqParam.GEQGain)
            {
                gain.Value = 0;
            }
        }

        /// <summary>
        /// Restores the normal picture that MouseDown swapped out.
        /// </summary>
        private void Chk_btn_reset_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }

        /// <summary>
        /// Shows the pressed picture while the button is held.
        /// </summary>
        private void Chk_btn_reset_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = Resources.btnback5;
        }

        private void GEQSetView_SizeChanged(object sender, EventArgs e)
        {
            // Rate_height and Rate_locationY come from the base class, and OnPaint uses the same
            // values for the background shape.
            panel1.Width = GetInt(Width * _width);
            panel1.Height = GetInt(Height * Rate_height);
            panel1.Location = new Point(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY));

            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // Every panel child, the band controls included, must have been recorded by
                // InitCrtlLoaction, or the dictionary indexer throws.
                float[] rates = keyValuePairs_Rate[ctrl.Name];
                ctrl.Location = new Point(GetInt(Width * rates[0]), GetInt(Height * rates[1]));
                ctrl.Width = GetInt(Width * rates[2]);
                ctrl.Height = GetInt(Height * rates[3]);

                // The title font is applied only when the label has a positive size.
                if (ctrl.Name == lbl_geq.Name && ctrl.Width > 0 && ctrl.Height > 0)
                {
                    ctrl.Font = TitleFont;
                }
            }
        }
        #endregion

        /// <summary>
        /// 更改语言
        /// </summary>
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            // The title uses BaseConfigView.Index_In, which must be a valid index into
            // InputChnName.
            lbl_geq.Text = g_rs_man.GetString("flow_in_geq", g_cul) + "[" + InputChnName[BaseConfigView.Index_In] + "]";
            lbl_gain.Text = g_rs_man.GetString("GEQView_Gain", g_cul) + "(dB)";
            lbl_freq.Text = g_rs_man.GetString("GEQView_Freq", g_cul) + "(Hz)";
            radioCheckButton_Narrow.MyText = g_rs_man.GetString("GEQView_Narrow", g_cul);
            radioCheckButton_Normal.MyText = g_rs_man.GetString("GEQView_Normal", g_cul);
            radioCheckButton_Wide.MyText = g_rs_man.GetString("GEQView_Wide", g_cul);
            checkedButton_FlattenAll.MyText = g_rs_man.GetString("GEQView_FlattenAll", g_cul);
            SetByPassAllText();
        }

        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            // The title uses _inChn, but GetDataSource reads BaseConfigView.Index_In. The caller
            // must have set Index_In to the same channel first, or the title and the data will
            // disagree.
            lbl_geq.Text = g_rs_man.GetString("flow_in_geq", g_cul) + "[" + InputChnName[_inChn] + "]";
            GetDataSource();
        }

        private void SetByPassAllText()
        {
            // With no data bound, the unchecked text is shown.
            if (GeqViewData != null && GeqViewData.GEqParam.ByPassAll.Value)
            {
                checkedButton_ByPassAll.MyText = g_rs_man.GetString("GEQView_ByPassAll_Checked", g_cul);
            }
            else
            {
                checkedButton_ByPassAll.MyText = g_rs_man.GetString("GEQView_ByPassAll_UnChecked", g_cul);
            }
        }

        #region ----参数绑定----
        /// <summary>
        /// 释放之前绑定的事件
        /// </summary>
        private void UnBindParam()
        {
            if (_geqViewData == null)
            {
                return;
            }
            // This removes exactly the handlers UpdateParam adds, so switching channels leaves no
            // subscriptions on the old data.
            _geqViewData.GEqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
            _geqViewData.GEqParam.Bandwidth.PropertyChanged -= Geq_PropertyChanged;
            foreach (var gain in _geqViewData.GEqParam.GEQGain)
            {
                gain.PropertyChanged -= Gain_PropertyChanged;
            }
            NotifyValueBinding.UnBindingRadio(_geqViewData.GEqParam.Bandwidth, radioCheckButton_Narrow, radioCheckButton_Normal, radioCheckButton_Wide);
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_geqViewData == null)
            {
                return;
            }
            Equalizer_G geq = _geqViewData.GEqParam;
            for (int i = 0; i < levelTrackBars.Count; i++)
            {
                // Sliders beyond the data's gain count are hidden. For example, 15 gains leaves
                // bands 0–14 visible and hides bands 15–30.
                bool hasBand = i < geq.GEQGain.Count;
                levelTrackBars[i].Visible = hasBand;
                _labelsGain[i].Visible = hasBand;
                _labelsFreq[i].Visible = hasBand;
                if (!hasBand)
                {
                    continue;
                }
                // The data range is applied only when Max > Min. Otherwise the slider keeps its
                // previous range, which starts at ±120.
                if (geq.GEQGain[i].Max > geq.GEQGain[i].Min)
                {
                    levelTrackBars[i].MinValue = geq.GEQGain[i].Min;
                    levelTrackBars[i].MaxValue = geq.GEQGain[i].Max;
                }
                // The slider receives the NotifyValue object itself, not a copy of its number.
                levelTrackBars[i].Value = geq.GEQGain[i];
                _labelsGain[i].Text = (geq.GEQGain[i].Value / 10f).ToString("f1");
                // Each call subscribes again, so UnBindParam must run between two UpdateParam
                // calls on the same data to avoid duplicate handlers.
                geq.GEQGain[i].PropertyChanged += Gain_PropertyChanged;
            }
            checkedButton_ByPassAll.Value = geq.ByPassAll;
            NotifyValueBinding.BindingRadio(geq.Bandwidth, radioCheckButton_Narrow, radioCheckButton_Normal, radioCheckButton_Wide);
            // The bypass text is set once here from the current value. After that,
            // ByPassAll_PropertyChanged keeps it current.
            SetByPassAllText();

            //绑定参数的值，改变时，事件生效
            geq.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;
            geq.Bandwidth.PropertyChanged += Geq_PropertyChanged;
        }

        private void Gain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IndexOf returns -1 when the sender is not one of this channel's gains, and then the
            // label update is skipped.
            int band = GeqViewData.GEqParam.GEQGain.IndexOf(sender as NotifyValue<int>);
            if (band >= 0 && band < _labelsGain.Count)
            {
                _labelsGain[band].Text = (GeqViewData.GEqParam.GEQGain[band].Value / 10f).ToString("f1");
            }
            BangData(PropertyChanged_index(sender));
        }

        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetByPassAllText();
            BangData(PropertyChanged_index(sender));
        }

        private void Geq_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BangData(PropertyChanged_index(sender));
        }

        private int PropertyChanged_index(object sender)
        {
            INotifyValue nVaule = sender as INotifyValue;
            // The index is the changed parameter's CompileIndex minus the CompileIndex of the
            // first "OUTPEQ31" entry. BangData then looks for this number in the gang groups and
            // uses it as a data-source position.
            int index = DevManager.CurrentVertex.GetValueIndex(nVaule).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["OUTPEQ31"][0].CompileIndex;
            return index;
        }

        /// <summary>
        /// 联动通道同步GEQ参数
        /// </summary>
        private void BangData(int index)
        {
            //解决反复加载
            try
            {
                // Nothing is copied when there are no gang groups, or while channel data is being
                // pasted.
                if (CtrlBase.Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inGeq.ToString()];
                    // IsLoadSceneFile stays true for the whole copy. It is reset afterwards, and
                    // also in the catch block, which swallows any exception.
                    DevManager.CurrentVertex.IsLoadSceneFile = true;
                    foreach (ArrayList item_al in CtrlBase.Input_GangList)
                    {
                        // Gang-group entries are boxed channel indices. A group takes part only if
                        // it contains the changed index and that index is within the data source.
                        if (item_al.Contains(index) && index < src.Count)
                        {
                            var currData = (GeqViewData)src[index];
                            foreach (var item_index in item_al)
                            {
                                // Each other member of the group gets the changed channel's
                                // bandwidth, bypass and gains. Gains are copied only up to the
                                // smaller of the two gain counts.
                                if ((int)item_index != index && (int)item_index < src.Count)
                                {
                                    var nData = (GeqViewData)src[(int)item_index];
                                    nData.GEqParam.Bandwidth.Value = currData.GEqParam.Bandwidth.Value;
                                    nData.GEqParam.ByPassAll.Value = currData.GEqParam.ByPassAll.Value;
                                    for (int k = 0; k < nData.GEqParam.GEQGain.Count && k < currData.GEqParam.GEQGain.Count; k++)
                                    {
                                        nData.GEqParam.GEQGain[k].Value = currData.GEqParam.GEQGain[k].Value;
                                    }
                                }
                            }
                        }
                    }
                    DevManager.CurrentVertex.IsLoadSceneFile = false;
                }
            }
            catch
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }
        #endregion

        #region ----自适应界面的一些函数算法----
        /// <summary>
        /// 初始化控件的位置和控件的宽高比
        /// </summary>
        private void InitCrtlLoaction()
        {
            // Ratios use design coordinates. For example, lbl_geq at x 10 with width 200 records
            // 10/ContentFormWidth and 200/ContentFormWidth.
            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // Add throws on a duplicate name. Init gives each band control a name that
                // includes its index so the names stay unique.
                float[] rates = new float[] { (float)ctrl.Location.X / ContentFormWidth, (float)ctrl.Location.Y / ContentFormHeight, (float)ctrl.Width / ContentFormWidth, (float)ctrl.Height / ContentFormHeight };
                keyValuePairs_Rate.Add(ctrl.Name, rates);
            }
        }

        /// <summary>
        /// 绘制用户控件的形状
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;//平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//插补值计算法
            g.CompositingQuality = CompositingQuality.HighQuality;//构图质量
            // Fills the shape from SetWindowRegion at the same rectangle the panel gets on resize,
            // so the panel and its background line up.
            g.FillPath(new SolidBrush(ColorTranslator.FromHtml("#424B54")), UserControlBaseBackground.SetWindowRegion(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY), GetInt(Width * _width), GetInt(Height * Rate_height), 10));
        }
        #endregion

        #region ----组件设计器生成的代码----

        /// <summary>
        /// Stays null here, so Dispose only passes through to the base.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private Label lbl_geq;
        private Label lbl_gain;
        private Label lbl_freq;
        private CheckedButton checkedButton_ByPassAll;
        private CheckedButton checkedButton_FlattenAll;
        private RadioCheckButton radioCheckButton_Narrow;
        private RadioCheckButton radioCheckButton_Normal;
        private RadioCheckButton radioCheckButton_Wide;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out only the header controls at design size. The band controls are added afterwards
        /// by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lbl_geq = new Label();
            this.lbl_gain = new Label();
            this.lbl_freq = new Label();
            this.checkedButton_ByPassAll = new CheckedButton();
            this.checkedButton_FlattenAll = new CheckedButton();
            this.radioCheckButton_Narrow = new RadioCheckButton();
            this.radioCheckButton_Normal = new RadioCheckButton();
            this.radioCheckButton_Wide = new RadioCheckButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_geq);
            this.panel1.Controls.Add(this.lbl_gain);
            this.panel1.Controls.Add(this.lbl_freq);
            this.panel1.Controls.Add(this.checkedButton_ByPassAll);
            this.panel1.Controls.Add(this.checkedButton_FlattenAll);
            this.panel1.Controls.Add(this.radioCheckButton_Narrow);
            this.panel1.Controls.Add(this.radioCheckButton_Normal);
            this.panel1.Controls.Add(this.radioCheckButton_Wide);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(809, 335);
            this.panel1.TabIndex = 1;
            // 
            // lbl_geq
            // 
            this.lbl_geq.Location = new Point(10, 10);
            this.lbl_geq.Name = "lbl_geq";
            this.lbl_geq.Size = new Size(200, 25);
            this.lbl_geq.TabIndex = 242;
            this.lbl_geq.Text = "图示均衡器";
            this.lbl_geq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_gain
            // 
            this.lbl_gain.Location = new Point(4, 62);
            this.lbl_gain.Name = "lbl_gain";
            this.lbl_gain.Size = new Size(58, 14);
            this.lbl_gain.TabIndex = 243;
            this.lbl_gain.Text = "增益(dB)";
            this.lbl_gain.Font = new Font("微软雅黑", 7F);
            this.lbl_gain.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_freq
            // 
            this.lbl_freq.Location = new Point(4, 284);
            this.lbl_freq.Name = "lbl_freq";
            this.lbl_freq.Size = new Size(58, 14);
            this.lbl_freq.TabIndex = 244;
            this.lbl_freq.Text = "频率(Hz)";
            this.lbl_freq.Font = new Font("微软雅黑", 7F);
            this.lbl_freq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radioCheckButton_Narrow
            // 
            this.radioCheckButton_Narrow.BackColor = Color.Transparent;
            this.radioCheckButton_Narrow.Checked = false;
            this.radioCheckButton_Narrow.CheckedBackPic = Resources.checkbtn;
            this.radioCheckButton_Narrow.CheckedColor = Color.FromArgb(231, 217, 144);
            this.radioCheckButton_Narrow.CheckText = null;
            this.radioCheckButton_Narrow.ControlID = 0;
            this.radioCheckButton_Narrow.DesiredValue = null;
            this.radioCheckButton_Narrow.FocusBorderColor = Color.Black;
            this.radioCheckButton_Narrow.Font = new Font("微软雅黑", 9F);
            this.radioCheckButton_Narrow.ForeColor = Color.Black;
            this.radioCheckButton_Narrow.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Narrow.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Narrow.IsExternalPaint = false;
            this.radioCheckButton_Narrow.IsSetp = false;
            this.radioCheckButton_Narrow.LinkControlID = 0;
            this.radioCheckButton_Narrow.Location = new Point(290, 12);
            this.radioCheckButton_Narrow.MyText = "窄";
            this.radioCheckButton_Narrow.Name = "radioCheckButton_Narrow";
            this.radioCheckButton_Narrow.ShowCheckedPic = true;
            this.radioCheckButton_Narrow.ShowMytext = true;
            this.radioCheckButton_Narrow.ShowPic = false;
            this.radioCheckButton_Narrow.ShowRound = false;
            this.radioCheckButton_Narrow.ShowText = true;
            this.radioCheckButton_Narrow.Size = new Size(80, 24);
            this.radioCheckButton_Narrow.TabIndex = 245;
            this.radioCheckButton_Narrow.TextAlign = ContentAlignment.MiddleCenter;
            this.radioCheckButton_Narrow.UnCheckedBackPic = Resources.uncheckBtn;
            this.radioCheckButton_Narrow.UnCheckedColor = Color.DarkGray;
            this.radioCheckButton_Narrow.UnCheckText = null;
            this.radioCheckButton_Narrow.UnEnabledColor = Color.DimGray;
            this.radioCheckButton_Narrow.UnEnabledColors = null;
            this.radioCheckButton_Narrow.UnEnablePic = null;
            this.radioCheckButton_Narrow.UnEnableText = null;
            // 
            // radioCheckButton_Normal
            // 
            this.radioCheckButton_Normal.BackColor = Color.Transparent;
            this.radioCheckButton_Normal.Checked = false;
            this.radioCheckButton_Normal.CheckedBackPic = Resources.checkbtn;
            this.radioCheckButton_Normal.CheckedColor = Color.FromArgb(231, 217, 144);
            this.radioCheckButton_Normal.CheckText = null;
            this.radioCheckButton_Normal.ControlID = 0;
            this.radioCheckButton_Normal.DesiredValue = null;
            this.radioCheckButton_Normal.FocusBorderColor = Color.Black;
            this.radioCheckButton_Normal.Font = new Font("微软雅黑", 9F);
            this.radioCheckButton_Normal.ForeColor = Color.Black;
            this.radioCheckButton_Normal.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Normal.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Normal.IsExternalPaint = false;
            this.radioCheckButton_Normal.IsSetp = false;
            this.radioCheckButton_Normal.LinkControlID = 0;
            this.radioCheckButton_Normal.Location = new Point(375, 12);
            this.radioCheckButton_Normal.MyText = "正常";
            this.radioCheckButton_Normal.Name = "radioCheckButton_Normal";
            this.radioCheckButton_Normal.ShowCheckedPic = true;
            this.radioCheckButton_Normal.ShowMytext = true;
            this.radioCheckButton_Normal.ShowPic = false;
            this.radioCheckButton_Normal.ShowRound = false;
            this.radioCheckButton_Normal.ShowText = true;
            this.radioCheckButton_Normal.Size = new Size(80, 24);
            this.radioCheckButton_Normal.TabIndex = 246;
            this.radioCheckButton_Normal.TextAlign = ContentAlignment.MiddleCenter;
            this.radioCheckButton_Normal.UnCheckedBackPic = Resources.uncheckBtn;
            this.radioCheckButton_Normal.UnCheckedColor = Color.DarkGray;
            this.radioCheckButton_Normal.UnCheckText = null;
            this.radioCheckButton_Normal.UnEnabledColor = Color.DimGray;
            this.radioCheckButton_Normal.UnEnabledColors = null;
            this.radioCheckButton_Normal.UnEnablePic = null;
            this.radioCheckButton_Normal.UnEnableText = null;
            // 
            // radioCheckButton_Wide
            // 
            this.radioCheckButton_Wide.BackColor = Color.Transparent;
            this.radioCheckButton_Wide.Checked = false;
            this.radioCheckButton_Wide.CheckedBackPic = Resources.checkbtn;
            this.radioCheckButton_Wide.CheckedColor = Color.FromArgb(231, 217, 144);
            this.radioCheckButton_Wide.CheckText = null;
            this.radioCheckButton_Wide.ControlID = 0;
            this.radioCheckButton_Wide.DesiredValue = null;
            this.radioCheckButton_Wide.FocusBorderColor = Color.Black;
            this.radioCheckButton_Wide.Font = new Font("微软雅黑", 9F);
            this.radioCheckButton_Wide.ForeColor = Color.Black;
            this.radioCheckButton_Wide.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Wide.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Wide.IsExternalPaint = false;
            this.radioCheckButton_Wide.IsSetp = false;
            this.radioCheckButton_Wide.LinkControlID = 0;
            this.radioCheckButton_Wide.Location = new Point(460, 12);
            this.radioCheckButton_Wide.MyText = "宽";
            this.radioCheckButton_Wide.Name = "radioCheckButton_Wide";
            this.radioCheckButton_Wide.ShowCheckedPic = true;
            this.radioCheckButton_Wide.ShowMytext = true;
            this.radioCheckButton_Wide.ShowPic = false;
            this.radioCheckButton_Wide.ShowRound = false;
            this.radioCheckButton_Wide.ShowText = true;
            this.radioCheckButton_Wide.Size = new Size(80, 24);
            this.radioCheckButton_Wide.TabIndex = 247;
            this.radioCheckButton_Wide.TextAlign = ContentAlignment.MiddleCenter;
            this.radioCheckButton_Wide.UnCheckedBackPic = Resources.uncheckBtn;
            this.radioCheckButton_Wide.UnCheckedColor = Color.DarkGray;
            this.radioCheckButton_Wide.UnCheckText = null;
            this.radioCheckButton_Wide.UnEnabledColor = Color.DimGray;
            this.radioCheckButton_Wide.UnEnabledColors = null;
            this.radioCheckButton_Wide.UnEnablePic = null;
            this.radioCheckButton_Wide.UnEnableText = null;
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = Color.Transparent;
            this.checkedButton_ByPassAll.Checked = false;
            this.checkedButton_ByPassAll.CheckedBackPic = Resources.btnback5;
            this.checkedButton_ByPassAll.CheckedColor = Color.Black;
            this.checkedButton_ByPassAll.CheckFontColor = Color.White;
            this.checkedButton_ByPassAll.CheckText = null;
            this.checkedButton_ByPassAll.ControlID = 0;
            this.checkedButton_ByPassAll.DefalutBackColor = Color.Transparent;
            this.checkedButton_ByPassAll.DefalutColor = Color.Red;
            this.checkedButton_ByPassAll.DefalutImg = Resources.btnback;
            this.checkedButton_ByPassAll.DownColor = Color.Red;
            this.checkedButton_ByPassAll.DownImg = Resources.btnback3;
            this.checkedButton_ByPassAll.EndColor = Color.FromArgb(22, 19, 18);
            this.checkedButton_ByPassAll.EnterColor = Color.Transparent;
            this.checkedButton_ByPassAll.FocusBorderColor = Color.Black;
            this.checkedButton_ByPassAll.Font = new Font("宋体", 9F);
            this.checkedButton_ByPassAll.ForeColor = Color.Black;
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPassAll.IsChangeDownColor = false;
            this.checkedButton_ByPassAll.IsChangeImage = false;
            this.checkedButton_ByPassAll.IsChangeMvColor = true;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.IsShowDownArr = false;
            this.checkedButton_ByPassAll.LinkControlID = 0;
            this.checkedButton_ByPassAll.Location = new Point(580, 10);
            this.checkedButton_ByPassAll.MyText = "直通";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowCheckedPic = true;
            this.checkedButton_ByPassAll.ShowMytext = true;
            this.checkedButton_ByPassAll.ShowPic = true;
            this.checkedButton_ByPassAll.ShowRound = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new Size(100, 30);
            this.checkedButton_ByPassAll.StartColor = Color.Black;
            this.checkedButton_ByPassAll.TabIndex = 248;
            this.checkedButton_ByPassAll.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.TextHAlign = StringAlignment.Center;
            this.checkedButton_ByPassAll.TextVAlign = StringAlignment.Center;
            this.checkedButton_ByPassAll.UnCheckedBackPic = Resources.btnback;
            this.checkedButton_ByPassAll.UnCheckedColor = Color.Black;
            this.checkedButton_ByPassAll.UnCheckFontColor = Color.Black;
            this.checkedButton_ByPassAll.UnCheckText = null;
            this.checkedButton_ByPassAll.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_ByPassAll.UnEnabledColors = null;
            this.checkedButton_ByPassAll.UnEnablePic = null;
            this.checkedButton_ByPassAll.UnEnableText = null;
            // 
            // checkedButton_FlattenAll
            // 
            this.checkedButton_FlattenAll.BackColor = Color.Transparent;
            this.checkedButton_FlattenAll.Checked = false;
            this.checkedButton_FlattenAll.CheckedBackPic = Resources.btnback;
            this.checkedButton_FlattenAll.CheckedColor = Color.Black;
            this.checkedButton_FlattenAll.CheckFontColor = Color.White;
            this.checkedButton_FlattenAll.CheckText = null;
            this.checkedButton_FlattenAll.ControlID = 0;
            this.checkedButton_FlattenAll.DefalutBackColor = Color.Transparent;
            this.checkedButton_FlattenAll.DefalutColor = Color.Red;
            this.checkedButton_FlattenAll.DefalutImg = Resources.btnback;
            this.checkedButton_FlattenAll.DownColor = Color.Red;
            this.checkedButton_FlattenAll.DownImg = Resources.btnback3;
            this.checkedButton_FlattenAll.EndColor = Color.FromArgb(22, 19, 18);
            this.checkedButton_FlattenAll.EnterColor = Color.Transparent;
            this.checkedButton_FlattenAll.FocusBorderColor = Color.Black;
            this.checkedButton_FlattenAll.Font = new Font("宋体", 9F);
            this.checkedButton_FlattenAll.ForeColor = Color.Black;
            this.checkedButton_FlattenAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_FlattenAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_FlattenAll.IsChangeDownColor = false;
            this.checkedButton_FlattenAll.IsChangeImage = false;
            this.checkedButton_FlattenAll.IsChangeMvColor = true;
            this.checkedButton_FlattenAll.IsExternalPaint = false;
            this.checkedButton_FlattenAll.IsSetp = false;
            this.checkedButton_FlattenAll.IsShowDownArr = false;
            this.checkedButton_FlattenAll.LinkControlID = 0;
            this.checkedButton_FlattenAll.Location = new Point(690, 10);
            this.checkedButton_FlattenAll.MyText = "全部拉平";
            this.checkedButton_FlattenAll.Name = "checkedButton_FlattenAll";
            this.checkedButton_FlattenAll.ShowCheckedPic = true;
            this.checkedButton_FlattenAll.ShowMytext = true;
            this.checkedButton_FlattenAll.ShowPic = true;
            this.checkedButton_FlattenAll.ShowRound = false;
            this.checkedButton_FlattenAll.ShowText = true;
            this.checkedButton_FlattenAll.Size = new Size(100, 30);
            this.checkedButton_FlattenAll.StartColor = Color.Black;
            this.checkedButton_FlattenAll.TabIndex = 249;
            this.checkedButton_FlattenAll.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_FlattenAll.TextHAlign = StringAlignment.Center;
            this.checkedButton_FlattenAll.TextVAlign = StringAlignment.Center;
            this.checkedButton_FlattenAll.UnCheckedBackPic = Resources.btnback;
            this.checkedButton_FlattenAll.UnCheckedColor = Color.Black;
            this.checkedButton_FlattenAll.UnCheckFontColor = Color.Black;
            this.checkedButton_FlattenAll.UnCheckText = null;
            this.checkedButton_FlattenAll.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_FlattenAll.UnEnabledColors = null;
            this.checkedButton_FlattenAll.UnEnablePic = null;
            this.checkedButton_FlattenAll.UnEnableText = null;
            // 
            // GEQSetView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            // The bands are placed in code at design coordinates, so the designer's controls keep theirs too.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "GEQSetView";
            this.Size = new Size(809, 335);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
