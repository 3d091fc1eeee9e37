/*
 * Shows one input channel as a tile with a name label, a mute button, a level meter and a
 * gain-reduction meter, and keeps them in step with a per-channel InputViewData taken from the
 * shared data-source table. The channel is chosen by parsing the control's Tag as an integer, so
 * Tag must be set before GetDataSource, the mouse handlers or any device event runs. Device events
 * for meter, mute and tip data decode two bytes per address, write the result into the data
 * source, and the PropertyChanged subscriptions made in UpdateParam carry it to the labels.
 * Resizing rescales every child from its design-time geometry recorded at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using static Ixdenex.app.UserControls.UserControlBaseBackground;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.app.View.SimpleView.CompSetView;

namespace Ixdenex.app.UserControls
{
    public partial class InputView : BaseView
    {
        #region 成员变量

        #region 其他成员变量
        /// <summary>
        /// Mirrors the mute button's Checked state, written only by Chkbtn_mute_CheckedChanged.
        /// </summary>
        public bool ismute = false;
        public string name = "";
        public string nameAs = "";
        /// <summary>
        /// Maps each child control's Name to its design-time location and size;
        /// InputView_SizeChanged reads it as the basis for scaling.
        /// </summary>
        private Dictionary<string, object> keyValuePairs = new Dictionary<string, object>();
        #endregion
        #endregion
        #region 私有常量
        /// <summary>
        /// Design-time size of the view; the resize handler divides by these to turn the current
        /// size into a scale factor.
        /// </summary>
        private const Int32 _Height = 310;
        private const Int32 _Width = 96;
        #endregion

        #region 成员函数
        /// <summary>
        /// The order matters: InitCrtlLoaction must follow InitializeComponent so the children
        /// exist, and must come before InitEventHander attaches SizeChanged, because the resize
        /// handler expects a stored entry for every child.
        /// </summary>
        public InputView()
        {
            InitializeComponent();
            InitCrtlLoaction();
            ChangeLanguage(g_rs_man, g_cul);
            InitEventHander();
        }

        //界面试图数据
        public InputViewData InpViewData { get; private set; } = null;
        //隐藏父类中的Data,重写
        public override IViewData ViewData
        {
            // May be null until GetDataSource has found a data source for this Tag.
            get
            {
                return InpViewData;
            }
            set
            {
                // A value that is not an InputViewData throws InvalidCastException here; null is
                // stored as is.
                InpViewData = (InputViewData)value;
            }
        }

        /// <summary>
        /// 更新界面参数，针对传进来的参数：
        /// Mute、ShowTip、ChanName、MeterValue参数进行操作。
        /// </summary>
        private void UpdateParam()
        {
            // Handlers are detached first so repeated calls never leave a handler attached twice
            // to the same value object.
            if (InpViewData != null)
            {
                InpViewData.ChanName.PropertyChanged -= ChannelName_PropertyChanged;
                InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                InpViewData.MeterValue.PropertyChanged -= MeterValue_PropertyChanged;

                pic_dante.Visible = InpViewData.ShowTip.Value;
                chkbtn_mute.Value = InpViewData.Mute;
                // A stored name of "1" is replaced by the one-based channel number, e.g.
                // ChanNumber 2 gives "3". The handlers are detached at this point, so this rename
                // does not go through ChannelName_PropertyChanged.
                if (InpViewData.ChanName.Value == "1")
                {
                    InpViewData.ChanName.Value = (InpViewData.ChanNumber + 1).ToString();
                }
                lbl_nameAs.Text = InpViewData.ChanName.Value;

                InpViewData.ChanName.PropertyChanged += ChannelName_PropertyChanged;
                InpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                InpViewData.MeterValue.PropertyChanged += MeterValue_PropertyChanged;
                // Hands the meter the value object itself rather than a number, so later meter
                // writes reach the display through it.
                levelDisplay_Meter.Value = InpViewData.MeterValue;
            }
        }
        /// <summary>
        /// 输入电平表参数改变事件传递进来的参数，进行相应的电平表显示。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MeterValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Meter values are kept in hundredths of a unit, e.g. a stored -4800 shows as "-48";
            // the meter's range of -7200 to 0 shows as -72 to 0.
            lbl_meter.Text = (InpViewData.MeterValue.Value / 100f).ToString();

        }

        /// <summary>
        /// 如果收到数据源传来的要显示的图标的提示信息，那么显示图标，否则隐藏。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowTip_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            pic_dante.Visible = InpViewData.ShowTip.Value;

        }

        /// <summary>
        /// 如果数据源传来的通道名字为系统默认情况，那么修改显示的通道名字内容。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChannelName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // The name is also copied into the shared InputChnName table at this channel's index
            // so other views showing the channel name read the same text.
            lbl_nameAs.Text = InpViewData.ChanName.Value;
            // 如果用户在输入通道界面修改了通道名字，那么输入和基本界面相对应的通道名字需要修改
            InputChnName[InpViewData.ChanNumber] = lbl_nameAs.Text;
        }

        /// <summary>
        /// 根据tag的值，获取绑定的数据源，将数据源的参数传递给Data内。
        /// 在BaseConfigView类中有很多静态函数，都是InputView等参数输出界面使用的。
        /// </summary>
        public void GetDataSource()
        {
            // Looks up the input data sources of the current device; a missing device time stamp
            // or key throws KeyNotFoundException.
            Dictionary<int, Object> keyValuePairs_dataSource_input = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inputter.ToString()];
            // A Tag at or beyond the number of data sources leaves the current data and
            // subscriptions untouched.
            if (int.Parse(this.Tag.ToString()) < keyValuePairs_dataSource_input.Count)
            {
                if (InpViewData != null)
                {
                    InpViewData.ChanName.PropertyChanged -= ChannelName_PropertyChanged;
                    InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                    InpViewData.MeterValue.PropertyChanged -= MeterValue_PropertyChanged;
                }
                InpViewData = (InputViewData)keyValuePairs_dataSource_input[(int.Parse(this.Tag.ToString()))];
                UpdateParam();
            }


        }
        /// <summary>
        /// Hooks only the view and its direct children, not controls nested deeper; each call adds
        /// another set of handlers, so it is meant to run once per view.
        /// </summary>
        public void init()
        {
            lbl_name.Text = this.name;
            lbl_nameAs.Text = this.nameAs;
            this.MouseDown += Input_mouseDown;
            this.KeyDown += InputView_KeyDown;
            foreach (Object ele in this.Controls)
            {
                Control item = ele as Control;
                item.MouseDown += Input_mouseDown;
                item.KeyDown += InputView_KeyDown;
            }

        }

        private void InputView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// InputView界面鼠标点击事件重写，除非点击的是MUTE按键，
        /// 其他情况下都是通道选择切换事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Input_mouseDown(object sender, MouseEventArgs e)
        {
            // Index_In is set before the CheckedButton test, so a left click on MUTE or SELECT
            // still records this channel as the selected input but does not switch channels.
            if (e.Button == MouseButtons.Left)
            {
                BaseConfigView.Index_In = int.Parse(this.Tag.ToString());

                if (sender is CheckedButton)
                {
                    return;
                }
                //点击通道界面，设置立马触发为false，等待切换后，再解绑。
                CtrlBase.isClickInputOrOutput = true;
                EventHandler_ChangeChannel(this, null);
                CtrlBase.isClickInputOrOutput = false;

            }
        }
        /// <summary>
        /// InputView界面大小改变，动态调整所有尺寸大小及位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputView_SizeChanged(object sender, EventArgs e)
        {
            // Scales each child in proportion to the design size, with integer division
            // truncating: at width 192 a control designed at X 60 moves to 192*60/96 = 120, and at
            // height 155 Y 131 becomes 155*131/310 = 65. A child added after construction has no
            // stored entry and throws here.
            foreach (var item in this.Controls)
            {
                Control ctl = item as Control;
                ControlInitMsg initMsg = (ControlInitMsg)keyValuePairs[ctl.Name.ToString()];
                ctl.Location = new Point(this.Width * initMsg._Location.X / _Width, this.Height * initMsg._Location.Y / _Height);
                ctl.Width = this.Width * initMsg._width / _Width;
                ctl.Height = this.Height * initMsg._height / _Height;
                // Every child gets the shared BaseView.TextFont, replacing the fonts set in the
                // designer.
                ctl.Font = BaseView.TextFont;
            }


        }

        /// <summary>
        /// 初始化界面定位及其他情况。
        /// </summary>
        private void InitCrtlLoaction()
        {
            // Replaces the designer's two gain-reduction marks with six marks 600 apart from -3000
            // to 0, the same hundredths scale used for GR values.
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            levelDisplay_Meter.MinValue = -7200;
            // Starts the level meter at its minimum so it shows silence until the first meter data
            // arrives.
            levelDisplay_Meter.CurrentValue = -7200;
            foreach (Object ele in this.Controls)
            {
                Control item = ele as Control;
                ControlInitMsg initMsg = new ControlInitMsg();
                Point orgin = new Point(item.Location.X, item.Location.Y);
                initMsg.InitCtrl(orgin, item.Width, item.Height);
                // Children are keyed by Name, so two children with the same name, or a second
                // call, make Dictionary.Add throw ArgumentException.
                keyValuePairs.Add(item.Name.ToString(), initMsg);
            }
        }
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            chkbtn_mute.MyText = g_rs_man.GetString("MainForm_Mute", g_cul);
            chkbtn_select.MyText = g_rs_man.GetString("select", g_cul);
            lbl_comp.Text = g_rs_man.GetString("flow_comp", g_cul);
        }
        /// <summary>
        /// Without base.OnPaint, handlers attached to this control's Paint event are not raised;
        /// the background image is still drawn by OnPaintBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

        }
        /// <summary>
        /// 界面初始化，需要设置的控件的事件处理函数绑定。
        /// </summary>
        private void InitEventHander()
        {
            // The DevManager events subscribed below are static, so every InputView receives every
            // device message and each handler filters by this view's Tag.
            this.SizeChanged += InputView_SizeChanged;
            chkbtn_mute.CheckedChanged += Chkbtn_mute_CheckedChanged;
            chkbtn_mute.MouseEnter += Chkbtn_mute_MouseEnter;
            chkbtn_mute.MouseLeave += Chkbtn_mute_MouseLeave;


            //这个通道静音更改事件，在别的界面有收到代表其他地方对静音进行了更改，那么本界面这个静音按键也要改变
            //对于SELECT按键的通道选择来说，需要判断。
            DevManager.ChnMuteEvent += DevManager_ChnMuteEvent;

            //这个是数据传递过来的提示信息，如果是又能量表（gS4和gS4R,有芯片的才有能量传递）的机器，
            //那么DSP会告诉能量表，什么时候显示dante的提示信息。
            DevManager.USBRouteDataResEvent += DevManager_USBRouteDataResEvent;

            DevManager.MeterLeverEvent += DevManager_MeterLeverEvent;

            //增益控制界面事件，里面是每个通道的增益参数改变的一个信功能号列表，每个通道有一条
            CompSetView.EventHandler_GR_PropertyChanged += EventHandler_GR_PropertyChanged;
        }

        /// <summary>
        /// Acts only when the sender's channel equals this view's Tag and that channel lies within
        /// the initial input count.
        /// </summary>
        private void EventHandler_GR_PropertyChanged(object sender, EventArgs e)
        {
            CompressViewData GR_data = (CompressViewData)sender;
            if (int.Parse(this.Tag.ToString()) == GR_data.ChanNumber)
            {
                //下面是从GUI到DSP的GR值的转换
                if (int.Parse(this.Tag.ToString()) < BaseConfigView.InitInputCount)
                {
                    // GR is multiplied by 100 to match the meter's hundredths scale, e.g. a GR of
                    // -12 drives the bar to -1200 while the label shows "-12".
                    levelDisplay_GR.CurrentValue = GR_data.ComParam.GR.Value * 100;//换算
                    lbl_GR.Text = GR_data.ComParam.GR.Value.ToString();//根据匹配的文件显示在界面上
                }
            }
        }

        /// <summary>
        /// 接收电平表信息，这是将状态机解析好的通道值的显示方式赋值给GUI的界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_MeterLeverEvent(object sender, USBEventArgs e)
        {
            DSPCmdData rxCmd = sender as DSPCmdData;
            UInt16[] addrTab = rxCmd.addrTab;
            //读取回来的值重新定义到“上面”的参数上

            //更改为数据源
            Dictionary<int, Object> keyValuePairs_dataSource_input = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inputter.ToString()];
            for (int i = 0; i < addrTab.Length; i++)
            {
                // Each address is mapped to a channel index; a negative result or one of 4 or more
                // is skipped, as is any channel other than this view's Tag.
                int ChanIndex = GetAddrChnIndex(DspChnnAddress.MeterAddr, addrTab[i]);
                if (ChanIndex < 4 && ChanIndex >= 0)
                {
                    if (ChanIndex<BaseConfigView.InitInputCount && ChanIndex == int.Parse(this.Tag.ToString()) && ChanIndex < keyValuePairs_dataSource_input.Count)
                    {
                        InputViewData Input_data = (InputViewData)keyValuePairs_dataSource_input[ChanIndex];
                        byte[] value = new byte[2];
                        for (int j = 0; j < 2; j++)
                        {
                            // Each address owns two bytes of values, at i*2 and i*2+1.
                            value[j] = rxCmd.values[(int)(i * 2 + j)];
                        }
                        // BitConverter reads the pair in machine byte order: on a little-endian
                        // machine bytes 0x40, 0xED give 0xED40 = -4800, which the meter handler
                        // shows as "-48".
                        Input_data.MeterValue.Value = (float)BitConverter.ToInt16(value, 0);
                    }
                }
            }



        }
        /// <summary>
        /// 接收返回的数据事件，_sender（DSPCmdData类型），里面包含需要显示的值，
        /// 电平表类里的函数，是实时获取的，只有相应的改变。
        /// 点击SELECT按键，在选择的通道控件，对这个类进行绑定。如果点通道界面，不执行命令。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_USBRouteDataResEvent(object sender, USBEventArgs e)
        {
            DSPCmdData rxCmd = sender as DSPCmdData;

            //驱动信息机制改为观察者模式
            //更改为数据源

            Dictionary<int, Object> keyValuePairs_dataSource_input = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inputter.ToString()];
            // Unlike the meter and mute handlers, the loop position itself is taken as the
            // channel, without an address lookup, and every view writes every channel rather than
            // only its own.
            for (int i = 0; i < rxCmd.AddrCount; i++)
            {
                if (i < BaseConfigView.InitInputCount)
                {
                    if (i < keyValuePairs_dataSource_input.Count)
                    {
                        InputViewData Input_data = (InputViewData)keyValuePairs_dataSource_input[i];
                        byte[] value = new byte[2];
                        //byte状态机解析，然后输出给电平表，原先是放在DSPCmdData函数内处理，现在放在GUI部分处理
                        for (int j = 0; j < 2; j++)
                        {
                            value[j] = rxCmd.values[(int)(i * 2 + j)];
                        }
                        // Only a raw value of exactly 1 shows the tip icon; any other value hides
                        // it.
                        Input_data.ShowTip.Value = BitConverter.ToInt16(value, 0) == 1;
                    }
                }
            }
        }
        /// <summary>
        /// 代表USB接收到通道传送来的静音数据，遍历，dantechk那地方，点击INput界面，更改的是GUI的信功能号，然后到DSP，
        /// DSP再发给数据给静音改变事件，通知所有的用户函数，对输入对象进行处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_ChnMuteEvent(object sender, USBEventArgs e)
        {
            DSPCmdData rxCmd = sender as DSPCmdData;
            UInt16[] addrTab = rxCmd.addrTab;
            Dictionary<int, Object> keyValuePairs_dataSource_input = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inputter.ToString()];
            for (int i = 0; i < addrTab.Length; i++)
            {
                // The address is mapped to a channel through the mute address table; only this
                // view's own channel, below 4, is written.
                int ChanIndex = GetAddrChnIndex(DspChnnAddress.MuteAddr, addrTab[i]);                
                if (ChanIndex >= 0 && ChanIndex < BaseConfigView.InitInputCount)
                {
                    if (ChanIndex < keyValuePairs_dataSource_input.Count)
                    {

                        InputViewData Input_data = (InputViewData)keyValuePairs_dataSource_input[ChanIndex];
                        byte[] value = new byte[2];
                        for (int j = 0; j < 2; j++)
                        {
                            value[j] = rxCmd.values[(int)(i * 2 + j)];
                        }

                        if (ChanIndex >=0 && ChanIndex<4 && int.Parse(this.Tag.ToString()) == ChanIndex)
                        {
                            // The raw value is inverted: 0 sets Mute to true and any nonzero value
                            // clears it.
                            Input_data.Mute.Value = BitConverter.ToInt16(value, 0) == 0;
                        }
                    }
                }
            }




        }

        /// <summary>
        /// 鼠标离开静音按键图标改变，实现不同的图片背景。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chkbtn_mute_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal unchecked background once the pointer leaves; the checked
            // picture is not touched.
            chkbtn_mute.UnCheckedBackPic = chkbtn_mute.DefalutImg;
        }
        /// <summary>
        /// 鼠标进入静音按键图标改变，实现不同的图片背景。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chkbtn_mute_MouseEnter(object sender, EventArgs e)
        {
            // Shows DownImg as the unchecked background while the pointer is over the button, as
            // hover feedback.
            chkbtn_mute.UnCheckedBackPic = chkbtn_mute.DownImg;
        }

        /// <summary>
        /// checkbutton的check事件，用于静音设置和设置与界面数据的同步。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chkbtn_mute_CheckedChanged(object sender, EventArgs e)
        {
            // Only this field is updated; no command is sent and InpViewData is not written from
            // here.
            ismute = chkbtn_mute.Checked;
        }
        /// <summary>
        /// Left empty, so channel changes passed through the base view have no effect on this view.
        /// </summary>
        public override void ChangeChannel(int _inChn, int _outChn, Object sender)
        {

        }
        /// <summary>
        /// 针对SELECT按键，封装函数，当点击SELECT按键，结合BaseConfigView.ChangeChannel函数，
        /// 创造了一个解耦的关系，这个是为了让其他需要SELECT功能的地方，都走这个接口。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chkbtn_select_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same Index_In and EventHandler_ChangeChannel path as a click on the tile,
            // but does not set CtrlBase.isClickInputOrOutput.
            BaseConfigView.Index_In = int.Parse(this.Tag.ToString());
            EventHandler_ChangeChannel(this, null);
        }
        #endregion


    }
}
