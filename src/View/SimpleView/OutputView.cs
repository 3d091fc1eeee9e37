/*
 * Shows one output channel of the device: its name, a mute button, a level meter and a
 * gain-reduction bar, all driven by a shared OutputViewData entry. The constructor records each
 * child control's design-time bounds and then wires the mute button and the device-wide mute,
 * meter and limiter events. GetDataSource binds the panel to the entry at the index held in Tag.
 * Incoming device messages write into those entries, and the entries' change events refresh the
 * labels. Resizing rescales every child from its recorded bounds, and a left click stores Tag as
 * the selected output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Core;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View.SimpleView
{
    public partial class OutputView : BaseView
    {
       
        #region 成员
        /// <summary>
        /// Design-time size of the panel, used as the base for rescaling the child controls.
        /// </summary>
        const int _Height = 310;
        const int _Width=96;

        public string name = "";
        public string nameAs = "";
       
        /// <summary>
        /// 是否静音
        /// </summary>
        public bool ismute = false;
        /// <summary>
        /// Maps each child control's Name to its design-time location and size, as captured once in
        /// InitCrtlLoaction.
        /// </summary>
        private Dictionary<string, object> keyValuePairs = new Dictionary<string, object>();
        /// <summary>
        /// The base OnPaint is not called, so subscribers to Paint are never raised for this panel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// The order matters: the controls must exist before InitCrtlLoaction records them, and
        /// that dictionary must be filled before SizeChanged can look controls up in it.
        /// </summary>
        public OutputView()
        {
            InitializeComponent();

            InitCrtlLoaction();

            ChangeLanguage(g_rs_man, g_cul);

            SizeChanged += OutputView_SizeChanged;

            InitEventHeader();
        }

        /// <summary>
        /// Call this once, after name and nameAs are set. A second call adds the mouse handler
        /// again, so one click would run it twice.
        /// </summary>
        public void init()
        {
            lbl_name.Text = name;
            lbl_nameAs.Text = nameAs;

            MouseDown += output_mouseDown;
            foreach (var item in Controls)
            {
                Control c = item as Control;
                c.MouseDown += output_mouseDown;
            }
        }

        private OutputViewData _outpViewData;
        public OutputViewData outpViewData
        {
            get
            {
                return _outpViewData;
            }
        }

        /// <summary>
        /// The setter only casts and stores the value, so any other IViewData type throws
        /// InvalidCastException. It does not rebind the labels; only GetDataSource does that
        /// through UpdateParam.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return outpViewData;
            }
            set
            {
                _outpViewData = (OutputViewData)value;
            }
        }

        /// <summary>
        /// Removes the handlers before adding them again, so repeated calls never leave the same
        /// handler attached twice.
        /// </summary>
        private void UpdateParam()
        {
            
            if (_outpViewData != null)
            {
                _outpViewData.ChanName.PropertyChanged -= new PropertyChangedEventHandler(ChannelName_PropertyChanged);
                _outpViewData.MeterValue.PropertyChanged -= new PropertyChangedEventHandler(MeterValue_PropertyChanged);
                chkbtn_mute.Value = _outpViewData.Mute;
                // A default name of "Out" is replaced by the one-based channel number, for example
                // ChanNumber 2 becomes "3".
                if (_outpViewData.ChanName.Value == "Out")
                {
                    _outpViewData.ChanName.Value = (_outpViewData.ChanNumber + 1).ToString();
                }
                lbl_nameAs.Text = _outpViewData.ChanName.Value;
                _outpViewData.ChanName.PropertyChanged += new PropertyChangedEventHandler(ChannelName_PropertyChanged);
                _outpViewData.MeterValue.PropertyChanged += new PropertyChangedEventHandler(MeterValue_PropertyChanged);
                // Hands the meter the MeterValue object itself rather than a single number.
                levelDisplay_Meter.Value = _outpViewData.MeterValue;
            }
        }
        void MeterValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Device values are in hundredths, for example -4850 is shown as "-48.5".
            lbl_meter.Text = (_outpViewData.MeterValue.Value / 100f).ToString();
        }
        public void GetDataSource()
        {
            Dictionary<int, object> keyValuePairs_viewdata = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outputter.ToString()];
            // Tag must hold an integer index. An index past the end of the output entries leaves
            // the current binding unchanged.
            if (int.Parse(Tag.ToString()) < keyValuePairs_viewdata.Count)
            {
                if (_outpViewData != null)
                {
                    _outpViewData.ChanName.PropertyChanged -= new PropertyChangedEventHandler(ChannelName_PropertyChanged);
                    _outpViewData.MeterValue.PropertyChanged -= new PropertyChangedEventHandler(MeterValue_PropertyChanged);
                }
                _outpViewData = (OutputViewData)keyValuePairs_viewdata[int.Parse(Tag.ToString())];

                UpdateParam();
            }
            
        }

        void ChannelName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            lbl_nameAs.Text = _outpViewData.ChanName.Value;

            // Also stores the new name in OutputChnName at the slot for this channel number.
            OutputChnName[_outpViewData.ChanNumber] = lbl_nameAs.Text;
        }
        void output_mouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                BaseConfigView.Index_out = int.Parse(Tag.ToString()); //选中

                // A click on the mute button still records the selected index, but the
                // channel-change event fires only for clicks on other parts of the panel. The flag
                // is set only while that event runs.
                if (!(sender is CheckedButton))
                {
                    CtrlBase.isClickInputOrOutput = true;
                    BaseView.EventHandler_ChangeChannel.Invoke((object)this, (null)); 
                    CtrlBase.isClickInputOrOutput = false;
                }
            }
        }
        #endregion
        #region 事件处理
        private void InitEventHeader()
        {
            chkbtn_mute.CheckedChanged += new EventHandler(Chkbtn_mute_CheckedChanged);

            chkbtn_mute.MouseEnter += Chkbtn_mute_MouseEnter;
            chkbtn_mute.MouseLeave += Chkbtn_mute_MouseLeave;
            DevManager.ChnMuteEvent += DevManager_ChnMuteEvent;
            DevManager.MeterLeverEvent += DevManager_MeterLeverEvent;
            LimiterSetView.EventHandler_GR_PropertyChanged+=EventHandler_GR_PropertyChanged;
            Disposed += OutputView_Disposed;
        }

        private void OutputView_Disposed(object sender, EventArgs e)
        {
            DevManager.ChnMuteEvent -= DevManager_ChnMuteEvent;
            DevManager.MeterLeverEvent -= DevManager_MeterLeverEvent;
            LimiterSetView.EventHandler_GR_PropertyChanged -= EventHandler_GR_PropertyChanged;
        }

        void EventHandler_GR_PropertyChanged(object sender, EventArgs e)
        {
            LimiterViewData dataSour = (LimiterViewData)sender;
            // Every panel receives every limiter change, so each one acts only when the entry's
            // channel matches its own Tag.
            if (int.Parse(Tag.ToString()) < BaseConfigView.InitOutputCount && dataSour.ChanNumber == int.Parse(Tag.ToString()))
            {
                // GR is scaled by 100 to match the dividing points set in InitCrtlLoaction, for
                // example a GR of -6 becomes -600. A negative GR also turns lbl_tip yellow.
                levelDisplay_GR.CurrentValue = (float)(dataSour.LimParam.GR.Value * 100);
                lbl_GR.Text = dataSour.LimParam.GR.Value.ToString();

                if (dataSour.LimParam.GR.Value < 0)
                {
                    lbl_tip.BackColor = Color.Yellow;
                }
                else
                {
                    lbl_tip.BackColor = Color.Black;
                }
            }
        }

        void DevManager_MeterLeverEvent(object sender, USBEventArgs e)
        {
            DSPCmdData dspCmdData = (DSPCmdData)sender;
            ushort[] _addrTab = dspCmdData.addrTab;//地址数据集合
            // The output entries of the device that is currently selected, keyed by index.
            Dictionary<int, object> keyValuePairs_viewdata = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outputter.ToString()];
            for (int i = 0; i < _addrTab.Length; i++)
            {
                int idx = GetAddrChnIndex(DspChnnAddress.MeterAddr, _addrTab[i]);

                // Only addresses whose index from GetAddrChnIndex falls in 4 to 11 belong to
                // outputs. They map to entries 0 to 7, for example index 6 updates entry 2, and
                // the index must also be below the configured output count and the number of
                // entries.
                if (idx >= 4 && idx < 12 && (idx - 4) < BaseConfigView.InitOutputCount && (idx - 4) < keyValuePairs_viewdata.Count)
                {
                    OutputViewData outViewData = (OutputViewData)keyValuePairs_viewdata[idx - 4];

                    // Each address i has two bytes in values, at 2i and 2i+1, read as an Int16 in
                    // the machine's byte order. For example, the address at i = 1 reads values[2]
                    // and values[3].
                    byte[] byteValue = new byte[2];
                    for (int j = 0; j < 2; j++)
                    {
                        byteValue[j] = dspCmdData.values[i * 2 + j];
                    }
                    outViewData.MeterValue.Value = (float)BitConverter.ToInt16(byteValue, 0); //将byte数组转换为DSP数据库信值
                }
            }
        }

        /// <summary>
        /// Returns the last position in MuteAddr that holds muteAddr, or -1 when none matches.
        /// </summary>
        public int GetMuteAddr(ushort muteAddr)
        {
            int idx = -1;
            for (int i = 0; i < DspChnnAddress.MuteAddr.Length; i++)
            {
                if (DspChnnAddress.MuteAddr[i] == muteAddr)
                {
                    idx = i;
                }
            }

            return idx;
        }

        void DevManager_ChnMuteEvent(object sender, USBEventArgs e)
        {
            DSPCmdData dspCmdData = (DSPCmdData)sender;
            ushort[] _addrTab = dspCmdData.addrTab;//地址数据集合
            Dictionary<int, object> keyValuePairs_viewdata = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outputter.ToString()];
            for (int i = 0; i < _addrTab.Length; i++)
            {
                int idx = GetAddrChnIndex(DspChnnAddress.MuteAddr, _addrTab[i]);
                if (idx >= 4 && idx < 12 && (idx - 4) < BaseConfigView.InitOutputCount && (idx - 4) < keyValuePairs_viewdata.Count)
                {
                    OutputViewData outViewData = (OutputViewData)keyValuePairs_viewdata[idx - 4];

                    byte[] byteValue = new byte[2];
                    for (int j = 0; j < 2; j++)
                    {
                        byteValue[j] = dspCmdData.values[i * 2 + j];
                    }
                    // A raw value of zero means muted, and any other value means not muted.
                    outViewData.Mute.Value = BitConverter.ToInt16(byteValue, 0) == 0; //将byte数组转换为DSP数据库信值
                }
            }
        }
      

        void Chkbtn_mute_MouseLeave(object sender, EventArgs e)
        {

            // While the pointer is over the button, the unchecked image shows the pressed image;
            // leaving restores the default.
            chkbtn_mute.UnCheckedBackPic = chkbtn_mute.DefalutImg;
        }

        void Chkbtn_mute_MouseEnter(object sender, EventArgs e)
        {
            chkbtn_mute.UnCheckedBackPic = chkbtn_mute.DownImg;
        }



        private void Chkbtn_select_CheckedChanged(object sender, EventArgs e)
        {
            BaseConfigView.Index_out = int.Parse(Tag.ToString()); //选中
            // Unlike output_mouseDown, this raises the channel change with a null sender and
            // leaves isClickInputOrOutput unchanged.
            BaseView.EventHandler_ChangeChannel.Invoke((null), (null));  //过滤条件
        }

        /// <summary>
        /// 静音
        /// </summary>
        private void Chkbtn_mute_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the button state in ismute; this handler sends nothing to the device.
            ismute = chkbtn_mute.Checked;
        }
        #endregion
        #region 方法
        /// <summary>
        /// 无需默认
        /// </summary>
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {

        }
        private void OutputView_SizeChanged(object sender, EventArgs e)
        {
            foreach (var item in Controls)
            {
                Control c = item as Control;
                // Every child must have been present when the constructor ran, or this lookup
                // throws KeyNotFoundException.
                UserControlBaseBackground.ControlInitMsg _controlInitMsg = (UserControlBaseBackground.ControlInitMsg)keyValuePairs[c.Name.ToString()];
                //设置坐标
                c.Location = new Point((Width * _controlInitMsg._Location.X) / _Width, (Height * _controlInitMsg._Location.Y) / _Height);

                //设置宽高
                int w = c.Width = Width * _controlInitMsg._width / _Width;
                int h = Height * _controlInitMsg._height / _Height;

                // lbl_tip stays square: both of its sides take the scaled width.
                if (c.Name.Equals(lbl_tip.Name))
                {
                    c.Width = w;
                    c.Height = w;
                }
                else
                {
                    c.Width = w;
                    c.Height = h;
                }

                c.Font = TextFont;

            }
        }
        void InitCrtlLoaction()
        {
            // Replaces the designer's gain-reduction points with the ×100 scale used in
            // EventHandler_GR_PropertyChanged.
            levelDisplay_GR.DividedPoints = new float[]{-3000,-2400,-1800,-1200,-600,0};
            levelDisplay_Meter.MinValue = -7200;
            levelDisplay_Meter.CurrentValue = -7200;
            foreach (var item in Controls)
            {
                Control c = item as Control;
                // Stores each control's design-time location and size under its Name. Duplicate
                // names would make Add throw.
                UserControlBaseBackground.ControlInitMsg _controlInitMsg = default(UserControlBaseBackground.ControlInitMsg);
                
                Point point = new Point(c.Location.X, c.Location.Y);
                _controlInitMsg.InitCtrl(point,c.Width,c.Height);

                keyValuePairs.Add(c.Name.ToString(), _controlInitMsg);
            }
        }

        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {

            // Loads the button and label captions from the resource manager for the given culture.
            chkbtn_mute.MyText = g_rs_man.GetString("MainForm_Mute", g_cul);
            chkbtn_select.MyText = g_rs_man.GetString("select", g_cul);
            lbl_limiter.Text = g_rs_man.GetString("flow_out_limiter", g_cul);
        }

        #endregion

    }
}
