/*
 * Shows and edits one input channel's expander settings (threshold, ratio, attack, decay, bypass
 * and reset) together with a gain-reduction meter, all placed inside a panel that scales with the
 * view. The constructor builds the controls, wires their handlers and stores each control's design
 * position as fractions of the content size, which the resize handler later multiplies back out.
 * GetDataSource picks the current input channel's ExpanderViewData from the shared data-source
 * dictionary, and UpdateParam binds the controls to its parameters and subscribes to their change
 * events. Device messages decode raw bytes into those same parameters, and each change is copied
 * to ganged channels through BangData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.UserControls;
using System.Resources;
using System.Globalization;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.NetData;
using static Ixdenex.app.UserControls.BaseConfigView;
namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 扩展器面板
    /// </summary>
    public class ExpanderView : BaseView
    {
        /// <summary> 暂存调用的暂存坐标比例 </summary>
        private Dictionary<string, double[]> keyValuePairs_Rate = new Dictionary<string, double[]>();
        /// <summary> 相对于比例，面板的X坐标 </summary>
        private double _LocationX = 82d / BaseView.ContentFormWidth;
        /// <summary> 相对于比例，面板的宽度 </summary>
        private double _width = 685d / BaseView.ContentFormWidth;
        /// <summary> 当前选中的滑块名称 </summary>
        private string CurrTrackBarName = "";

        /// <summary>
        /// The four parameter text boxes; Init gives each the same KeyPress and LostFocus handlers,
        /// so they can only tell themselves apart by comparing control names.
        /// </summary>
        private List<TextBox> _textBoxes;
        /// <summary>
        /// The eight add/del picture buttons; Pic_MouseDown picks the parameter and step from the
        /// control name, and Pic_MouseUp picks the image from whether the name contains "add".
        /// </summary>
        private List<PictureBox> _pictureBoxes;
        /// <summary>
        /// The reset and bypass buttons, which share the hover-image handlers attached in Init.
        /// </summary>
        private CheckedButton[] _CheckedButton;
        /// <summary>
        /// The four sliders whose name is recorded in CurrTrackBarName when pressed or changed, so
        /// that CheckCurrlevelTrackBars can highlight exactly one of them.
        /// </summary>
        private List<LevelTrackBar> levelTrackBars;
        /// <summary>
        /// The order of the calls matters: controls must exist before Init wires them,
        /// InitCrtlLoaction must record every panel control's ratios before SizeChanged is
        /// subscribed in InitEventHeader, because the resize handler looks each control up by name
        /// and would throw on a missing key.
        /// </summary>
        public ExpanderView()
        {
            // Creates every child control and adds all of them to panel1 before anything else
            // touches them.
            InitializeComponent();
            // Builds the control lists and hooks the per-control handlers; the diagram axes and
            // meter divisions are set here too.
            Init();
            // Must run while the controls still sit at their designer coordinates, since those are
            // the values converted into ratios.
            InitCrtlLoaction();
            // Fills the labels with text from the current resource manager and culture.
            ChangeLanguage(g_rs_man, g_cul);
            // Subscribed last, so any resize only happens after the ratio table is complete.
            InitEventHeader();
            // Marks this view as the expander kind for the base class.
            InOrOut = EViewType.expViewType;

        }

        /// <summary>
        /// Hooks resize, the extra press/release/hover images of the reset button, and the device's
        /// expander messages; the device subscription is made only here.
        /// </summary>
        private void InitEventHeader()
        {
            // Relayouts all children proportionally whenever the view is resized.
            this.SizeChanged += new EventHandler(ExpanderView_SizeChanged);
            // Press and release swap the reset button's checked image; these run alongside the
            // hover handlers that Init already attached to the same button.
            checkedButton_FlattenAll.MouseDown += new MouseEventHandler(Chk_btn_reset_MouseDown);
            checkedButton_FlattenAll.MouseUp += new MouseEventHandler(Chk_btn_reset_MouseUp);
            checkedButton_FlattenAll.MouseEnter += new EventHandler(Chk_btn_reset_MouseEnter);
            checkedButton_FlattenAll.MouseLeave += new EventHandler(Chk_btn_reset_MouseLeave);
            // Device messages for the expander arrive here and are decoded in
            // DevManager_ExpanderEvent.
            DevManager.ExpanderEvent += new EventHandler<USBEventArgs>(DevManager_ExpanderEvent);
        }
        #region 设备事件

        /// <summary>
        /// Forwards the device argument as the sender so the handler below can read its state.
        /// </summary>
        private void DevManager_HeartPackEvent(object sender, USBEventArgs e)
        {
            EventHandler_HeartPack(sender, null);
        }

        /// <summary>
        /// When the device state is non-zero, the gain-reduction meter is pinned at its maximum,
        /// which the designer sets to 0.
        /// </summary>
        private void EventHandler_HeartPack(object sender, EventArgs e)
        {
            // The sender must be a DevStateCmdData; any other type makes the cast throw.
            if (((DevStateCmdData)sender).State != 0)
            {
                levelDisplay_GR.CurrentValue = levelDisplay_GR.MaxValue;
            }
        }

        /// <summary>
        /// Decodes one device message into the matching channel's expander parameters. Each entry
        /// of addrTab is checked against four address tables; the first table that maps it to a
        /// valid channel index selects that channel's ExpanderViewData, and RecRule then decides
        /// how the bytes in values are read. Entries that match no table, or map outside both
        /// InitInputCount and the data dictionary, are skipped.
        /// </summary>
        private void DevManager_ExpanderEvent(object sender, USBEventArgs e)
        {
            DSPCmdData expanderInfo = (DSPCmdData)sender;
            ushort[] tabNode = expanderInfo.addrTab;
            // The per-device, per-view channel map: key is the input channel index and the value
            // is that channel's ExpanderViewData.
            Dictionary<int, object> keyValuePairs = keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inExe.ToString()];
            for (int j = 0; j < tabNode.Length; j++)
            {
                ExpanderViewData viewData = null;
                // Each GetAddrChnIndex call returns a channel index when the address belongs to
                // that table and a negative value otherwise, so at most the matching tables give
                // values of zero or more.
                int ret = GetAddrChnIndex(DspChnnAddress.ExpandAddr, tabNode[j]);
                int ret2 = GetAddrChnIndex(DspChnnAddress.ExpandKeepDecay, tabNode[j]);
                int ret3 = GetAddrChnIndex(DspChnnAddress.ExpandDecay, tabNode[j]);
                int ret4 = GetAddrChnIndex(DspChnnAddress.ExpandGRAddr, tabNode[j]);
                if (ret >= 0 || ret2 >= 0 || ret3 >= 0 || ret4 >= 0)
                {
                    // The checks run in a fixed order (main address, KeepDecay, Decay, GR), so if
                    // several tables match, the earliest one picks the channel.
                    if (ret >= 0 && ret < BaseConfigView.InitInputCount && ret < keyValuePairs.Count)
                    {
                        viewData = (ExpanderViewData)keyValuePairs[ret];
                    }
                    else if (ret2 >= 0 && ret2 < BaseConfigView.InitInputCount && ret2 < keyValuePairs.Count)
                    {
                        viewData = (ExpanderViewData)keyValuePairs[ret2];
                    }
                    else if (ret3 >= 0 && ret3 < BaseConfigView.InitInputCount && ret3 < keyValuePairs.Count)
                    {
                        viewData = (ExpanderViewData)keyValuePairs[ret3];
                    }
                    else if (ret4 >= 0 && ret4 < BaseConfigView.InitInputCount && ret4 < keyValuePairs.Count)
                    {
                        viewData = (ExpanderViewData)keyValuePairs[ret4];
                    }
                    // No valid channel was found for this address, so this entry is skipped and
                    // the loop moves on.
                    if (viewData == null)
                    {
                        continue;
                    }
                    switch (expanderInfo.RecRule)
                    {
                        // Each address entry owns six bytes in values: threshold as signed 16-bit,
                        // ratio as unsigned 16-bit, bypass as unsigned 16-bit. For example, entry
                        // j = 1 reads bytes 6–7, 8–9 and 10–11.
                        case 0:
                            {
                                // 阈值 比率 bypass
                                byte[] tmp1 = new byte[2];
                                byte[] tmp2 = new byte[2];
                                byte[] tmp3 = new byte[2];
                                for (int m = 0; m < 2; m++)
                                {
                                    // Bytes are copied in pairs so BitConverter reads them in the
                                    // machine's byte order, which is little-endian on x86 Windows.
                                    tmp1[m] = expanderInfo.values[j * 6 + m];
                                    tmp2[m] = expanderInfo.values[j * 6 + m + 2];
                                    tmp3[m] = expanderInfo.values[j * 6 + m + 4];
                                }

                                // Stored in hundredths of a dB; UpdateParam and the threshold
                                // handler divide by 100 when showing it.
                                viewData.ExpParam.EThresHold.Value = BitConverter.ToInt16(tmp1, 0);

                                viewData.ExpParam.ERatio.Value = BitConverter.ToUInt16(tmp2, 0);
                                // Any non-zero 16-bit word means bypass is on.
                                bool b4 = BitConverter.ToUInt16(tmp3, 0) != 0;
                                viewData.ExpParam.Bypass.Value = b4;
                                // Copies the newly received values to every channel ganged with
                                // this one.
                                BangData(ret);
                            } break;
                        // A single 16-bit value at the start of values; an address from the
                        // KeepDecay table sets EAttack, one from the Decay table sets EDecay.
                        case 1:
                            {
                                // 侦测时间 / 衰减释放时间
                                if (ret2 >= 0)
                                {
                                    viewData.ExpParam.EAttack.Value = BitConverter.ToUInt16(expanderInfo.values, 0);
                                    BangData(ret2);
                                }
                                else
                                {
                                    if (ret3 >= 0)
                                    {
                                        viewData.ExpParam.EDecay.Value = BitConverter.ToUInt16(expanderInfo.values, 0);
                                        BangData(ret3);
                                    }
                                }
                            } break;
                        // A single 16-bit bypass word read from the start of values; non-zero
                        // turns bypass on.
                        case 2:
                            {
                                viewData.ExpParam.Bypass.Value = BitConverter.ToUInt16(expanderInfo.values, 0) != 0;
                                BangData(ret);
                            } break;
                        // Gain-reduction readings take four bytes per entry, and only the first
                        // two are used. The signed raw value is divided by 100 with integer
                        // division, which truncates toward zero, so a raw -1250 becomes -12.
                        case 3:
                            {
                                byte[] buffer = new byte[2];
                                buffer[0] = expanderInfo.values[j * 4];
                                buffer[1] = expanderInfo.values[j * 4 + 1];
                                viewData.ExpParam.GR.Value = BitConverter.ToInt16(buffer, 0) / 100;
                            } break;
                        // The device signals a reset: parameters return to their defaults through
                        // InitParam, bypass is cleared, and ganged channels are updated to match.
                        case 4:
                            {                                
                                viewData.ExpParam.InitParam();
                                viewData.ExpParam.Bypass.Value = false;
                                BangData(ret);
                            }break;
                        default: break;
                    }

                }
            }
        }
        #endregion 事件

        #region 事件
        /// <summary>
        /// 复位鼠标抬起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_btn_reset_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
        }
        /// <summary>
        /// 复位鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_btn_reset_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = Properties.Resources.btnback5;
        }
        /// <summary>
        /// 设置 复位按钮特效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_btn_reset_MouseLeave(object sender, EventArgs e)
        {
            // The reset button is drawn with the checked or unchecked image depending on its
            // state, so leaving puts the default image back into whichever slot is in use.
            CheckedButton chk=sender as CheckedButton;
            if (chk.Checked)
            {
                chk.CheckedBackPic = chk.DefalutImg;
            }
            else
            {
                chk.UnCheckedBackPic = chk.DefalutImg;
            }
        }
        /// <summary>
        /// 设置 复位按钮特效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_btn_reset_MouseEnter(object sender, EventArgs e)
        {
            // On entering, the down image goes into the checked or unchecked slot to match the
            // current state.
            CheckedButton chk = sender as CheckedButton;
            if (chk.Checked)
            {
                chk.CheckedBackPic = chk.DownImg;
            }
            else
            {
                chk.UnCheckedBackPic = chk.DownImg;
            }
        }
        /// <summary>
        /// Rescales the background panel and every child from their stored ratios. For a stored
        /// ratio r = designX / ContentFormWidth, the new X is Width × r, so at a width equal to
        /// ContentFormWidth the design position comes back exactly, and doubling the width doubles
        /// it. The diagram and picture boxes stay square using the smaller of the scaled width and
        /// height; the two vertical meters only take the new height and keep their width.
        /// </summary>
        private void ExpanderView_SizeChanged(object sender, EventArgs e)
        {
            panel1.Width = GetInt(this.Width * _width);
            panel1.Height = GetInt( this.Height * BaseView.Rate_height);
            panel1.Location = new Point(GetInt(this.Width * _LocationX), GetInt(this.Height * BaseView.Rate_locationY));
            foreach (Control c in panel1.Controls)
            {
                // Throws if a control was added to panel1 after InitCrtlLoaction ran, because only
                // the controls present then have entries.
                double[] kdata = keyValuePairs_Rate[c.Name];
                c.Location = new Point(GetInt(this.Width * kdata[0]), GetInt(this.Height * kdata[1]));
                int width = GetInt(this.Width * kdata[2]), height = GetInt(this.Height * kdata[3]);
                if (c.Name.Equals(expanderDiagram.Name) || c is PictureBox)
                {
                    c.Width = Math.Min(width, height);
                    c.Height = Math.Min(width, height);
                }
                //Vertical
                else if (c.Name.Equals(levelDisplay_GR.Name) || c.Name.Equals(levelDisplay_Output.Name))
                {                  
                    c.Height =  height;
                }
                else
                {
                    c.Width = width;
                    c.Height = height;
                }
                // Fonts are reapplied on each resize; the title gets TitleFont and the text boxes
                // get TextFont.
                if (c.Name == lbl_expander_Text.Name)
                {
                    c.Font = TitleFont;
                }
                else if (c is TextBox)
                {
                    c.Font = TextFont;
                }
            }
            // After the loop has just placed the label from its ratio, it is moved right by the
            // meter's mark width so that it lines up past the meter's scale.
            lbl_GR.Left += levelDisplay_GR.MarkWidth;
        }
        /// <summary>
        /// 初始化控件的位移量集合
        /// </summary>
        private void InitCrtlLoaction()
        {
            // Each control's position and size become fractions of the content form size: X and
            // width over ContentFormWidth, Y and height over ContentFormHeight, stored under the
            // control's name.
            foreach (Control c in panel1.Controls)
            {
                double[] kdata = new double[] { c.Location.X / (double)BaseView.ContentFormWidth, c.Location.Y / (double)BaseView.ContentFormHeight, (double)c.Width / (double)BaseView.ContentFormWidth, (double)c.Height / (double)BaseView.ContentFormHeight };

                // Dictionary.Add throws on a duplicate key, so every control in panel1 needs a
                // distinct Name.
                keyValuePairs_Rate.Add(c.Name, kdata);
            }
        }
        #endregion
        #region 属性

        /// <summary>
        /// The channel data the controls are bound to; it is null until GetDataSource finds a
        /// channel.
        /// </summary>
        private ExpanderViewData _expViewData = null;
        /// <summary>
        /// 扩展器对象
        /// </summary>
        public ExpanderViewData ExpViewData
        {
            get { return _expViewData; }
            // When a different object replaces the current one, the seven change handlers are
            // removed from the old parameters so the old channel no longer drives this view.
            // Attaching them to the new data is left to UpdateParam, which GetDataSource calls
            // right after assigning.
            set
            {
                if (_expViewData != null && _expViewData != value)
                {
                    _expViewData.ExpParam.EThresHold.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EThresHold_PropertyChanged);
                    _expViewData.ExpParam.ERatio.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ERatio_PropertyChanged);
                    _expViewData.ExpParam.EAttack.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EAttack_PropertyChanged);
                    _expViewData.ExpParam.EDecay.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EDecay_PropertyChanged);
                    _expViewData.ExpParam.EReset.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EReset_PropertyChanged);
                    _expViewData.ExpParam.Bypass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
                    _expViewData.ExpParam.GR.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(GR_PropertyChanged);
                }
                _expViewData = value;
            }
        }

        #endregion

        /// <summary>
        /// Base-class access to the same data; the setter's direct cast throws if given any view
        /// data other than ExpanderViewData, while null passes through.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return ExpViewData;
            }
            set
            {
                ExpViewData = (ExpanderViewData)value;
            }
        }

        /// <summary>
        /// Binds the controls to the current channel's parameters. Handlers are removed first so
        /// that running this again for the same data never attaches them twice. The text boxes show
        /// threshold and ratio divided by 100 with one decimal, so a stored threshold of -2050
        /// reads "-20.5", while attack and decay are shown as whole numbers. Does nothing while no
        /// data is set.
        /// </summary>
        private void UpdateParam()
        {

            if (_expViewData != null)
            {
                _expViewData.ExpParam.EThresHold.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EThresHold_PropertyChanged);
                _expViewData.ExpParam.ERatio.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ERatio_PropertyChanged);
                _expViewData.ExpParam.EAttack.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EAttack_PropertyChanged);
                _expViewData.ExpParam.EDecay.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EDecay_PropertyChanged);
                _expViewData.ExpParam.EReset.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(EReset_PropertyChanged);
                _expViewData.ExpParam.Bypass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
                _expViewData.ExpParam.GR.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(GR_PropertyChanged);

                // The channel name becomes the subtitle shown by the base view.
                SubTitle = _expViewData.ChannelName.Value;
                // The diagram shares the same parameter object, so the add/del buttons and text
                // boxes that write through expanderDiagram.ExpParam change this channel's data
                // directly.
                expanderDiagram.ExpParam = _expViewData.ExpParam;
                levelTrackBar_threshold.Value = _expViewData.ExpParam.EThresHold;
                levelTrackBar_Ratio.Value = _expViewData.ExpParam.ERatio;
                levelTrackBar_attack.Value = _expViewData.ExpParam.EAttack;
                levelTrackBar_release.Value = _expViewData.ExpParam.EDecay;
                checkedButton_bypass.Value = _expViewData.ExpParam.Bypass;               
                // The button text is chosen by the bypass flag: the "Checked" resource text is
                // shown when bypass is off, and the "UnChecked" text when it is on.
                if (!_expViewData.ExpParam.Bypass.Value)
                {
                    checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_Checked", g_cul);
                }
                else
                {
                    checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
                }
                checkedButton_FlattenAll.Value =_expViewData.ExpParam.EReset ;

                levelDisplay_GR.Value = _expViewData.ExpParam.GR;
                myTextBox_ThresHold.Text = (_expViewData.ExpParam.EThresHold.Value / 100d).ToString("f1");
                myTextBox_Ratio.Text = (_expViewData.ExpParam.ERatio.Value/ 100d).ToString("f1");
                myTextBox_Attack.Text = _expViewData.ExpParam.EAttack.Value.ToString();
                myTextBox_Decay.Text = _expViewData.ExpParam.EDecay.Value.ToString();
                // Subscriptions are added only after all the controls are filled, so loading
                // values does not itself trigger the handlers or ganged copies.
                _expViewData.ExpParam.EThresHold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EThresHold_PropertyChanged); ;
                _expViewData.ExpParam.ERatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ERatio_PropertyChanged);
                _expViewData.ExpParam.EAttack.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EAttack_PropertyChanged);
                _expViewData.ExpParam.EDecay.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EDecay_PropertyChanged);
                _expViewData.ExpParam.EReset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EReset_PropertyChanged);
                _expViewData.ExpParam.Bypass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanged);
                _expViewData.ExpParam.GR.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(GR_PropertyChanged);
            }
        }
        void GR_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the bypass button text with the same mapping as UpdateParam and then copies
        /// the change to ganged channels.
        /// </summary>
        void Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!_expViewData.ExpParam.Bypass.Value)
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_Checked", g_cul);
            }
            else
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
            }
            BangData(PropertyChanged_index(sender));
        }

        /// <summary>
        /// Any change to the reset parameter restores all defaults on this channel, then propagates
        /// them to the gang.
        /// </summary>
        void EReset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _expViewData.ExpParam.InitParam();
            BangData(PropertyChanged_index(sender));
        }

        /// <summary>
        /// Each value handler rewrites its text box from the stored value and calls BangData with
        /// the channel index worked out from the sender.
        /// </summary>
        void EDecay_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            myTextBox_Decay.Text = _expViewData.ExpParam.EDecay.Value.ToString();
            BangData(PropertyChanged_index(sender));
        }

        void EAttack_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            myTextBox_Attack.Text = _expViewData.ExpParam.EAttack.Value.ToString();
            BangData(PropertyChanged_index(sender));
        }

        /// <summary>
        /// Ratio is stored ×100, so a stored 250 is displayed as "2.5".
        /// </summary>
        void ERatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            myTextBox_Ratio.Text = (_expViewData.ExpParam.ERatio.Value/ 100d).ToString("f1");
            BangData(PropertyChanged_index(sender));
        }

        void EThresHold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            myTextBox_ThresHold.Text = (_expViewData.ExpParam.EThresHold.Value/ 100d).ToString("f1");
            BangData(PropertyChanged_index(sender));
        }
        /// <summary>
        /// 获取 上面回调事件的参数索引，
        /// 通过与面板显示 值得索引
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private int PropertyChanged_index(object sender)
        {
            // Finds where the changed parameter sits in the device's compiled parameter list and
            // subtracts the compile index of the first Expander parameter, so the first expander
            // channel maps to 0, the next to 1, and so on. That offset is then used as the channel
            // key for BangData.
            INotifyValue nv = sender as INotifyValue;
            return DevManager.CurrentVertex.GetValueIndex(nv).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic[DSPBaseParam.ParamType.Expander.ToString()][0].CompileIndex;
        }
        #region 通道关联
        /// <summary>
        /// 数据关联  同源、镜像
        /// </summary>
        /// <param name="index"></param>
        private void BangData(int index)
        {
            // Copies threshold, ratio, attack, decay, bypass and reset from the channel at index
            // to every other member of each gang group that contains index. Nothing happens when
            // no gangs exist or while channel data is being pasted. IsLoadSceneFile is raised for
            // the duration of the copy and lowered again afterwards, including when an exception
            // is caught.
            try
            {
                if (CtrlBase.Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    Dictionary<int, object> keyValuePairs = keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inExe.ToString()];
                    // An index beyond the data map, such as a negative offset that fails the later
                    // lookups, ends up in the catch and only resets the flag.
                    if (index < keyValuePairs.Count)
                    {
                        ExpanderViewData expV = (ExpanderViewData)keyValuePairs[index];
                        DevManager.CurrentVertex.IsLoadSceneFile = true;
                        foreach (System.Collections.ArrayList ls in CtrlBase.Input_GangList)
                        {
                            if (ls.Contains(index))
                            {
                                foreach (object o in ls)
                                {
                                    // The source channel itself and indexes outside the map are
                                    // skipped; group members are boxed ints, so the casts expect
                                    // int entries.
                                    if ((int)o != index && (int)o < keyValuePairs.Count)
                                    {
                                        ExpanderViewData _expV = (ExpanderViewData)keyValuePairs[(int)o];
                                        _expV.ExpParam.EThresHold.Value = expV.ExpParam.EThresHold.Value;
                                        _expV.ExpParam.ERatio.Value = expV.ExpParam.ERatio.Value;
                                        _expV.ExpParam.EAttack.Value = expV.ExpParam.EAttack.Value;
                                        _expV.ExpParam.EDecay.Value = expV.ExpParam.EDecay.Value;
                                        _expV.ExpParam.Bypass.Value = expV.ExpParam.Bypass.Value;
                                        _expV.ExpParam.EReset.Value = expV.ExpParam.EReset.Value;
                                    }
                                }
                            }
                        }
                        DevManager.CurrentVertex.IsLoadSceneFile = false;
                    }
                }
            }
            catch
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }
        #endregion
        /// <summary> 语言转换方法 </summary>
        /// <param name="g_rs_man"></param>
        /// <param name="g_cul"></param>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            // The title is the localized expander text followed by the current input channel name
            // in brackets, for example "Expander[IN1]" style output.
            lbl_expander_Text.Text = g_rs_man.GetString("ExpanderView_Text", g_cul)+"["+BaseView.InputChnName[(int)BaseConfigView.Index_In]+"]";
            lbl_GR.Text = g_rs_man.GetString("Limiter_view_comp", g_cul);
            checkedButton_FlattenAll.MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);
            // Here the text depends on the button's Checked state, whereas UpdateParam and
            // Bypass_PropertyChanged use the bypass parameter value.
            if (!checkedButton_bypass.Checked)
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_Checked", g_cul);
            }
            else
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
            }
            // Unit suffixes are appended after the localized text: dBFS for threshold and ms for
            // both times.
            lbl_threshold.Text = g_rs_man.GetString("Limiter_view_thord", g_cul) + "(dBFS)";
            lbl_release.Text = g_rs_man.GetString("Limiter_view_time", g_cul) + "(ms)";
            lbl_Ratio.Text = g_rs_man.GetString("AGCView_Ratio", g_cul);
            lbl_attack.Text = g_rs_man.GetString("AGCView_Attack", g_cul) +"(ms)";
        }
        public override void Init()
        {
            base.Init();
            // Moves the diagram behind the other panel controls so that overlapping controls stay
            // visible.
            expanderDiagram.SendToBack();
            lbl_expander_Text.ForeColor = BaseView.title_color;
            // Collects the controls so that one handler per kind can be attached in the loops
            // below.
            _textBoxes = new List<TextBox>() { myTextBox_Attack, myTextBox_Decay, myTextBox_Ratio, myTextBox_ThresHold };
            _CheckedButton = new CheckedButton[] { checkedButton_FlattenAll, checkedButton_bypass };
            levelTrackBars = new List<LevelTrackBar> { levelTrackBar_Ratio, levelTrackBar_release,  levelTrackBar_attack, levelTrackBar_threshold };
            // The hover handlers here swap only the unchecked image; the reset button also gets
            // the state-aware hover handlers from InitEventHeader.
            foreach (CheckedButton c in _CheckedButton)
            {
                Control ctrl = c as Control;
                ctrl.MouseEnter += new EventHandler(Chk_MouseEnter);
                ctrl.MouseLeave += new EventHandler(Chk_MouseLeave);              
            }
            foreach (TextBox tb in _textBoxes)
            {
                // Text is committed both on Enter (in Tbox_KeyPress) and when the box loses focus.
                tb.KeyPress += new KeyPressEventHandler(Tbox_KeyPress);
                tb.LostFocus += new EventHandler(Tbox_LostFocus);                
            }
            foreach (LevelTrackBar lt in levelTrackBars)
            {
                Control ctrl = lt as Control;
                ctrl.MouseDown += new MouseEventHandler(LeverTrack_MouseDown);
                lt.ValueChanged += new EventHandler(LeverTrack_ValueChanged);
            }
            _pictureBoxes = new List<PictureBox>() { pic_attack_add, pic_Ratio_add, pic_threshold_add, pic_release_add, pic_attack_del, pic_Ratio_del, pic_release_del, pic_threshold_del };
            foreach (PictureBox bx in _pictureBoxes)
            {
                bx.MouseDown += new MouseEventHandler(Pic_MouseDown);
                bx.MouseUp += new MouseEventHandler(Pic_MouseUp);
            }
            // Diagram axes run from -56 to 0 in steps of 7; one list is descending and the other
            // ascending, matching the argument order InitCoordRange takes.
            float[] Pulses = new float[] { 0f, -7f, -14f, -21f, -28f, -35f, -42f, -49f, -56f };
            float[] Levels = new float[] { -56f, -49f, -42f, -35f, -28f, -21f, -14f, -7f, 0f };
            expanderDiagram.InitCoordRange(Levels, Pulses);
            // Meter divisions every 6 from -30 to 0, the same span as levelDisplay_GR's designer
            // MinValue and MaxValue.
            levelDisplay_GR.DividedPoints = new float[] { -30f, -24f, -18f, -12f, -6f, 0 };
        }
        /// <summary>
        /// 滑块数值改变时记录当前滑块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeverTrack_ValueChanged(object sender, EventArgs e)
        {
            // Records the slider that last changed; the name is only reassigned when it differs.
            if (!(sender as LevelTrackBar).Name.Equals(CurrTrackBarName))
            {
                CurrTrackBarName = (sender as LevelTrackBar).Name;
            }
        }
        /// <summary>
        /// 滑块鼠标按下时记录当前滑块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeverTrack_MouseDown(object sender, MouseEventArgs e)
        {
            CurrTrackBarName = (sender as LevelTrackBar).Name;
        }
        /// <summary>
        /// 标记当前选中的滑块
        /// </summary>
        private void CheckCurrlevelTrackBars()
        {
            // Exactly the slider whose name matches CurrTrackBarName is flagged, and every slider
            // is repainted so the old highlight disappears.
            foreach (LevelTrackBar l in levelTrackBars)
            {
                if ((l as Control).Name.Equals(CurrTrackBarName))
                {
                    l.isChecked = true;
                }
                else
                {
                    l.isChecked = false;
                }
                (l as Control).Refresh();
            }
        }
        /// <summary>
        /// 文本框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tbox_LostFocus(object sender, EventArgs e)
        {
            // Leaving the box commits its text the same way the Enter key does.
            TextBox t = sender as TextBox;
            ChangeBoxMsg(t);
        }
        /// <summary>
        /// 鼠标离开按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_MouseLeave(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }
        /// <summary>
        /// 鼠标进入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_MouseEnter(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DownImg;
        }
        /// <summary>
        /// 图片添加／刪除按鈕添加鼠標釋放事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the idle image: add1 for names containing "add", del1 for the rest.
            PictureBox p = sender as PictureBox;
            if (p.Name.Contains("add"))
            {
                p.BackgroundImage = Properties.Resources.add1;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.del1;  
            }
        }
        /// <summary>
        /// 鼠标按下事件。增加或删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image, then steps the matching parameter once per press. Threshold
            // and ratio move by 10 stored units, which is 0.1 in the displayed value because the
            // text boxes divide by 100; attack and decay move by 1 ms. Each change fires the
            // parameter's handler, which updates the text box and the gang.
            PictureBox p = sender as PictureBox;
            if (p.Name.Contains("add"))
            {
                p.BackgroundImage = Properties.Resources.add2;
            }
            else
            {
                p.BackgroundImage = Properties.Resources.del2;
            }
            // Buttons are told apart by comparing names; a PictureBox that matches none only gets
            // its image changed.
            if (p.Name == this.pic_threshold_add.Name)
            {
                expanderDiagram.ExpParam.EThresHold.Value += 10;
            }
            else if (p.Name == this.pic_Ratio_add.Name)
            {
                expanderDiagram.ExpParam.ERatio.Value += 10;
            }
            else if (p.Name == this.pic_attack_add.Name)
            {
                expanderDiagram.ExpParam.EAttack.Value += 1;
            }
            else if (p.Name == this.pic_release_add.Name)
            {
                expanderDiagram.ExpParam.EDecay.Value += 1;
            }
            else if (p.Name == this.pic_threshold_del.Name)
            {
                expanderDiagram.ExpParam.EThresHold.Value -= 10;
            }
            else if (p.Name == this.pic_Ratio_del.Name)
            {
                expanderDiagram.ExpParam.ERatio.Value -= 10;
            }
            else if (p.Name == this.pic_attack_del.Name)
            {
                expanderDiagram.ExpParam.EAttack.Value -= 1;
            }
            else if (p.Name == this.pic_release_del.Name)
            {
                expanderDiagram.ExpParam.EDecay.Value -= 1;
            }
            
        }

        /// <summary>
        /// 切换通道
        /// </summary>
        /// <param name="_inChn">输入通道索引</param>
        /// <param name="_outChn">输出通道索引</param>
        /// <param name="sender">视图类型</param>
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            // The title is rebuilt from BaseConfigView.Index_In, then that channel's data is
            // loaded and bound.
            lbl_expander_Text.Text = g_rs_man.GetString("ExpanderView_Text", g_cul) + "[" + BaseView.InputChnName[(int)BaseConfigView.Index_In] + "]";
            GetDataSource();
        }
        /// <summary>
        /// 获取数据源
        /// </summary>
        public void GetDataSource()
        {
            // Looks up the current input channel; when Index_In is outside both InitInputCount and
            // the data map, the previous binding stays in place.
            Dictionary<int, object> keyValuePairs = keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inExe.ToString()];
            if (BaseConfigView.Index_In < BaseConfigView.InitInputCount && BaseConfigView.Index_In < keyValuePairs.Count)
            {   
                // Assigning first detaches the old channel's handlers, and UpdateParam then
                // attaches them to the new one.
                ExpViewData = (ExpanderViewData)keyValuePairs[BaseConfigView.Index_In];
                UpdateParam();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the background shape at the same proportional bounds that the resize handler
            // gives panel1, with 10 passed as the last argument to SetWindowRegion.
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#4b4b55")))
            {
                g.FillPath(brush,
                UserControlBaseBackground.SetWindowRegion(GetInt(this.Width * _LocationX), GetInt(this.Height * BaseView.Rate_locationY), GetInt(this.Width * _width), GetInt(this.Height * BaseView.Rate_height), 10));
            }
        }
        #region 私有方法

        /// <summary>
        /// 根据文本框输入更新参数
        /// </summary>
        /// <param name="tbox"></param>
        private void ChangeBoxMsg(TextBox tbox)
        {
            // Commits one text box to its parameter. Threshold and ratio are typed in display
            // units and stored ×100: "-20.5" becomes -2050. Empty or unparsable text is first
            // replaced by the current value, and a value outside the parameter's min/max restores
            // the current value and stops. Attack and decay are whole milliseconds. After each
            // write the box is rewritten from the stored value so it shows exactly what was kept.
            if (tbox.Name == this.myTextBox_ThresHold.Name)
            {
                double parsedThresHold;
                if (string.IsNullOrEmpty(myTextBox_ThresHold.Text.Trim()) || !double.TryParse(myTextBox_ThresHold.Text, out parsedThresHold))//文本为空或无效
                {
                    myTextBox_ThresHold.Text = (double.Parse(expanderDiagram.ExpParam.EThresHold.Value.ToString()) / 100).ToString("f1");
                }
                // The product is truncated toward zero by the int cast before being compared with
                // the stored limits, so "-20.55" is checked as -2055.
                if ((int)(double.Parse(myTextBox_ThresHold.Text) * 100) > expanderDiagram.ExpParam.EThresHold.max || (int)(double.Parse(myTextBox_ThresHold.Text) * 100) < expanderDiagram.ExpParam.EThresHold.min)
                {
                    myTextBox_ThresHold.Text = (double.Parse(expanderDiagram.ExpParam.EThresHold.Value.ToString()) / 100).ToString("f1");
                    return;
                }
                expanderDiagram.ExpParam.EThresHold.Value = (int)(double.Parse(myTextBox_ThresHold.Text) * 100);
                myTextBox_ThresHold.Text = (double.Parse(expanderDiagram.ExpParam.EThresHold.Value.ToString()) / 100).ToString("f1");
            }
            else if (tbox.Name == myTextBox_Ratio.Name)
            {
                double parsedRatio;
                if (string.IsNullOrEmpty(myTextBox_Ratio.Text.Trim()) || !double.TryParse(myTextBox_Ratio.Text, out parsedRatio))//文本为空或无效
                {
                    myTextBox_Ratio.Text = (double.Parse(expanderDiagram.ExpParam.ERatio.Value.ToString()) / 100).ToString("f1");
                }
                if ((int)(double.Parse(myTextBox_Ratio.Text) * 100) > expanderDiagram.ExpParam.ERatio.max || (int)(double.Parse(myTextBox_Ratio.Text) * 100) < expanderDiagram.ExpParam.ERatio.min)
                {
                    myTextBox_Ratio.Text = (double.Parse(expanderDiagram.ExpParam.ERatio.Value.ToString()) / 100).ToString("f1");
                    return;
                }
                // A ratio below 1 puts the current value back into the text, and that restored
                // value is what gets written below.
                if (double.Parse(myTextBox_Ratio.Text) < 1)
                {
                    myTextBox_Ratio.Text = (double.Parse(expanderDiagram.ExpParam.ERatio.Value.ToString()) / 100).ToString("f1");
                }
                expanderDiagram.ExpParam.ERatio.Value = (int)(double.Parse(myTextBox_Ratio.Text) * 100);
                myTextBox_Ratio.Text = (double.Parse(expanderDiagram.ExpParam.ERatio.Value.ToString()) / 100).ToString("f1");
            }
            else if (tbox.Name == myTextBox_Attack.Name)
            {
                if (string.IsNullOrEmpty(myTextBox_Attack.Text.Trim()))//文本为空
                {
                    myTextBox_Attack.Text = (expanderDiagram.ExpParam.EAttack.Value).ToString();
                }
                // Attack text is not checked with TryParse first; only emptiness is handled above
                // before double.Parse runs.
                if ((double.Parse(myTextBox_Attack.Text)) > expanderDiagram.ExpParam.EAttack.max || (double.Parse(myTextBox_Attack.Text)) < expanderDiagram.ExpParam.EAttack.min)
                {
                    myTextBox_Attack.Text = (expanderDiagram.ExpParam.EAttack.Value).ToString();
                    return;
                }
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so "12.6"
                // becomes 13 and "12.5" becomes 12 before the ushort parse.
                if (Convert.ToInt32(double.Parse(myTextBox_Attack.Text)) < 0)
                {
                    myTextBox_Attack.Text = (expanderDiagram.ExpParam.EAttack.Value).ToString();
                }
                else
                {
                    myTextBox_Attack.Text = (Convert.ToInt32(double.Parse(myTextBox_Attack.Text))).ToString();
                }
                expanderDiagram.ExpParam.EAttack.Value = ushort.Parse(myTextBox_Attack.Text);
                myTextBox_Attack.Text = (expanderDiagram.ExpParam.EAttack.Value).ToString();
            }
            else if (tbox.Name == myTextBox_Decay.Name)
            {
                if (string.IsNullOrEmpty(myTextBox_Decay.Text.Trim()))//文本为空
                {
                    myTextBox_Decay.Text = (expanderDiagram.ExpParam.EDecay.Value).ToString();
                }
                // Decay follows the same steps as attack: range check, round to a whole number,
                // store as ushort, then rewrite the text.
                if ((double.Parse(myTextBox_Decay.Text)) > expanderDiagram.ExpParam.EDecay.max || (double.Parse(myTextBox_Decay.Text)) < expanderDiagram.ExpParam.EDecay.min)
                {
                    myTextBox_Decay.Text = (expanderDiagram.ExpParam.EDecay.Value).ToString();
                    return;
                }
                if (Convert.ToInt32(double.Parse(myTextBox_Decay.Text)) < 0)
                {
                    myTextBox_Decay.Text = (expanderDiagram.ExpParam.EDecay.Value).ToString();
                }
                else
                {
                    myTextBox_Decay.Text = (Convert.ToInt32(double.Parse(myTextBox_Decay.Text))).ToString();
                }
                expanderDiagram.ExpParam.EDecay.Value = ushort.Parse(myTextBox_Decay.Text);
                myTextBox_Decay.Text = (expanderDiagram.ExpParam.EDecay.Value).ToString();
            }
        }
        /// <summary>
        /// 鍵盤輸入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Attack and decay boxes use GetNumberFormat2 and the others use GetNumberFormat to
            // filter keystrokes; both are base helpers that receive the event.
            TextBox textbox = sender as TextBox;
            if (textbox.Name == myTextBox_Decay.Name || textbox.Name == myTextBox_Attack.Name)
            {
                GetNumberFormat2(sender, e);//2位小数输入
            }
            else
            {
                GetNumberFormat(sender, e);//1位小数输入
            }
            // Character 13 is carriage return, so pressing Enter commits the text immediately.
            if (e.KeyChar == 13)
            {
                ChangeBoxMsg(textbox);
            }
        }
        #endregion

        #region 表单设计器的代码
        /***
         ** 注意，任何对InitializeComponent里面代码的变更都有可能导致设计器无法正确
         * 加载或创建InitializeComponent的内容，将忽略运行代码的某些段落。
         ***/

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are released here; the base class handles its own
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpanderView));
            panel1 = new System.Windows.Forms.Panel();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Ixdenex.gui.UserControls.LevelDisplay();
            this.lbl_GR = new System.Windows.Forms.Label();
            this.lbl_out = new System.Windows.Forms.Label();
            this.expanderDiagram = new Ixdenex.gui.UserControls.Diagram.ExpanderDiagram();
            this.checkedButton_bypass = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_FlattenAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.lbl_expander_Text = new System.Windows.Forms.Label();
            this.lbl_threshold = new System.Windows.Forms.Label();
            this.levelTrackBar_threshold = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_threshold_add = new System.Windows.Forms.PictureBox();
            this.pic_threshold_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_ThresHold = new System.Windows.Forms.TextBox();
            this.lbl_attack = new System.Windows.Forms.Label();
            this.levelTrackBar_attack = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_attack_add = new System.Windows.Forms.PictureBox();
            this.pic_attack_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_Attack = new System.Windows.Forms.TextBox();
            this.lbl_Ratio = new System.Windows.Forms.Label();
            this.levelTrackBar_Ratio = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_Ratio_add = new System.Windows.Forms.PictureBox();
            this.pic_Ratio_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_Ratio = new System.Windows.Forms.TextBox();
            this.lbl_release = new System.Windows.Forms.Label();
            this.levelTrackBar_release = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_release_add = new System.Windows.Forms.PictureBox();
            this.pic_release_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_Decay = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_threshold_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_threshold_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attack_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attack_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ratio_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ratio_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_release_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_release_del)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(this.levelDisplay_Output);
            panel1.Controls.Add(this.levelDisplay_GR);
            panel1.Controls.Add(this.lbl_GR);
            panel1.Controls.Add(this.lbl_out);
            panel1.Controls.Add(this.expanderDiagram);
            panel1.Controls.Add(this.checkedButton_bypass);
            panel1.Controls.Add(this.checkedButton_FlattenAll);
            panel1.Controls.Add(this.lbl_expander_Text);
            panel1.Controls.Add(this.lbl_threshold);
            panel1.Controls.Add(this.levelTrackBar_threshold);
            panel1.Controls.Add(this.pic_threshold_add);
            panel1.Controls.Add(this.pic_threshold_del);
            panel1.Controls.Add(this.myTextBox_ThresHold);
            panel1.Controls.Add(this.lbl_attack);
            panel1.Controls.Add(this.levelTrackBar_attack);
            panel1.Controls.Add(this.pic_attack_add);
            panel1.Controls.Add(this.pic_attack_del);
            panel1.Controls.Add(this.myTextBox_Attack);
            panel1.Controls.Add(this.lbl_Ratio);
            panel1.Controls.Add(this.levelTrackBar_Ratio);
            panel1.Controls.Add(this.pic_Ratio_add);
            panel1.Controls.Add(this.pic_Ratio_del);
            panel1.Controls.Add(this.myTextBox_Ratio);
            panel1.Controls.Add(this.lbl_release);
            panel1.Controls.Add(this.levelTrackBar_release);
            panel1.Controls.Add(this.pic_release_add);
            panel1.Controls.Add(this.pic_release_del);
            panel1.Controls.Add(this.myTextBox_Decay);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(685, 335);
            panel1.TabIndex = 1;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -60F,
        24F};
            this.levelDisplay_Output.DownToUpImage = global::Ixdenex.app.Properties.Resources.volume2;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(617, 70);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.RightOrBottom;
            this.levelDisplay_Output.MarkWidth = 30;
            this.levelDisplay_Output.MaxValue = 24F;
            this.levelDisplay_Output.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Output.MeterBackImage")));
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -60F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(21, 216);
            this.levelDisplay_Output.TabIndex = 329;
            this.levelDisplay_Output.Text = "levelDisplay2";
            this.levelDisplay_Output.UpToDownImage = global::Ixdenex.app.Properties.Resources.volume2;
            this.levelDisplay_Output.ValueDecimalOffset = 0;
            this.levelDisplay_Output.Visible = false;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -3000F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("宋体", 7.5F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(13, 82);
            this.levelDisplay_GR.MarkAlign = Ixdenex.gui.Lib.MarkAlign.LeftOrTop;
            this.levelDisplay_GR.MarkWidth = 30;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_GR.MeterBackImage")));
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -30F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(51, 216);
            this.levelDisplay_GR.TabIndex = 328;
            this.levelDisplay_GR.Text = "levelDisplay1";
            this.levelDisplay_GR.UpToDownImage = global::Ixdenex.app.Properties.Resources.volume3;
            this.levelDisplay_GR.ValueDecimalOffset = 0;
            // 
            // lbl_GR
            // 
            this.lbl_GR.Location = new System.Drawing.Point(13, 47);
            this.lbl_GR.Name = "lbl_GR";
            this.lbl_GR.Size = new System.Drawing.Size(100, 20);
            this.lbl_GR.TabIndex = 327;
            this.lbl_GR.Text = "压缩量";
            this.lbl_GR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_out
            // 
            this.lbl_out.Location = new System.Drawing.Point(614, 34);
            this.lbl_out.Name = "lbl_out";
            this.lbl_out.Size = new System.Drawing.Size(100, 20);
            this.lbl_out.TabIndex = 325;
            this.lbl_out.Text = "输出";
            this.lbl_out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_out.Visible = false;
            // 
            // expanderDiagram
            // 
            this.expanderDiagram.ExpParam = null;
            this.expanderDiagram.Feqr_X_Points = new float[] {
        20F,
        30F,
        50F,
        100F,
        200F,
        300F,
        500F,
        1000F,
        2000F,
        3000F,
        5000F,
        10000F,
        20000F};
            this.expanderDiagram.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.expanderDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.expanderDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("expanderDiagram.GridBackImage")));
            this.expanderDiagram.GridColor = System.Drawing.Color.White;
            this.expanderDiagram.GridNotMarkWidth = 10;
            this.expanderDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.expanderDiagram.LineColor = System.Drawing.Color.LightGray;
            this.expanderDiagram.Location = new System.Drawing.Point(62, 70);
            this.expanderDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.expanderDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.expanderDiagram.Name = "expanderDiagram";
            this.expanderDiagram.Size = new System.Drawing.Size(250, 250);
            this.expanderDiagram.TabIndex = 324;
            // 
            // checkedButton_bypass
            // 
            this.checkedButton_bypass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_bypass.Checked = false;
            this.checkedButton_bypass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_bypass.CheckedBackPic")));
            this.checkedButton_bypass.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton_bypass.CheckText = null;
            this.checkedButton_bypass.ControlID = ((ushort)(0));
            this.checkedButton_bypass.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_bypass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_bypass.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_bypass.DefalutImg")));
            this.checkedButton_bypass.DownColor = System.Drawing.Color.Red;
            this.checkedButton_bypass.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_bypass.DownImg")));
            this.checkedButton_bypass.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_bypass.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_bypass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_bypass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_bypass.IsAutoSpiltStretchGB = true;
            this.checkedButton_bypass.IsChangeDownColor = false;
            this.checkedButton_bypass.IsChangeImage = false;
            this.checkedButton_bypass.IsChangeMvColor = true;
            this.checkedButton_bypass.IsExternalPaint = false;
            this.checkedButton_bypass.IsSetp = false;
            this.checkedButton_bypass.IsShowDownArr = false;
            this.checkedButton_bypass.LinkControlID = ((ushort)(0));
            this.checkedButton_bypass.Location = new System.Drawing.Point(542, 308);
            this.checkedButton_bypass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_bypass.MyText = "启用";
            this.checkedButton_bypass.Name = "checkedButton_bypass";
            this.checkedButton_bypass.ShowCheckedPic = true;
            this.checkedButton_bypass.ShowMytext = true;
            this.checkedButton_bypass.ShowPic = true;
            this.checkedButton_bypass.ShowRound = false;
            this.checkedButton_bypass.ShowText = true;
            this.checkedButton_bypass.Size = new System.Drawing.Size(60, 28);
            this.checkedButton_bypass.StartColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.TabIndex = 323;
            this.checkedButton_bypass.Text = "checkedButton1";
            this.checkedButton_bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_bypass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_bypass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_bypass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_bypass.UnCheckedBackPic")));
            this.checkedButton_bypass.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_bypass.UnCheckText = null;
            this.checkedButton_bypass.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_bypass.UnEnabledColors = null;
            this.checkedButton_bypass.UnEnablePic = null;
            this.checkedButton_bypass.UnEnableText = null;
            // 
            // checkedButton_FlattenAll
            // 
            this.checkedButton_FlattenAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.Checked = false;
            this.checkedButton_FlattenAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.CheckedBackPic")));
            this.checkedButton_FlattenAll.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.CheckFontColor = System.Drawing.Color.White;
            this.checkedButton_FlattenAll.CheckText = null;
            this.checkedButton_FlattenAll.ControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.DefalutImg")));
            this.checkedButton_FlattenAll.DownColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.DownImg")));
            this.checkedButton_FlattenAll.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_FlattenAll.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_FlattenAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_FlattenAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_FlattenAll.IsChangeDownColor = false;
            this.checkedButton_FlattenAll.IsChangeImage = false;
            this.checkedButton_FlattenAll.IsChangeMvColor = true;
            this.checkedButton_FlattenAll.IsExternalPaint = false;
            this.checkedButton_FlattenAll.IsSetp = false;
            this.checkedButton_FlattenAll.IsShowDownArr = false;
            this.checkedButton_FlattenAll.LinkControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.Location = new System.Drawing.Point(465, 308);
            this.checkedButton_FlattenAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_FlattenAll.MyText = "复位";
            this.checkedButton_FlattenAll.Name = "checkedButton_FlattenAll";
            this.checkedButton_FlattenAll.ShowCheckedPic = true;
            this.checkedButton_FlattenAll.ShowMytext = true;
            this.checkedButton_FlattenAll.ShowPic = true;
            this.checkedButton_FlattenAll.ShowRound = false;
            this.checkedButton_FlattenAll.ShowText = true;
            this.checkedButton_FlattenAll.Size = new System.Drawing.Size(60, 28);
            this.checkedButton_FlattenAll.StartColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.TabIndex = 322;
            this.checkedButton_FlattenAll.Text = "checkedButton1";
            this.checkedButton_FlattenAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_FlattenAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.UnCheckedBackPic")));
            this.checkedButton_FlattenAll.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckText = null;
            this.checkedButton_FlattenAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_FlattenAll.UnEnabledColors = null;
            this.checkedButton_FlattenAll.UnEnablePic = null;
            this.checkedButton_FlattenAll.UnEnableText = null;
            // 
            // lbl_expander_Text
            // 
            this.lbl_expander_Text.Location = new System.Drawing.Point(10, 10);
            this.lbl_expander_Text.Name = "lbl_expander_Text";
            this.lbl_expander_Text.Size = new System.Drawing.Size(120, 25);
            this.lbl_expander_Text.TabIndex = 307;
            this.lbl_expander_Text.Text = "扩展器";
            this.lbl_expander_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_threshold
            // 
            this.lbl_threshold.Location = new System.Drawing.Point(304, 47);
            this.lbl_threshold.Name = "lbl_threshold";
            this.lbl_threshold.Size = new System.Drawing.Size(206, 20);
            this.lbl_threshold.TabIndex = 305;
            this.lbl_threshold.Text = "阈值";
            this.lbl_threshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_threshold
            // 
            this.levelTrackBar_threshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_threshold.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_threshold.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_threshold.ButtonImage")));
            this.levelTrackBar_threshold.CausesValidation = false;
            this.levelTrackBar_threshold.ControlID = ((ushort)(0));
            this.levelTrackBar_threshold.CurrentValidValue = 0;
            this.levelTrackBar_threshold.CurrentValue = -20;
            this.levelTrackBar_threshold.DividedPoints = new int[] {
        -48,
        0};
            this.levelTrackBar_threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_threshold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_threshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_threshold.IsButtonRec = false;
            this.levelTrackBar_threshold.IsExternalPaint = false;
            this.levelTrackBar_threshold.IsOnButtonLocation = false;
            this.levelTrackBar_threshold.IsSetp = false;
            this.levelTrackBar_threshold.IsShowGroupPoint = false;
            this.levelTrackBar_threshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_threshold.Location = new System.Drawing.Point(329, 77);
            this.levelTrackBar_threshold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.RightOrBottom;
            this.levelTrackBar_threshold.MarkWidth = 30;
            this.levelTrackBar_threshold.MaxValue = 0;
            this.levelTrackBar_threshold.MinValue = -48;
            this.levelTrackBar_threshold.MyText = "";
            this.levelTrackBar_threshold.Name = "levelTrackBar_threshold";
            this.levelTrackBar_threshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_threshold.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_threshold.TabIndex = 301;
            this.levelTrackBar_threshold.Text = "levelTrackBar1";
            this.levelTrackBar_threshold.ValueDecimalOffset = 1;
            // 
            // pic_threshold_add
            // 
            this.pic_threshold_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_threshold_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_threshold_add.Location = new System.Drawing.Point(516, 77);
            this.pic_threshold_add.Name = "pic_threshold_add";
            this.pic_threshold_add.Size = new System.Drawing.Size(23, 23);
            this.pic_threshold_add.TabIndex = 303;
            this.pic_threshold_add.TabStop = false;
            // 
            // pic_threshold_del
            // 
            this.pic_threshold_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_threshold_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_threshold_del.Location = new System.Drawing.Point(301, 77);
            this.pic_threshold_del.Name = "pic_threshold_del";
            this.pic_threshold_del.Size = new System.Drawing.Size(23, 23);
            this.pic_threshold_del.TabIndex = 302;
            this.pic_threshold_del.TabStop = false;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(543, 77);
            this.myTextBox_ThresHold.MaxLength = 5;
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_ThresHold.TabIndex = 304;
            // 
            // lbl_attack
            // 
            this.lbl_attack.Location = new System.Drawing.Point(304, 184);
            this.lbl_attack.Name = "lbl_attack";
            this.lbl_attack.Size = new System.Drawing.Size(206, 20);
            this.lbl_attack.TabIndex = 300;
            this.lbl_attack.Text = "启动时间";
            this.lbl_attack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_attack
            // 
            this.levelTrackBar_attack.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_attack.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_attack.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_attack.ButtonImage")));
            this.levelTrackBar_attack.CausesValidation = false;
            this.levelTrackBar_attack.ControlID = ((ushort)(0));
            this.levelTrackBar_attack.CurrentValidValue = 0;
            this.levelTrackBar_attack.CurrentValue = 12;
            this.levelTrackBar_attack.DividedPoints = new int[] {
        10,
        10000};
            this.levelTrackBar_attack.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_attack.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_attack.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_attack.IsButtonRec = false;
            this.levelTrackBar_attack.IsExternalPaint = false;
            this.levelTrackBar_attack.IsOnButtonLocation = false;
            this.levelTrackBar_attack.IsSetp = false;
            this.levelTrackBar_attack.IsShowGroupPoint = false;
            this.levelTrackBar_attack.LinkControlID = ((ushort)(0));
            this.levelTrackBar_attack.Location = new System.Drawing.Point(329, 209);
            this.levelTrackBar_attack.MarkAlign = Ixdenex.gui.Lib.MarkAlign.RightOrBottom;
            this.levelTrackBar_attack.MarkWidth = 30;
            this.levelTrackBar_attack.MaxValue = 10000;
            this.levelTrackBar_attack.MinValue = 10;
            this.levelTrackBar_attack.MyText = "";
            this.levelTrackBar_attack.Name = "levelTrackBar_attack";
            this.levelTrackBar_attack.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_attack.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_attack.TabIndex = 296;
            this.levelTrackBar_attack.Text = "levelTrackBar1";
            this.levelTrackBar_attack.ValueDecimalOffset = 1;
            // 
            // pic_attack_add
            // 
            this.pic_attack_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_attack_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_attack_add.Location = new System.Drawing.Point(516, 209);
            this.pic_attack_add.Name = "pic_attack_add";
            this.pic_attack_add.Size = new System.Drawing.Size(23, 23);
            this.pic_attack_add.TabIndex = 298;
            this.pic_attack_add.TabStop = false;
            // 
            // pic_attack_del
            // 
            this.pic_attack_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_attack_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_attack_del.Location = new System.Drawing.Point(301, 209);
            this.pic_attack_del.Name = "pic_attack_del";
            this.pic_attack_del.Size = new System.Drawing.Size(23, 23);
            this.pic_attack_del.TabIndex = 297;
            this.pic_attack_del.TabStop = false;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.Location = new System.Drawing.Point(543, 209);
            this.myTextBox_Attack.MaxLength = 4;
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Attack.TabIndex = 299;
            // 
            // lbl_Ratio
            // 
            this.lbl_Ratio.Location = new System.Drawing.Point(304, 118);
            this.lbl_Ratio.Name = "lbl_Ratio";
            this.lbl_Ratio.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ratio.TabIndex = 295;
            this.lbl_Ratio.Text = "比率";
            this.lbl_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_Ratio
            // 
            this.levelTrackBar_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Ratio.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Ratio.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Ratio.ButtonImage")));
            this.levelTrackBar_Ratio.CausesValidation = false;
            this.levelTrackBar_Ratio.ControlID = ((ushort)(0));
            this.levelTrackBar_Ratio.CurrentValidValue = 0;
            this.levelTrackBar_Ratio.CurrentValue = 0;
            this.levelTrackBar_Ratio.DividedPoints = new int[] {
        0,
        200};
            this.levelTrackBar_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Ratio.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Ratio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Ratio.IsButtonRec = false;
            this.levelTrackBar_Ratio.IsExternalPaint = false;
            this.levelTrackBar_Ratio.IsOnButtonLocation = false;
            this.levelTrackBar_Ratio.IsSetp = false;
            this.levelTrackBar_Ratio.IsShowGroupPoint = false;
            this.levelTrackBar_Ratio.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Ratio.Location = new System.Drawing.Point(329, 143);
            this.levelTrackBar_Ratio.MarkAlign = Ixdenex.gui.Lib.MarkAlign.RightOrBottom;
            this.levelTrackBar_Ratio.MarkWidth = 30;
            this.levelTrackBar_Ratio.MaxValue = 200;
            this.levelTrackBar_Ratio.MinValue = 0;
            this.levelTrackBar_Ratio.MyText = "";
            this.levelTrackBar_Ratio.Name = "levelTrackBar_Ratio";
            this.levelTrackBar_Ratio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Ratio.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_Ratio.TabIndex = 291;
            this.levelTrackBar_Ratio.Text = "levelTrackBar1";
            this.levelTrackBar_Ratio.ValueDecimalOffset = 1;
            // 
            // pic_Ratio_add
            // 
            this.pic_Ratio_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_Ratio_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Ratio_add.Location = new System.Drawing.Point(516, 143);
            this.pic_Ratio_add.Name = "pic_Ratio_add";
            this.pic_Ratio_add.Size = new System.Drawing.Size(23, 23);
            this.pic_Ratio_add.TabIndex = 293;
            this.pic_Ratio_add.TabStop = false;
            // 
            // pic_Ratio_del
            // 
            this.pic_Ratio_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_Ratio_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Ratio_del.Location = new System.Drawing.Point(301, 143);
            this.pic_Ratio_del.Name = "pic_Ratio_del";
            this.pic_Ratio_del.Size = new System.Drawing.Size(23, 23);
            this.pic_Ratio_del.TabIndex = 292;
            this.pic_Ratio_del.TabStop = false;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.Location = new System.Drawing.Point(543, 143);
            this.myTextBox_Ratio.MaxLength = 4;
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Ratio.TabIndex = 294;
            // 
            // lbl_release
            // 
            this.lbl_release.Location = new System.Drawing.Point(305, 250);
            this.lbl_release.Name = "lbl_release";
            this.lbl_release.Size = new System.Drawing.Size(206, 20);
            this.lbl_release.TabIndex = 290;
            this.lbl_release.Text = "恢复时间";
            this.lbl_release.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_release
            // 
            this.levelTrackBar_release.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_release.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_release.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_release.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_release.ButtonImage")));
            this.levelTrackBar_release.CausesValidation = false;
            this.levelTrackBar_release.ControlID = ((ushort)(0));
            this.levelTrackBar_release.CurrentValidValue = 0;
            this.levelTrackBar_release.CurrentValue = 12;
            this.levelTrackBar_release.DividedPoints = new int[] {
        10,
        10000};
            this.levelTrackBar_release.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_release.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_release.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_release.IsButtonRec = false;
            this.levelTrackBar_release.IsExternalPaint = false;
            this.levelTrackBar_release.IsOnButtonLocation = false;
            this.levelTrackBar_release.IsSetp = false;
            this.levelTrackBar_release.IsShowGroupPoint = false;
            this.levelTrackBar_release.LinkControlID = ((ushort)(0));
            this.levelTrackBar_release.Location = new System.Drawing.Point(329, 275);
            this.levelTrackBar_release.MarkAlign = Ixdenex.gui.Lib.MarkAlign.RightOrBottom;
            this.levelTrackBar_release.MarkWidth = 30;
            this.levelTrackBar_release.MaxValue = 10000;
            this.levelTrackBar_release.MinValue = 10;
            this.levelTrackBar_release.MyText = "";
            this.levelTrackBar_release.Name = "levelTrackBar_release";
            this.levelTrackBar_release.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_release.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_release.TabIndex = 286;
            this.levelTrackBar_release.Text = "levelTrackBar1";
            this.levelTrackBar_release.ValueDecimalOffset = 1;
            // 
            // pic_release_add
            // 
            this.pic_release_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_release_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_release_add.Location = new System.Drawing.Point(516, 275);
            this.pic_release_add.Name = "pic_release_add";
            this.pic_release_add.Size = new System.Drawing.Size(23, 23);
            this.pic_release_add.TabIndex = 288;
            this.pic_release_add.TabStop = false;
            // 
            // pic_release_del
            // 
            this.pic_release_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_release_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_release_del.Location = new System.Drawing.Point(301, 275);
            this.pic_release_del.Name = "pic_release_del";
            this.pic_release_del.Size = new System.Drawing.Size(23, 23);
            this.pic_release_del.TabIndex = 287;
            this.pic_release_del.TabStop = false;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.Location = new System.Drawing.Point(543, 275);
            this.myTextBox_Decay.MaxLength = 4;
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Decay.TabIndex = 289;
            // 
            // ExpanderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(panel1);
            this.Name = "ExpanderView";
            this.Size = new System.Drawing.Size(685, 335);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_threshold_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_threshold_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attack_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_attack_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ratio_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ratio_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_release_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_release_del)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer-created controls; InitializeComponent creates and places them and later code
        /// refers to them by these names.
        /// </summary>
        private LevelTrackBar levelTrackBar_threshold;
        private LevelTrackBar levelTrackBar_Ratio;
        private LevelTrackBar levelTrackBar_attack;
        private LevelTrackBar levelTrackBar_release;
        private PictureBox pic_threshold_add;
        private PictureBox pic_threshold_del;
        private PictureBox pic_Ratio_add;
        private PictureBox pic_Ratio_del;
        private PictureBox pic_attack_add;
        private PictureBox pic_attack_del;
        private PictureBox pic_release_add;
        private PictureBox pic_release_del;
        private TextBox myTextBox_ThresHold;
        private TextBox myTextBox_Ratio;
        private TextBox myTextBox_Attack;
        private TextBox myTextBox_Decay;
        private System.Windows.Forms.Label lbl_threshold;
        private System.Windows.Forms.Label lbl_Ratio;
        private System.Windows.Forms.Label lbl_attack;
        private System.Windows.Forms.Label lbl_release;
        private CheckedButton checkedButton_bypass;
        private CheckedButton checkedButton_FlattenAll;
        private System.Windows.Forms.Label lbl_expander_Text;
        /// <summary>
        /// Holds designer components for Dispose; InitializeComponent never assigns it, so it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every child here is placed by the ratio table, and its bounds are reproduced in
        /// OnPaint's background shape.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private gui.UserControls.Diagram.ExpanderDiagram expanderDiagram;
        private System.Windows.Forms.Label lbl_out;
        private System.Windows.Forms.Label lbl_GR;
        /// <summary>
        /// The output meter is hidden in the designer; only the gain-reduction meter is shown, and
        /// the device handlers update it.
        /// </summary>
        private LevelDisplay levelDisplay_Output;
        private LevelDisplay levelDisplay_GR;
        #endregion
    }
}
