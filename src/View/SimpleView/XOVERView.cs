/*
 * Crossover page for one output channel: it shows the high-pass and low-pass corner filters, the
 * bypass and FIR bypass buttons, and a button that opens the FIR editor. GetDataSource takes the
 * channel's XoverViewData from BaseConfigView's data source. It unbinds the old channel's values
 * and binds the new ones, so each change refreshes the bypass texts and copies all crossover
 * values to the channels ganged with it. Saving coefficients through the static
 * EventHandler_DownLoadFir stores them with the channel and opens a LoadingForm. The form's
 * EventHandler_XoverFir then sends them to the device as 8.24 fixed-point values in 40-byte
 * packets. Layout is proportional: control positions recorded at construction are reapplied as
 * fractions of the current size.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.SettingForm;
using Ixdenex.app.UserControls;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输出分频器界面（高通/低通转角与FIR）
    /// </summary>
    public class XOVERView : BaseView
    {

        #region ----变量定义----
        /// <summary>
        /// FIR编辑窗口保存时触发，sender为512个系数(string[])
        /// </summary>
        public static EventHandler EventHandler_DownLoadFir;

        private XoverViewData _xoverViewData;  //当前通道的分频器数据
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// Left edge and width of the panel as fractions of ContentFormWidth. XOVERView_SizeChanged
        /// and OnPaint both multiply them by the current Width, so the panel and its painted
        /// rounded background stay aligned.
        /// </summary>
        private float _LocationX = 82f / ContentFormWidth;
        private float _width = 685f / ContentFormWidth;
        private string[] _firData;  //等待下载的FIR系数
        /// <summary>
        /// Set together with _firData when the editor saves, so packets still go to the channel
        /// that was current then even if the user switches channels while they are sent.
        /// </summary>
        private int _firChn;  //FIR系数所属的输出通道
        private LoadingForm loadingForm;
        private const ushort FirCmd = 19;  //FIR命令
        private const int FirCount = 512;  //FIR系数个数
        /// <summary>
        /// Ten 4-byte coefficients per packet: 512 * 4 = 2048 bytes give (2048 + 39) / 40 = 52
        /// packets, and the last one holds only 8 real bytes.
        /// </summary>
        private const int FirPackLen = 40;  //每包FIR数据字节数
        #endregion

        public XOVERView()
        {
            InitializeComponent();
            Init();
            // Must run before InitEventHeader: XOVERView_SizeChanged looks up every panel control
            // in keyValuePairs_Rate, and a resize before the ratios exist would fail the lookup.
            InitCrtlLoaction();
            ChangeLanguage(g_rs_man, g_cul);
            InitEventHeader();
            InOrOut = EViewType.Out;
        }

        public XoverViewData XoverViewData
        {
            set { _xoverViewData = value; }
            get { return _xoverViewData; }
        }

        public override IViewData ViewData
        {
            get { return XoverViewData; }
            set
            {
                XoverViewData = (XoverViewData)value;
            }
        }

        /// <summary>
        /// 取数据源
        /// </summary>
        public void GetDataSource()
        {
            var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outXover.ToString()];
            // The source list is indexed by output channel; an index past InitOutputCount or past
            // the list leaves the current data and bindings in place.
            if (BaseConfigView.Index_out >= BaseConfigView.InitOutputCount || BaseConfigView.Index_out >= src.Count)
            {
                return;
            }
            // Unbinding must come before XoverViewData is replaced, or changes to the previous
            // channel's values would still reach Xover_PropertyChanged.
            UnBindParam();
            XoverViewData = (XoverViewData)src[BaseConfigView.Index_out];
            UpdateParam();
        }

        public override void Init()
        {
            base.Init();
            lbl_xover.ForeColor = title_color;
        }

        #region ----事件----
        private void InitEventHeader()
        {
            SizeChanged += XOVERView_SizeChanged;
            checkedButton_Fir.Click += CheckedButton_Fir_Click;
            checkedButton_Fir.MouseDown += Chk_btn_MouseDown;
            checkedButton_Fir.MouseUp += Chk_btn_MouseUp;
            // Both events are static, so raising either one reaches the handler of every XOVERView
            // instance that has subscribed.
            EventHandler_DownLoadFir += EventHandler_XOVERView_DownLoadFir;
            LoadingForm.EventHandler_XoverFir += EventHandler_LoadingForm_XoverFir;
        }

        /// <summary>
        /// 打开当前输出通道的FIR编辑窗口
        /// </summary>
        private void CheckedButton_Fir_Click(object sender, EventArgs e)
        {
            // Clears the checked look at once, since this button only opens the modal FirsetForm
            // dialog.
            checkedButton_Fir.Checked = false;
            FirsetForm firsetForm = new FirsetForm();
            firsetForm.ShowDialog();
        }

        private void Chk_btn_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }

        private void Chk_btn_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = Resources.btnback5;
        }

        /// <summary>
        /// FIR编辑窗口保存：记下系数，在载入窗口中下载到设备
        /// </summary>
        private void EventHandler_XOVERView_DownLoadFir(object sender, EventArgs e)
        {
            // A sender that is not a string[] leaves _firData null, and the worker handler then
            // returns without sending anything.
            _firData = sender as string[];
            _firChn = BaseConfigView.Index_out;
            // Any earlier loading window is closed before a new one is shown for this download.
            if (loadingForm != null)
            {
                loadingForm.Close();
            }
            loadingForm = new LoadingForm();
            loadingForm.loadFileType = LoadingForm.LoadFileType.XoverFirFile;
            // (512 * 4 + 39) / 40 = 52, the same count as packCount in the worker, so the progress
            // can reach its total.
            loadingForm.RateCount = (FirCount * 4 + FirPackLen - 1) / FirPackLen;
            loadingForm.ShowDialog();
        }

        /// <summary>
        /// 载入窗口的工作线程：把FIR系数分包(8.24定点,每包40字节)发给设备
        /// </summary>
        private void EventHandler_LoadingForm_XoverFir(object sender, EventArgs e)
        {
            if (_firData == null)
            {
                return;
            }
            // Starts zero-filled, so if fewer than 512 strings arrive the remaining coefficients
            // are sent as zero.
            byte[] firBytes = new byte[FirCount * 4];
            for (int i = 0; i < FirCount && i < _firData.Length; i++)
            {
                double value;
                // A string that does not parse leaves value at 0, so that coefficient becomes zero
                // instead of stopping the download.
                double.TryParse(_firData[i], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                // 8.24 fixed point: the value times 2^24, rounded. For example, 0.5 becomes
                // 8388608, written as the four BitConverter bytes at offset i * 4. Values must lie
                // within [-128, 128) to fit the 32-bit integer.
                Array.ConstrainedCopy(BitConverter.GetBytes((int)Math.Round(value * 0x1000000)), 0, firBytes, i * 4, 4);
            }

            int packCount = (firBytes.Length + FirPackLen - 1) / FirPackLen;
            for (int pack = 0; pack < packCount; pack++)
            {
                // Clearing isContinue on the loading window stops the loop before the next packet,
                // so the remaining packets are never sent.
                if (loadingForm != null && !loadingForm.isContinue)
                {
                    break;
                }
                Protocal.FirParamterResponse data = new Protocal.FirParamterResponse();
                data.Index_ID = 2;
                data.OutChn = (ushort)_firChn;
                data.PackIndex = (ushort)pack;
                data.FirData = new byte[FirPackLen];
                // Math.Min limits the last copy: pack 51 starts at 2040 and copies 8 bytes, and
                // the other 32 bytes of FirData stay zero, so every packet carries 40 data bytes.
                Array.ConstrainedCopy(firBytes, pack * FirPackLen, data.FirData, 0, Math.Min(FirPackLen, firBytes.Length - pack * FirPackLen));
                // The payload is Index_ID, OutChn and PackIndex in their BitConverter bytes,
                // followed by the FIR data, each part placed right after the one before it.
                byte[] data1 = BitConverter.GetBytes(data.Index_ID);
                byte[] data2 = BitConverter.GetBytes(data.OutChn);
                byte[] data3 = BitConverter.GetBytes(data.PackIndex);
                byte[] data4 = new byte[data1.Length + data2.Length + data3.Length + data.FirData.Length];
                Array.ConstrainedCopy(data1, 0, data4, 0, data1.Length);
                Array.ConstrainedCopy(data2, 0, data4, data1.Length, data2.Length);
                Array.ConstrainedCopy(data3, 0, data4, data1.Length + data2.Length, data3.Length);
                Array.ConstrainedCopy(data.FirData, 0, data4, data1.Length + data2.Length + data3.Length, data.FirData.Length);
                Protocal.SendByteData(FirCmd, data4);
                // A 10 ms pause after each packet, so a full 52-packet download takes at least
                // about half a second.
                Thread.Sleep(10);
                // A counter shared through CtrlBase, raised once per packet; its value is the
                // progress passed to the loading window.
                CtrlBase.TotalCount++;
                if (loadingForm != null)
                {
                    // This runs on the loading window's worker thread; the window is updated on its own.
                    int count = CtrlBase.TotalCount;
                    // Local copies make the queued call use this packet's count and this window,
                    // even if the field or the counter changes before it runs.
                    LoadingForm form = loadingForm;
                    form.BeginInvoke((MethodInvoker)(() => form.Load_CurrRate(count)));
                }
            }
        }

        private void XOVERView_SizeChanged(object sender, EventArgs e)
        {
            panel1.Width = GetInt(Width * _width);
            panel1.Height = GetInt(Height * Rate_height);
            panel1.Location = new Point(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY));

            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // Only controls recorded by InitCrtlLoaction have ratios; a control added to
                // panel1 later would make this lookup throw.
                float[] rates = keyValuePairs_Rate[ctrl.Name];
                ctrl.Location = new Point(GetInt(Width * rates[0]), GetInt(Height * rates[1]));
                //滤波器组合控件内部布局固定，只移动位置
                if (ctrl is MonoFilterSimpleComboControl)
                {
                    continue;
                }
                ctrl.Width = GetInt(Width * rates[2]);
                ctrl.Height = GetInt(Height * rates[3]);

                // The title font is set only when the label has a positive size after scaling.
                if (ctrl.Name == lbl_xover.Name && ctrl.Width > 0 && ctrl.Height > 0)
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
            // OutputChnName is indexed by BaseConfigView.Index_out, so the title follows the
            // globally selected output channel.
            lbl_xover.Text = g_rs_man.GetString("flow_xover", g_cul) + "[" + OutputChnName[BaseConfigView.Index_out] + "]";
            lbl_high.Text = g_rs_man.GetString("XoverView_HF", g_cul);
            lbl_low.Text = g_rs_man.GetString("XoverView_LF", g_cul);
            monoFilter_High.ByPassButtonCheckText = g_rs_man.GetString("XOVERView_HighByPassButtonCheckText", g_cul);
            monoFilter_High.ByPassButtonUnCheckText = g_rs_man.GetString("XOVERView_HighByPassButtonUnCheckText", g_cul);
            monoFilter_Low.ByPassButtonCheckText = g_rs_man.GetString("XOVERView_LowByPassButtonCheckText", g_cul);
            monoFilter_Low.ByPassButtonUnCheckText = g_rs_man.GetString("XOVERView_LowByPassButtonUnCheckText", g_cul);
            SetByPassText();
        }

        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            // The label uses _outChn, but GetDataSource reads BaseConfigView.Index_out, so both
            // must name the same channel for the title and the data to match.
            lbl_xover.Text = g_rs_man.GetString("flow_xover", g_cul) + "[" + OutputChnName[_outChn] + "]";
            GetDataSource();
        }

        private void SetByPassText()
        {
            // With no data bound, both buttons show the unchecked texts.
            if (XoverViewData != null && XoverViewData.XoverParam.ByPass.Value)
            {
                checkedButton_ByPass.MyText = g_rs_man.GetString("XOVERView_ByPass_Checked", g_cul);
            }
            else
            {
                checkedButton_ByPass.MyText = g_rs_man.GetString("XOVERView_ByPass_UnChecked", g_cul);
            }
            if (XoverViewData != null && XoverViewData.XoverParam.Fir_ByPass.Value)
            {
                checkedButton_FirByPass.MyText = "FIR " + g_rs_man.GetString("XOVERView_ByPass_Checked", g_cul);
            }
            else
            {
                checkedButton_FirByPass.MyText = "FIR " + g_rs_man.GetString("XOVERView_ByPass_UnChecked", g_cul);
            }
        }

        #region ----参数绑定----
        /// <summary>
        /// 当前通道分频器的全部参数值
        /// </summary>
        private INotifyValue[] XoverValues(XOVER xover)
        {
            // Binding and unbinding both use this one list, so UnBindParam removes exactly the
            // handlers that UpdateParam added.
            return new INotifyValue[]
            {
                xover.ByPass, xover.Fir_ByPass,
                xover.HighCorner.ByPass, xover.HighCorner.Freq, xover.HighCorner.FType, xover.HighCorner.FOrder,
                xover.LowCorner.ByPass, xover.LowCorner.Freq, xover.LowCorner.FType, xover.LowCorner.FOrder
            };
        }

        /// <summary>
        /// 释放之前绑定的事件
        /// </summary>
        private void UnBindParam()
        {
            if (_xoverViewData == null)
            {
                return;
            }
            foreach (var item in XoverValues(_xoverViewData.XoverParam))
            {
                item.PropertyChanged -= Xover_PropertyChanged;
            }
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_xoverViewData == null)
            {
                return;
            }
            // The controls receive the channel's own NotifyValue objects, so an edit in a control
            // changes the shared data directly and raises Xover_PropertyChanged.
            monoFilter_High.MonoFilterParam = _xoverViewData.XoverParam.HighCorner;
            monoFilter_Low.MonoFilterParam = _xoverViewData.XoverParam.LowCorner;
            checkedButton_ByPass.Value = _xoverViewData.XoverParam.ByPass;
            checkedButton_FirByPass.Value = _xoverViewData.XoverParam.Fir_ByPass;
            SetByPassText();

            //绑定参数的值，改变时，事件生效
            foreach (var item in XoverValues(_xoverViewData.XoverParam))
            {
                item.PropertyChanged += Xover_PropertyChanged;
            }
        }

        private void Xover_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetByPassText();
            BangData(PropertyChanged_index(sender));
        }

        private int PropertyChanged_index(object sender)
        {
            INotifyValue nVaule = sender as INotifyValue;
            // The difference between the changed parameter's CompileIndex and that of the first
            // XOVER parameter; for example, 37 − 35 gives 2. BangData uses this number as the
            // position in the source list and in the gang lists.
            int index = DevManager.CurrentVertex.GetValueIndex(nVaule).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["XOVER"][0].CompileIndex;
            return index;
        }

        /// <summary>
        /// 联动通道同步分频器参数
        /// </summary>
        private void BangData(int index)
        {
            //解决反复加载
            try
            {
                // Skipped when no output gangs exist and while channel data is being pasted.
                if (CtrlBase.Output_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outXover.ToString()];
                    // IsLoadSceneFile is held true during the copy and reset afterwards, including
                    // by the catch when copying fails partway.
                    DevManager.CurrentVertex.IsLoadSceneFile = true;
                    foreach (ArrayList item_al in CtrlBase.Output_GangList)
                    {
                        // Each gang list that contains the index gets all ten crossover values
                        // copied from that channel to every other member that lies within the
                        // source list.
                        if (item_al.Contains(index) && index < src.Count)
                        {
                            var currData = (XoverViewData)src[index];
                            foreach (var item_index in item_al)
                            {
                                // Gang list items are cast to int, so a list entry of any other
                                // type throws and the catch ends the copy.
                                if ((int)item_index != index && (int)item_index < src.Count)
                                {
                                    var nData = (XoverViewData)src[(int)item_index];
                                    nData.XoverParam.ByPass.Value = currData.XoverParam.ByPass.Value;
                                    nData.XoverParam.Fir_ByPass.Value = currData.XoverParam.Fir_ByPass.Value;
                                    nData.XoverParam.HighCorner.ByPass.Value = currData.XoverParam.HighCorner.ByPass.Value;
                                    nData.XoverParam.HighCorner.Freq.Value = currData.XoverParam.HighCorner.Freq.Value;
                                    nData.XoverParam.HighCorner.FType.Value = currData.XoverParam.HighCorner.FType.Value;
                                    nData.XoverParam.HighCorner.FOrder.Value = currData.XoverParam.HighCorner.FOrder.Value;
                                    nData.XoverParam.LowCorner.ByPass.Value = currData.XoverParam.LowCorner.ByPass.Value;
                                    nData.XoverParam.LowCorner.Freq.Value = currData.XoverParam.LowCorner.Freq.Value;
                                    nData.XoverParam.LowCorner.FType.Value = currData.XoverParam.LowCorner.FType.Value;
                                    nData.XoverParam.LowCorner.FOrder.Value = currData.XoverParam.LowCorner.FOrder.Value;
                                }
                            }
                        }
                    }
                    DevManager.CurrentVertex.IsLoadSceneFile = false;
                }
            }
            catch
            {
                // Any exception is swallowed; channels copied before the failure keep their new
                // values.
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
            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // Position and size as fractions of the design size. Multiplying by the current
                // Width and Height gives back the designer values whenever the view is at
                // ContentFormWidth × ContentFormHeight.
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
            // Fills a rounded rectangle with radius 10 over the same area as panel1, giving the
            // panel its rounded background.
            g.FillPath(new SolidBrush(ColorTranslator.FromHtml("#424B54")), UserControlBaseBackground.SetWindowRegion(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY), GetInt(Width * _width), GetInt(Height * Rate_height), 10));
        }
        #endregion

        #region ----组件设计器生成的代码----

        private IContainer components = null;
        private Panel panel1;
        private Label lbl_xover;
        private Label lbl_high;
        private Label lbl_low;
        private MonoFilterSimpleComboControl monoFilter_High;
        private MonoFilterSimpleComboControl monoFilter_Low;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton checkedButton_FirByPass;
        private CheckedButton checkedButton_Fir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The positions and sizes set here, on a 685 × 335 design, are what InitCrtlLoaction turns
        /// into layout ratios.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lbl_xover = new Label();
            this.lbl_high = new Label();
            this.lbl_low = new Label();
            this.monoFilter_High = new MonoFilterSimpleComboControl();
            this.monoFilter_Low = new MonoFilterSimpleComboControl();
            this.checkedButton_ByPass = new CheckedButton();
            this.checkedButton_FirByPass = new CheckedButton();
            this.checkedButton_Fir = new CheckedButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_xover);
            this.panel1.Controls.Add(this.lbl_high);
            this.panel1.Controls.Add(this.lbl_low);
            this.panel1.Controls.Add(this.monoFilter_High);
            this.panel1.Controls.Add(this.monoFilter_Low);
            this.panel1.Controls.Add(this.checkedButton_ByPass);
            this.panel1.Controls.Add(this.checkedButton_FirByPass);
            this.panel1.Controls.Add(this.checkedButton_Fir);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(685, 335);
            this.panel1.TabIndex = 1;
            // 
            // lbl_xover
            // 
            this.lbl_xover.Location = new Point(10, 10);
            this.lbl_xover.Name = "lbl_xover";
            this.lbl_xover.Size = new Size(200, 25);
            this.lbl_xover.TabIndex = 242;
            this.lbl_xover.Text = "分频器";
            this.lbl_xover.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_high
            // 
            this.lbl_high.Location = new Point(40, 50);
            this.lbl_high.Name = "lbl_high";
            this.lbl_high.Size = new Size(180, 20);
            this.lbl_high.TabIndex = 243;
            this.lbl_high.Text = "高通";
            this.lbl_high.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_low
            // 
            this.lbl_low.Location = new Point(250, 50);
            this.lbl_low.Name = "lbl_low";
            this.lbl_low.Size = new Size(180, 20);
            this.lbl_low.TabIndex = 244;
            this.lbl_low.Text = "低通";
            this.lbl_low.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // monoFilter_High
            // 
            this.monoFilter_High.Location = new Point(40, 75);
            this.monoFilter_High.Name = "monoFilter_High";
            this.monoFilter_High.Size = new Size(180, 153);
            this.monoFilter_High.TabIndex = 245;
            // 
            // monoFilter_Low
            // 
            this.monoFilter_Low.Location = new Point(250, 75);
            this.monoFilter_Low.Name = "monoFilter_Low";
            this.monoFilter_Low.Size = new Size(180, 153);
            this.monoFilter_Low.TabIndex = 246;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = Resources.btnback5;
            this.checkedButton_ByPass.CheckedColor = Color.Black;
            this.checkedButton_ByPass.CheckFontColor = Color.White;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = 0;
            this.checkedButton_ByPass.DefalutBackColor = Color.Transparent;
            this.checkedButton_ByPass.DefalutColor = Color.Red;
            this.checkedButton_ByPass.DefalutImg = Resources.btnback;
            this.checkedButton_ByPass.DownColor = Color.Red;
            this.checkedButton_ByPass.DownImg = Resources.btnback3;
            this.checkedButton_ByPass.EndColor = Color.FromArgb(22, 19, 18);
            this.checkedButton_ByPass.EnterColor = Color.Transparent;
            this.checkedButton_ByPass.FocusBorderColor = Color.Black;
            this.checkedButton_ByPass.Font = new Font("宋体", 9F);
            this.checkedButton_ByPass.ForeColor = Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsChangeDownColor = false;
            this.checkedButton_ByPass.IsChangeImage = false;
            this.checkedButton_ByPass.IsChangeMvColor = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.IsShowDownArr = false;
            this.checkedButton_ByPass.LinkControlID = 0;
            this.checkedButton_ByPass.Location = new Point(470, 75);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = true;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new Size(140, 30);
            this.checkedButton_ByPass.StartColor = Color.Black;
            this.checkedButton_ByPass.TabIndex = 247;
            this.checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = Resources.btnback;
            this.checkedButton_ByPass.UnCheckedColor = Color.Black;
            this.checkedButton_ByPass.UnCheckFontColor = Color.Black;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            this.checkedButton_ByPass.UnEnableText = null;
            // 
            // checkedButton_FirByPass
            // 
            this.checkedButton_FirByPass.BackColor = Color.Transparent;
            this.checkedButton_FirByPass.Checked = false;
            this.checkedButton_FirByPass.CheckedBackPic = Resources.btnback5;
            this.checkedButton_FirByPass.CheckedColor = Color.Black;
            this.checkedButton_FirByPass.CheckFontColor = Color.White;
            this.checkedButton_FirByPass.CheckText = null;
            this.checkedButton_FirByPass.ControlID = 0;
            this.checkedButton_FirByPass.DefalutBackColor = Color.Transparent;
            this.checkedButton_FirByPass.DefalutColor = Color.Red;
            this.checkedButton_FirByPass.DefalutImg = Resources.btnback;
            this.checkedButton_FirByPass.DownColor = Color.Red;
            this.checkedButton_FirByPass.DownImg = Resources.btnback3;
            this.checkedButton_FirByPass.EndColor = Color.FromArgb(22, 19, 18);
            this.checkedButton_FirByPass.EnterColor = Color.Transparent;
            this.checkedButton_FirByPass.FocusBorderColor = Color.Black;
            this.checkedButton_FirByPass.Font = new Font("宋体", 9F);
            this.checkedButton_FirByPass.ForeColor = Color.Black;
            this.checkedButton_FirByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_FirByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_FirByPass.IsChangeDownColor = false;
            this.checkedButton_FirByPass.IsChangeImage = false;
            this.checkedButton_FirByPass.IsChangeMvColor = true;
            this.checkedButton_FirByPass.IsExternalPaint = false;
            this.checkedButton_FirByPass.IsSetp = false;
            this.checkedButton_FirByPass.IsShowDownArr = false;
            this.checkedButton_FirByPass.LinkControlID = 0;
            this.checkedButton_FirByPass.Location = new Point(470, 125);
            this.checkedButton_FirByPass.MyText = "FIR";
            this.checkedButton_FirByPass.Name = "checkedButton_FirByPass";
            this.checkedButton_FirByPass.ShowCheckedPic = true;
            this.checkedButton_FirByPass.ShowMytext = true;
            this.checkedButton_FirByPass.ShowPic = true;
            this.checkedButton_FirByPass.ShowRound = false;
            this.checkedButton_FirByPass.ShowText = true;
            this.checkedButton_FirByPass.Size = new Size(140, 30);
            this.checkedButton_FirByPass.StartColor = Color.Black;
            this.checkedButton_FirByPass.TabIndex = 248;
            this.checkedButton_FirByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_FirByPass.TextHAlign = StringAlignment.Center;
            this.checkedButton_FirByPass.TextVAlign = StringAlignment.Center;
            this.checkedButton_FirByPass.UnCheckedBackPic = Resources.btnback;
            this.checkedButton_FirByPass.UnCheckedColor = Color.Black;
            this.checkedButton_FirByPass.UnCheckFontColor = Color.Black;
            this.checkedButton_FirByPass.UnCheckText = null;
            this.checkedButton_FirByPass.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_FirByPass.UnEnabledColors = null;
            this.checkedButton_FirByPass.UnEnablePic = null;
            this.checkedButton_FirByPass.UnEnableText = null;
            // 
            // checkedButton_Fir
            // 
            this.checkedButton_Fir.BackColor = Color.Transparent;
            this.checkedButton_Fir.Checked = false;
            this.checkedButton_Fir.CheckedBackPic = Resources.btnback;
            this.checkedButton_Fir.CheckedColor = Color.Black;
            this.checkedButton_Fir.CheckFontColor = Color.White;
            this.checkedButton_Fir.CheckText = null;
            this.checkedButton_Fir.ControlID = 0;
            this.checkedButton_Fir.DefalutBackColor = Color.Transparent;
            this.checkedButton_Fir.DefalutColor = Color.Red;
            this.checkedButton_Fir.DefalutImg = Resources.btnback;
            this.checkedButton_Fir.DownColor = Color.Red;
            this.checkedButton_Fir.DownImg = Resources.btnback3;
            this.checkedButton_Fir.EndColor = Color.FromArgb(22, 19, 18);
            this.checkedButton_Fir.EnterColor = Color.Transparent;
            this.checkedButton_Fir.FocusBorderColor = Color.Black;
            this.checkedButton_Fir.Font = new Font("宋体", 9F);
            this.checkedButton_Fir.ForeColor = Color.Black;
            this.checkedButton_Fir.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Fir.IsAutoSpiltStretchGB = true;
            this.checkedButton_Fir.IsChangeDownColor = false;
            this.checkedButton_Fir.IsChangeImage = false;
            this.checkedButton_Fir.IsChangeMvColor = true;
            this.checkedButton_Fir.IsExternalPaint = false;
            this.checkedButton_Fir.IsSetp = false;
            this.checkedButton_Fir.IsShowDownArr = false;
            this.checkedButton_Fir.LinkControlID = 0;
            this.checkedButton_Fir.Location = new Point(470, 175);
            this.checkedButton_Fir.MyText = "FIR...";
            this.checkedButton_Fir.Name = "checkedButton_Fir";
            this.checkedButton_Fir.ShowCheckedPic = true;
            this.checkedButton_Fir.ShowMytext = true;
            this.checkedButton_Fir.ShowPic = true;
            this.checkedButton_Fir.ShowRound = false;
            this.checkedButton_Fir.ShowText = true;
            this.checkedButton_Fir.Size = new Size(140, 30);
            this.checkedButton_Fir.StartColor = Color.Black;
            this.checkedButton_Fir.TabIndex = 249;
            this.checkedButton_Fir.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Fir.TextHAlign = StringAlignment.Center;
            this.checkedButton_Fir.TextVAlign = StringAlignment.Center;
            this.checkedButton_Fir.UnCheckedBackPic = Resources.btnback;
            this.checkedButton_Fir.UnCheckedColor = Color.Black;
            this.checkedButton_Fir.UnCheckFontColor = Color.Black;
            this.checkedButton_Fir.UnCheckText = null;
            this.checkedButton_Fir.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton_Fir.UnEnabledColors = null;
            this.checkedButton_Fir.UnEnablePic = null;
            this.checkedButton_Fir.UnEnableText = null;
            // 
            // XOVERView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "XOVERView";
            this.Size = new Size(685, 335);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
