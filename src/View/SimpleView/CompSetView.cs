/*
 * Shows and edits the compressor settings (threshold, ratio, attack, release, gain, bypass, reset)
 * of the input channel selected by BaseConfigView.Index_In. GetDataSource takes that channel's
 * CompressViewData from the shared BaseConfigView.keyValuePairs_DataSource table, and UpdateParam
 * hands its parameter objects to the controls and subscribes to their change events. Edits from
 * the text boxes and the +/- picture boxes write parameter Values. The change handlers refresh the
 * text and, through BangData, copy the values to every channel ganged with the changed one. Device
 * read-backs arrive on DevManager.InCompDataResEvent and are decoded by their RecRule into the
 * same table. Layout is proportional: design-time positions are stored as fractions once, then
 * scaled on every resize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Ixdenex.gui;
using Ixdenex.app.UserControls;
using System.Drawing.Drawing2D;
using Ixdenex.gui.Lib;
using System.Drawing;
using System.Resources;
using Ixdenex.app.Properties;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 压缩器设置页面
    /// </summary>
    public class CompSetView : BaseView
    {
        /// <summary>
        /// Maps each panel1 child's Name to {x, y, width, height} as fractions of
        /// BaseView.ContentFormWidth/ContentFormHeight. InitCrtlLoaction fills it once and
        /// CompressSetView_SizeChanged reads it, so a child added to panel1 after construction has
        /// no entry and would make the resize handler throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        private List<TextBox> _textBoxes;
        private List<PictureBox> _pictureBoxes;
        private List<LevelTrackBar> levelTrackBars;
        /// <summary>
        /// Left edge of the panel and of the painted rounded background, as a fraction of the
        /// content width. OnPaint and the resize handler both use it, which keeps the two aligned.
        /// </summary>
        private float _LocationX = (float)82 / (float)BaseView.ContentFormWidth;
        /// <summary>
        /// Panel width fraction; 685 is panel1's design width, so at design size the panel spans
        /// the whole content width.
        /// </summary>
        private float _width = (float)685 / (float)BaseView.ContentFormWidth;
        private CompressViewData _compViewData;

        /// <summary>
        /// Replacing the data with a different object detaches this page's seven handlers from the
        /// old parameters, so edits to a channel no longer shown stop updating these text boxes.
        /// The setter does not attach handlers to the new object; UpdateParam does that, so
        /// assigning through ViewData alone leaves the page unsubscribed.
        /// </summary>
        public CompressViewData CompViewData
        {
            get { return _compViewData; }
            set
            {
                // Assigning the same instance again skips the detach, so its existing
                // subscriptions survive.
                if (_compViewData != null && _compViewData != value)
                {
                    _compViewData.ComParam.CThresHold.PropertyChanged -= CThresHold_PropertyChanged;
                    _compViewData.ComParam.CGain.PropertyChanged -= CGain_PropertyChanged;
                    _compViewData.ComParam.CDecay.PropertyChanged -= CDecay_PropertyChanged;
                    _compViewData.ComParam.CAttack.PropertyChanged -= CAttack_PropertyChanged;
                    _compViewData.ComParam.CRatio.PropertyChanged -= CRatio_PropertyChanged;
                    _compViewData.ComParam.CReset.PropertyChanged -= CReset_PropertyChanged;
                    _compViewData.ComParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
                }
                _compViewData = value;
            }
        }
        private CheckedButton[] _CheckedButton;
        /// <summary>
        /// Static and shared by every instance; read-back case 3 invokes it with the channel's
        /// CompressViewData as sender and null args after storing the new gain-reduction value.
        /// </summary>
        public static EventHandler EventHandler_GR_PropertyChanged;

        #region  组件
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_release;
        private LevelTrackBar levelTrackBar_release;
        private System.Windows.Forms.PictureBox pic_release_add;
        private System.Windows.Forms.PictureBox pic_release_del;
        private System.Windows.Forms.TextBox myTextBox_Decay;
        private System.Windows.Forms.Label lbl_GR;
        private System.Windows.Forms.Label lbl_out;
        private System.Windows.Forms.Label lbl_comp_Text;
        private Ixdenex.gui.UserControls.Diagram.CompDiagram compDiagram;
        private System.Windows.Forms.Label lbl_attack;
        private LevelTrackBar levelTrackBar_attack;
        private System.Windows.Forms.PictureBox pic_attack_add;
        private System.Windows.Forms.PictureBox pic_attack_del;
        private System.Windows.Forms.TextBox myTextBox_Attack;
        private System.Windows.Forms.Label lbl_Ratio;
        private LevelTrackBar levelTrackBar_Ratio;
        private System.Windows.Forms.PictureBox pic_Ratio_add;
        private System.Windows.Forms.PictureBox pic_Ratio_del;
        private System.Windows.Forms.TextBox myTextBox_Ratio;
        private System.Windows.Forms.Label lbl_threshold;
        private LevelTrackBar levelTrackBar_threshold;
        private System.Windows.Forms.PictureBox pic_threshold_add;
        private System.Windows.Forms.PictureBox pic_threshold_del;
        private System.Windows.Forms.TextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Out;
        private LevelTrackBar levelTrackBar_Output;
        private System.Windows.Forms.PictureBox pic_out_add;
        private System.Windows.Forms.PictureBox pic_out_del;
        private System.Windows.Forms.TextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_Output;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_GR;
        private CheckedButton checkedButton_FlattenAll;
        private CheckedButton checkedButton_bypass;
        #endregion

        /// <summary>
        /// Order matters. The controls must exist before Init wires them, and InitCrtlLoaction must
        /// record the design-time fractions before InitEventHeader attaches the SizeChanged handler
        /// that reads them. ChangeLanguage also needs the controls, and it reads
        /// InputChnName[Index_In].
        /// </summary>
        public CompSetView()
        {
            InitializeComponent();

            Init();
            InitCrtlLoaction();
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            InitEventHeader();
            // Marks this page as belonging to the input side.
            InOrOut = gui.EViewType.IN;//指定 压缩部分为输入页面
        }
        /// <summary>
        /// Attaches the resize handler, the reset button's press and hover visuals, and the device
        /// read-back handler. The read-back event is a static event on DevManager, so each
        /// constructed page adds one more subscription.
        /// </summary>
        private void InitEventHeader()
        {
            this.SizeChanged += new EventHandler(this.CompressSetView_SizeChanged);
            this.checkedButton_FlattenAll.MouseDown += new MouseEventHandler(this.Chk_btn_reset_MouseDown);
            this.checkedButton_FlattenAll.MouseUp += new MouseEventHandler(this.Chk_btn_reset_MouseUp);
            this.checkedButton_FlattenAll.MouseEnter += new EventHandler(Chk_btn_reset_MouseEnter);
            this.checkedButton_FlattenAll.MouseLeave += new EventHandler(Chk_btn_reset_MouseLeave);
            //数据接收
            DevManager.InCompDataResEvent += new EventHandler<USBEventArgs>(DevManager_InCompDataResEvent);
        }

        /// <summary>
        /// Releasing the reset button restores its default image; pressing it shows btnback5 in
        /// between.
        /// </summary>
        private void Chk_btn_reset_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = (sender as CheckedButton).DefalutImg;
        }

        private void Chk_btn_reset_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).CheckedBackPic = Resources.btnback5;
        }

        /// <summary>
        /// Hover images change whichever background matches the current state: CheckedBackPic when
        /// checked, UnCheckedBackPic otherwise. Init also attaches Chk_MouseEnter/Chk_MouseLeave to
        /// this button and runs first, so for an unchecked button both handlers set the same image.
        /// </summary>
        private void Chk_btn_reset_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton temp = sender as CheckedButton;
            if (temp.Checked)
            {
                temp.CheckedBackPic = temp.DefalutImg;
            }
            else
            {
                temp.UnCheckedBackPic = temp.DefalutImg;
            }
        }
        private void Chk_btn_reset_MouseEnter(object sender, EventArgs e)
        {
            CheckedButton temp = sender as CheckedButton;
            if (temp.Checked)
            {
                temp.CheckedBackPic = temp.DownImg;
            }
            else
            {
                temp.UnCheckedBackPic = temp.DownImg;
            }
        }
        #region 读取的设备参数处理
        /// <summary>
        /// Handles a compressor read-back. sender is the DSPCmdData whose addrTab lists the
        /// returned addresses and whose RecRule selects how values is laid out. For each address it
        /// finds the channel from four address tables (whole block, attack, release, gain
        /// reduction), picks that channel's CompressViewData, decodes the bytes into its
        /// parameters, and calls BangData so ganged channels follow.
        /// </summary>
        private void DevManager_InCompDataResEvent(object sender, USBEventArgs e)
        {
            DSPCmdData cmd = sender as DSPCmdData;
            ushort[] temp = cmd.addrTab;//接收到的回读参数地址数组

            // This is the per-device, per-view table keyed by input channel index; the same lookup
            // is used by GetDataSource and BangData.
            Dictionary<int, object> temp_Data = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inComp.ToString()];
            for (int i = 0; i < temp.Length; i++)
            {
                CompressViewData currCompData = null;
                // A negative result means the address is not in that table; the code treats any
                // non-negative result as a channel number.
                int index = GetAddrChnIndex(DspChnnAddress.CompAddr, temp[i]);
                int index_KeepDecay = GetAddrChnIndex(DspChnnAddress.CompKeepDecay, temp[i]);
                int index_Decay = GetAddrChnIndex(DspChnnAddress.CompDecay, temp[i]);
                int index_Comp_GR = GetAddrChnIndex(DspChnnAddress.CompGRAddr, temp[i]);
                if (index >= 0 || index_KeepDecay >= 0 || index_Decay >= 0 || index_Comp_GR >= 0)
                {
                    // Tables are tried in the order block, attack, release, gain reduction. The
                    // first match that is below both InitInputCount and the table size wins; if
                    // none qualifies, currCompData stays null and the address is skipped.
                    if (index >= 0 && index < BaseConfigView.InitInputCount && index < temp_Data.Count)
                    {
                        currCompData = temp_Data[index] as CompressViewData;
                    }
                    else if (index_KeepDecay >= 0 && index_KeepDecay < BaseConfigView.InitInputCount && index_KeepDecay < temp_Data.Count)
                    {
                        currCompData = temp_Data[index_KeepDecay] as CompressViewData;
                    }
                    else if (index_Decay >= 0 && index_Decay < BaseConfigView.InitInputCount && index_Decay < temp_Data.Count)
                    {
                        currCompData = temp_Data[index_Decay] as CompressViewData;
                    }
                    else if (index_Comp_GR >= 0 && index_Comp_GR < BaseConfigView.InitInputCount && index_Comp_GR < temp_Data.Count)
                    {
                        currCompData = temp_Data[index_Comp_GR] as CompressViewData;
                    }
                    if (currCompData == null)
                    {
                        continue;
                    }
                    ushort type = cmd.RecRule;
                    switch (type)
                    {
                        // Six bytes per address: bytes 0–1 threshold, 2–3 ratio, 4–5 bypass, each
                        // read as Int16 in the machine's byte order. For i = 2 the reads are
                        // values[12..13], values[14..15] and values[16..17]. Any non-zero bypass
                        // word means bypassed.
                        case 0:
                            byte[] b_CThresHold = new byte[2];
                            byte[] b_CRatio = new byte[2];
                            byte[] b_bypass = new byte[2];
                            for (int j = 0; j < 2; j++)
                            {
                                b_CThresHold[j] = cmd.values[i * 6 + j];
                                b_CRatio[j] = cmd.values[i * 6 + j + 2];
                                b_bypass[j] = cmd.values[i * 6 + j + 4];
                            }
                            currCompData.ComParam.CThresHold.Value = BitConverter.ToInt16(b_CThresHold, 0);
                            currCompData.ComParam.CRatio.Value = BitConverter.ToInt16(b_CRatio, 0);
                            currCompData.ComParam.Bypass.Value = BitConverter.ToInt16(b_bypass, 0) != 0;
                            BangData(index);
                            break;
                        case 1:
                            // Only one value is read, from values[0..1] whatever i is. It becomes
                            // the attack when the address belongs to the CompKeepDecay table,
                            // otherwise the release. The ushort cast maps a raw -1 to 65535.
                            if (index_KeepDecay >= 0)//压缩启动和恢复时间
                            {
                                currCompData.ComParam.CAttack.Value = (ushort)BitConverter.ToInt16(cmd.values, 0);
                                BangData(index_KeepDecay);
                            }
                            else if (index_Decay >= 0)
                            {
                                currCompData.ComParam.CDecay.Value = (ushort)BitConverter.ToInt16(cmd.values, 0);
                                BangData(index_Decay);
                            }
                            break;
                        case 2:
                            // Bypass alone, again from offset 0; any non-zero word sets bypass.
                            currCompData.ComParam.Bypass.Value = (ushort)BitConverter.ToInt16(cmd.values, 0) != 0;
                            BangData(index);
                            break;
                        case 3:
                            // Four bytes per address, of which only the first two are used. They
                            // are gain reduction in hundredths, and integer division truncates
                            // toward zero, so a raw -1250 becomes -12.
                            byte[] b_int32_get = new byte[2];
                            b_int32_get[0] = cmd.values[i * 4];
                            b_int32_get[1] = cmd.values[i * 4 + 1];
                            currCompData.ComParam.GR.Value = BitConverter.ToInt16(b_int32_get, 0) / 100;
                            EventHandler_GR_PropertyChanged(currCompData, null);
                            break;
                        case 4:
                            // Restores the channel's defaults and clears bypass, then copies the
                            // result to its ganged channels.
                            currCompData.ComParam.InitParam();
                            currCompData.ComParam.Bypass.Value = false;
                            BangData(index);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
        #region DataSource处理
        /// <summary>
        /// Selects the data of the channel in Index_In and rebinds the controls. If Index_In is not
        /// below both InitInputCount and the table size, the previous data and controls stay as
        /// they were.
        /// </summary>
        public void GetDataSource()
        {
            Dictionary<int, object> temp_Data = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inComp.ToString()];

            if (BaseConfigView.Index_In < BaseConfigView.InitInputCount && BaseConfigView.Index_In < temp_Data.Count)
            {
                CompViewData = temp_Data[BaseConfigView.Index_In] as CompressViewData;

                UpdateParam();
            }
        }
        /// <summary>
        /// The setter uses an explicit cast, so a non-null object of another type throws
        /// InvalidCastException; null passes through to the CompViewData setter.
        /// </summary>
        public override IViewData ViewData
        {
            get { return CompViewData; }
            set { CompViewData = (CompressViewData)value; }
        }

        /// <summary>
        /// Detaching first means repeated calls for the same object never stack duplicate handlers;
        /// detaching a handler that is not attached has no effect. The controls then take the
        /// parameter objects themselves, the text boxes are filled, and the seven handlers are
        /// attached last.
        /// </summary>
        private void UpdateParam()
        {
            if (CompViewData != null)
            {
                #region 解绑数据参数
                CompViewData.ComParam.CThresHold.PropertyChanged -= CThresHold_PropertyChanged;
                CompViewData.ComParam.CGain.PropertyChanged -= CGain_PropertyChanged;
                CompViewData.ComParam.CDecay.PropertyChanged -= CDecay_PropertyChanged;
                CompViewData.ComParam.CAttack.PropertyChanged -= CAttack_PropertyChanged;
                CompViewData.ComParam.CRatio.PropertyChanged -= CRatio_PropertyChanged;
                CompViewData.ComParam.CReset.PropertyChanged -= CReset_PropertyChanged;
                CompViewData.ComParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
                #endregion

                compDiagram.CompParam = CompViewData.ComParam;

                levelTrackBar_threshold.Value = CompViewData.ComParam.CThresHold;
                levelTrackBar_Ratio.Value = CompViewData.ComParam.CRatio;

                levelTrackBar_attack.Value = CompViewData.ComParam.CAttack;
                levelTrackBar_release.Value = CompViewData.ComParam.CDecay;
                levelTrackBar_Output.Value = CompViewData.ComParam.CGain;
                levelDisplay_GR.Value = CompViewData.ComParam.GR;
                checkedButton_FlattenAll.Value = CompViewData.ComParam.CReset;
                checkedButton_bypass.Value = CompViewData.ComParam.Bypass;
                // The text is chosen from Bypass.Value: false selects the
                // "CompressView_ByPass_Checked" string and true selects
                // "CompressView_ByPass_UnChecked". Bypass_PropertyChanged uses the same mapping.
                if (!CompViewData.ComParam.Bypass.Value)
                {
                    checkedButton_bypass.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_Checked", BaseView.g_cul);
                }
                else
                {
                    checkedButton_bypass.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", BaseView.g_cul);
                }
                // Threshold and ratio are stored in hundredths and shown with one decimal: -2000
                // shows "-20.0" and 400 shows "4.0". Gain uses two decimals (150 shows "1.50");
                // attack and release are shown raw.
                myTextBox_ThresHold.Text = (float.Parse(CompViewData.ComParam.CThresHold.Value.ToString()) / 100).ToString("f1");
                myTextBox_Ratio.Text = (float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100).ToString("f1");

                myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
                myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
                myTextBox_Gain.Text = (float.Parse(CompViewData.ComParam.CGain.Value.ToString()) / 100).ToString("f2");
                #region 绑定数据参数
                CompViewData.ComParam.CThresHold.PropertyChanged += CThresHold_PropertyChanged;
                CompViewData.ComParam.CGain.PropertyChanged += CGain_PropertyChanged;
                CompViewData.ComParam.CDecay.PropertyChanged += CDecay_PropertyChanged;
                CompViewData.ComParam.CAttack.PropertyChanged += CAttack_PropertyChanged;
                CompViewData.ComParam.CRatio.PropertyChanged += CRatio_PropertyChanged;
                CompViewData.ComParam.CReset.PropertyChanged += CReset_PropertyChanged;
                CompViewData.ComParam.Bypass.PropertyChanged += Bypass_PropertyChanged;
                #endregion
            }
        }
        /// <summary>
        /// Copies threshold, ratio, attack, release, gain and bypass from the given channel to
        /// every other channel in any Input_GangList group containing it. For a group {0, 2, 5} and
        /// index 2, channels 0 and 5 receive channel 2's values. Nothing is copied when no groups
        /// exist or while IsPasteChnData is set. The reset flag is not copied.
        /// </summary>
        private void BangData(int index)
        {
            try
            {
                if (CtrlBase.Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    Dictionary<int, object> temp_Data = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.inComp.ToString()];
                    if (index < temp_Data.Count)
                    {
                        var currData = temp_Data[index] as CompressViewData;
                        // IsLoadSceneFile stays true only while the copies are made. It is cleared
                        // again after the loop and also in the catch, so an exception never leaves
                        // it set.
                        DevManager.CurrentVertex.IsLoadSceneFile = true;
                        foreach (ArrayList item in CtrlBase.Input_GangList)
                        {
                            if (item.Contains(index))
                            {
                                foreach (var chnindex in item)
                                {
                                    // The source channel and indexes at or beyond the table size
                                    // are skipped; chnindex is unboxed with an int cast, so each
                                    // group must hold boxed ints.
                                    if ((int)chnindex != index && (int)chnindex < temp_Data.Count)
                                    {
                                        var temp = temp_Data[(int)chnindex] as CompressViewData;
                                        temp.ComParam.CThresHold.Value = currData.ComParam.CThresHold.Value;
                                        temp.ComParam.CRatio.Value = currData.ComParam.CRatio.Value;
                                        temp.ComParam.CAttack.Value = currData.ComParam.CAttack.Value;
                                        temp.ComParam.CDecay.Value = currData.ComParam.CDecay.Value;
                                        temp.ComParam.CGain.Value = currData.ComParam.CGain.Value;
                                        temp.ComParam.Bypass.Value = currData.ComParam.Bypass.Value;
                                    }
                                }
                            }
                        }
                        DevManager.CurrentVertex.IsLoadSceneFile = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DevManager.CurrentVertex.IsLoadSceneFile = false;
            }
        }
        #endregion  

        #region 初始化参数有关同事件绑定
        /// <summary>
        /// sender is the parameter object that changed. Its channel is found by
        /// PropertyChanged_index and propagated to its gang, after which the ratio text is
        /// refreshed from the displayed channel. The other value handlers below follow the same
        /// pattern.
        /// </summary>
        void CRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
            myTextBox_Ratio.Text = (float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100).ToString("f1");
        }

        void CAttack_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
            myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
        }

        void CDecay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
            myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
        }

        void CGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
            myTextBox_Gain.Text = (float.Parse(CompViewData.ComParam.CGain.Value.ToString()) / 100).ToString("f2");
        }

        void CThresHold_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
            myTextBox_ThresHold.Text = (float.Parse(CompViewData.ComParam.CThresHold.Value.ToString()) / 100).ToString("f1");
        }
        #endregion
        #region DSP压缩器参数同步处理
        /// <summary>
        /// The label is updated before the gang copy, using the same false-to-"Checked" mapping as
        /// UpdateParam.
        /// </summary>
        void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!CompViewData.ComParam.Bypass.Value)
            {
                checkedButton_bypass.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_Checked", BaseView.g_cul);
            }
            else
            {
                checkedButton_bypass.MyText = BaseView.g_rs_man.GetString("CompressView_ByPass_UnChecked", BaseView.g_cul);
            }
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
        }

        /// <summary>
        /// Any change of the reset parameter restores the displayed channel's defaults via
        /// InitParam, whatever the new value is. BangData then copies the restored values to the
        /// gang.
        /// </summary>
        void CReset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CompViewData.ComParam.InitParam();
            if (sender != null)
            {
                BangData(PropertyChanged_index(sender));
            }
        }
        /// <summary>
        /// Turns a parameter object into a channel number. It takes the compile index of the DSP
        /// parameter owning the sender and subtracts that of the first "Compress" entry; with a
        /// first entry at 40 and a sender at 43 the result is 3.
        /// </summary>
        private int PropertyChanged_index(object sender)
        {
            INotifyValue temp_sender = sender as INotifyValue;
            int index_chn = DevManager.CurrentVertex.GetValueIndex(temp_sender).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["Compress"][0].CompileIndex;//索引BaseView.Index_In
            return index_chn;
        }
        /// <summary>
        /// 组中处理
        /// </summary>
        /// <param name="index_chn"></param>
        /// <returns></returns>
        private bool isCurrChnReset(int index_chn)
        {
            // True when the channel is the one displayed, or when some gang group holds both it
            // and the displayed channel. As in BangData, the group check is skipped when no groups
            // exist or while pasting.
            if (index_chn == BaseConfigView.Index_In)
            {
                return true;
            }
            if (CtrlBase.Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
            {
                foreach (ArrayList item in CtrlBase.Input_GangList)
                {
                    if (item.Contains(index_chn) && item.Contains(BaseConfigView.Index_In))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 页面参数调节规范化处理

        /// <summary>
        /// Wires the controls created by InitializeComponent and sets the meter scales. The diagram
        /// is sent to the back so that controls overlapping it draw on top.
        /// </summary>
        public override void Init()
        {
            base.Init();
            compDiagram.SendToBack();
            #region 字体颜色
            lbl_comp_Text.ForeColor = title_color;
            #endregion

            #region 初始化数据
            // All five boxes share one KeyPress handler and one LostFocus handler, so both Enter
            // and leaving a box commit through ChangeBoxMsg.
            _textBoxes = new List<TextBox>() { myTextBox_Attack, myTextBox_Decay, myTextBox_Gain, myTextBox_Ratio, myTextBox_ThresHold };
            _CheckedButton = new CheckedButton[] { checkedButton_FlattenAll, checkedButton_bypass };
            #endregion
            #region 事件绑定
            //面板控件绑定
            for (int i = 0; i < _CheckedButton.Length; i++)
            {
                Control temp = _CheckedButton[i];
                temp.MouseEnter += Chk_MouseEnter;
                temp.MouseLeave += Chk_MouseLeave;
            }
            //文本框处理
            foreach (var m in _textBoxes)
            {
                m.KeyPress += Tbox_KeyPress;
                m.LostFocus += Tbox_LostFocus;
            }
            //滑条
            levelTrackBars = new List<LevelTrackBar> { levelTrackBar_attack, 
                                                        levelTrackBar_Output,
                                                        levelTrackBar_Ratio,
                                                        levelTrackBar_release,
                                                        levelTrackBar_threshold
                                                       };
            // Pressing or moving any of the five sliders records its Name in CurrTrackBarName.
            foreach (var m in levelTrackBars)
            {
                m.MouseDown += LeverTrack_MouseDown;
                m.ValueChanged += LeverTrack_ValueChanged;
            }
            //滑条调节按钮绑定
            _pictureBoxes = new List<PictureBox>() { pic_attack_add, pic_Ratio_add, pic_threshold_add, pic_release_add, pic_out_add,
                                           pic_attack_del,pic_out_del,pic_Ratio_del,pic_release_del,pic_threshold_del};
            // Each +/- box changes its image on press and release, and steps its parameter on
            // press.
            foreach (var m in _pictureBoxes)
            {
                m.MouseDown += Pic_MouseDown;
                m.MouseUp += Pic_MouseUp;
            }

            #endregion
            #region 界面高度处理
            compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            levelDisplay_GR.DividedPoints = new float[] { -30f, -24f, -18f, -12f, -6f, 0 };
            // These scales replace the designer's two-point lists; the output meter's points lie
            // within its designer MinValue (-6000) and MaxValue (2400).
            levelDisplay_Output.DividedPoints = new float[] { -6000f, -4800f, -3600f, -2400f, -1200, 0, 1200, 2400 };

            levelTrackBar_Output.DividedPoints = new int[]  { -2400, -1800, -1200, -600, 00, 600, 1200, 1600, 1800, 2400, 3000 };

            // Starts the output meter at its minimum rather than the designer's CurrentValue of
            // -48.
            levelDisplay_Output.CurrentValue = levelDisplay_Output.MinValue;

            #endregion
        }


        /// <summary>
        /// Name of the slider last pressed or moved. CheckCurrlevelTrackBars marks only that slider
        /// isChecked, clears the others, and repaints all five.
        /// </summary>
        private string CurrTrackBarName = "";
        void LeverTrack_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender as LevelTrackBar).Name.Equals(CurrTrackBarName))
            {
                CurrTrackBarName = (sender as LevelTrackBar).Name;
            }
        }

        private void LeverTrack_MouseDown(object sender, MouseEventArgs e)
        {
            CurrTrackBarName = (sender as LevelTrackBar).Name;
        }

        private void CheckCurrlevelTrackBars()
        {
            foreach (var item in levelTrackBars)
            {
                if (item.Name.Equals(CurrTrackBarName))
                {
                    item.isChecked = true;
                }
                else
                {
                    item.isChecked = false;
                }
                item.Refresh();
            }
        }
        /// <summary>
        /// 文本框失去焦点事件
        /// </summary>
        private void Tbox_LostFocus(object sender, EventArgs e)
        {
            // Leaving a box commits it the same way Enter does.
            TextBox temp_tbox = sender as TextBox;
            ChangeBoxMsg(temp_tbox);
        }
        /// <summary>
        /// 离开
        /// </summary>
        private void Chk_MouseLeave(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;
        }
        /// <summary>
        /// 图片切换
        /// </summary>
        private void Chk_MouseEnter(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DownImg;
        }
        /// <summary>
        /// 处理滑条控件加减按钮
        /// </summary>
        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox temp_sender = sender as PictureBox;
            // The image is chosen by whether the name contains "add", so every add/del box must
            // keep that naming.
            if (temp_sender.Name.Contains("add"))
            {
                temp_sender.BackgroundImage = Resources.add1;
            }
            else
            {
                temp_sender.BackgroundImage = Resources.del1;
            }
        }
        /// <summary>
        /// 处理滑条控件加减按钮
        /// </summary>
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Each press makes one step with no auto-repeat. Threshold and ratio move by 10 (0.1
            // as displayed, since the text shows value/100), gain by 1 (0.01 as displayed), and
            // attack and release by 1 (the text is raw ms). The change handlers then refresh the
            // text and propagate to the gang.
            PictureBox temp_sender = sender as PictureBox;
            if (temp_sender.Name.Contains("add"))
            {
                temp_sender.BackgroundImage = Resources.add2;
            }
            else
            {
                temp_sender.BackgroundImage = Resources.del2;
            }
            if (temp_sender.Name == pic_threshold_add.Name)
            {
                CompViewData.ComParam.CThresHold.Value += 10;
            }
            else if (temp_sender.Name == pic_Ratio_add.Name)
            {
                CompViewData.ComParam.CRatio.Value += 10;
            }
            else if (temp_sender.Name == pic_out_add.Name)
            {
                CompViewData.ComParam.CGain.Value += 1;
            }
            else if (temp_sender.Name == pic_attack_add.Name)
            {
                CompViewData.ComParam.CAttack.Value += 1;
            }
            else if (temp_sender.Name == pic_release_add.Name)
            {
                CompViewData.ComParam.CDecay.Value += 1;
            }
            else if (temp_sender.Name == pic_threshold_del.Name)
            {
                CompViewData.ComParam.CThresHold.Value -= 10;
            }
            else if (temp_sender.Name == pic_Ratio_del.Name)
            {
                CompViewData.ComParam.CRatio.Value -= 10;
            }
            else if (temp_sender.Name == pic_out_del.Name)
            {
                CompViewData.ComParam.CGain.Value -= 1;
            }
            else if (temp_sender.Name == pic_attack_del.Name)
            {
                CompViewData.ComParam.CAttack.Value -= 1;
            }
            else if (temp_sender.Name == pic_release_del.Name)
            {
                CompViewData.ComParam.CDecay.Value -= 1;
            }
        }
        /// <summary>
        /// 输入框处理
        /// </summary>
        private void Tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox temp_tbox = sender as TextBox;
            // The attack and release boxes use one key filter and the other three another. A
            // carriage return then commits the text.
            if (temp_tbox.Name == myTextBox_Decay.Name || temp_tbox.Name == myTextBox_Attack.Name)
            {
                GetNumberFormat2(sender, e);
            }
            else
            {
                GetNumberFormat(sender, e);
            }
            if (e.KeyChar == '\r')
            {
                ChangeBoxMsg(temp_tbox);
            }
        }

        /// <summary>
        /// 同步压缩器更改后的参数
        /// </summary>
        /// <param name="tbox">textbox</param>
        private void ChangeBoxMsg(TextBox tbox)
        {
            // Threshold: empty or unparsable text is replaced by the current value. Text whose
            // value ×100 lies outside [min, max] is restored and nothing is stored. Otherwise the
            // value ×100, truncated by the int cast, is stored and the box is rewritten: "-12.345"
            // gives -1234 and shows "-12.3".
            if (tbox.Name == myTextBox_ThresHold.Name)
            {
                float thresHold;
                if (string.IsNullOrEmpty(myTextBox_ThresHold.Text.Trim()) || !float.TryParse(myTextBox_ThresHold.Text, out thresHold))
                {
                    myTextBox_ThresHold.Text = ((float.Parse(CompViewData.ComParam.CThresHold.Value.ToString()) / 100)).ToString("f1");
                }
                if ((int)(float.Parse(myTextBox_ThresHold.Text) * 100) > CompViewData.ComParam.CThresHold.max || (int)(float.Parse(myTextBox_ThresHold.Text) * 100) < CompViewData.ComParam.CThresHold.min)
                {
                    myTextBox_ThresHold.Text = ((float.Parse(CompViewData.ComParam.CThresHold.Value.ToString()) / 100)).ToString("f1");
                    return;
                }
                //由绑定机制触发                                
                CompViewData.ComParam.CThresHold.Value = (int)(float.Parse(myTextBox_ThresHold.Text) * 100);
                myTextBox_ThresHold.Text = ((float.Parse(CompViewData.ComParam.CThresHold.Value.ToString()) / 100)).ToString("f1");
            }
            else if (tbox.Name == myTextBox_Ratio.Name)
            {
                float ratio;
                if (string.IsNullOrEmpty(myTextBox_Ratio.Text.Trim()) || !float.TryParse(myTextBox_Ratio.Text, out ratio))
                {
                    myTextBox_Ratio.Text = (((float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100))).ToString("f1");
                }
                if ((int)(float.Parse(myTextBox_Ratio.Text) * 100) > CompViewData.ComParam.CRatio.max || (int)(float.Parse(myTextBox_Ratio.Text) * 100) < CompViewData.ComParam.CRatio.min)
                {
                    myTextBox_Ratio.Text = (((float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100))).ToString("f1");
                    return;
                }
                // Ratios below 1 are replaced by the current value, which is then written back
                // unchanged. For "0.5" the scaled 50 passes the range test only if min ≤ 50, and
                // it is still reverted here.
                if (float.Parse(myTextBox_Ratio.Text) < 1)
                {
                    myTextBox_Ratio.Text = (((float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100))).ToString("f1");
                }
                //由绑定机制触发  
                CompViewData.ComParam.CRatio.Value = (int)(float.Parse(myTextBox_Ratio.Text) * 100);
                myTextBox_Ratio.Text = ((float.Parse(CompViewData.ComParam.CRatio.Value.ToString()) / 100)).ToString("f1");
            }
            else if (tbox.Name == myTextBox_Gain.Name)
            {
                float gain;
                if (string.IsNullOrEmpty(myTextBox_Gain.Text.Trim()) || !float.TryParse(myTextBox_Gain.Text, out gain))
                {
                    myTextBox_Gain.Text = (((float.Parse(CompViewData.ComParam.CGain.Value.ToString()) / 100))).ToString("f2");
                }
                // Gain keeps two decimals: "1.237" is stored as 123 and shown "1.23".
                if ((int)(float.Parse(myTextBox_Gain.Text) * 100) > CompViewData.ComParam.CGain.max || (int)(float.Parse(myTextBox_Gain.Text) * 100) < CompViewData.ComParam.CGain.min)
                {
                    myTextBox_Gain.Text = (((float.Parse(CompViewData.ComParam.CGain.Value.ToString()) / 100))).ToString("f2");
                    return;
                }
                //由绑定机制触发  
                CompViewData.ComParam.CGain.Value = (int)(float.Parse(myTextBox_Gain.Text) * 100);
                myTextBox_Gain.Text = (((float.Parse(CompViewData.ComParam.CGain.Value.ToString()) / 100))).ToString("f2");
            }
            else if (tbox.Name == myTextBox_Attack.Name)
            {
                // Only empty text is replaced here; unlike the three boxes above, the text then
                // goes to float.Parse directly with no TryParse.
                if (string.IsNullOrEmpty(myTextBox_Attack.Text.Trim()))
                {
                    myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
                }
                if (float.Parse(myTextBox_Attack.Text) > CompViewData.ComParam.CAttack.max || float.Parse(myTextBox_Attack.Text) < CompViewData.ComParam.CAttack.min)
                {
                    myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
                    return;
                }
                // Convert.ToInt32 rounds half to even, so "12.5" stores 12 and "13.5" stores 14. A
                // rounded negative result restores the current value. The value is stored as
                // ushort.
                if (Convert.ToInt32(float.Parse(myTextBox_Attack.Text)) < 0)
                {
                    myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
                }
                else
                {
                    myTextBox_Attack.Text = Convert.ToInt32(float.Parse(myTextBox_Attack.Text)).ToString();
                }
                //由绑定机制触发  
                CompViewData.ComParam.CAttack.Value = ushort.Parse(myTextBox_Attack.Text);
                myTextBox_Attack.Text = CompViewData.ComParam.CAttack.Value.ToString();
            }
            else if (tbox.Name == myTextBox_Decay.Name)
            {
                // Same steps as attack: an empty box restores, the range check may return early,
                // rounding is half to even, negative results revert, and the ushort is stored.
                if (string.IsNullOrEmpty(myTextBox_Decay.Text.Trim()))
                {
                    myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
                }
                if (float.Parse(myTextBox_Decay.Text) > CompViewData.ComParam.CDecay.max || float.Parse(myTextBox_Decay.Text) < CompViewData.ComParam.CDecay.min)
                {
                    myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
                    return;
                }
                if (Convert.ToInt32(float.Parse(myTextBox_Decay.Text)) < 0)
                {
                    myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
                }
                else
                {
                    myTextBox_Decay.Text = Convert.ToInt32(float.Parse(myTextBox_Decay.Text)).ToString();
                }
                CompViewData.ComParam.CDecay.Value = ushort.Parse(myTextBox_Decay.Text);
                myTextBox_Decay.Text = CompViewData.ComParam.CDecay.Value.ToString();
            }
        }

        #region 界面自适应处理
        /// <summary>
        /// Scales the panel by its own fractions. Each child is then placed and sized from its
        /// stored fractions times the whole view's width and height; with an x fraction of 0.1 and
        /// a view 1000 wide, Left becomes 100. The diagram and the picture boxes stay square at the
        /// smaller of the two sizes, the level meters change height only, and the rest take both.
        /// </summary>
        private void CompressSetView_SizeChanged(object sender, EventArgs e)
        {
            panel1.Width = GetInt(this.Width * _width);
            panel1.Height = GetInt(this.Height * Rate_height);
            panel1.Location = new Point(GetInt(this.Width * _LocationX), GetInt(this.Height * Rate_locationY));
            foreach (var item in panel1.Controls)
            {
                Control item_control = item as Control;
                float[] xy = keyValuePairs_Rate[item_control.Name];
                item_control.Location = new Point(GetInt(this.Width * xy[0]), GetInt(this.Height * xy[1]));

                int control_width = GetInt(this.Width * xy[2]);
                int control_height = GetInt(this.Height * xy[3]);
                if (item_control.Name.Equals(compDiagram.Name) || item_control is PictureBox)
                {
                    //仪表宽高自适应的数值以最小的为标准
                    item_control.Width = Math.Min(control_width, control_height);
                    item_control.Height = Math.Min(control_width, control_height);
                }
                else if (item_control.Name.Equals(levelDisplay_GR.Name) || item_control.Name.Equals(levelDisplay_Output.Name))
                {
                    item_control.Height = control_height;
                }
                else
                {
                    item_control.Width = control_width;
                    item_control.Height = control_height;
                }

                if (item_control.Name == lbl_comp_Text.Name)
                {
                    item_control.Font = BaseView.TitleFont;
                }
                else if (item_control is TextBox)
                {
                    item_control.Font = BaseView.TextFont;
                }
            }
            // Every child's Location is reassigned in the loop above, so this MarkWidth shift is
            // applied once per resize and does not accumulate.
            lbl_GR.Left += levelDisplay_GR.MarkWidth;//解决有标尺偏移现象
        }
        /// <summary>
        /// Records each child's design position and size as fractions of the content size. The
        /// compDiagram at (62, 70) of size 250×250 is stored as 62/ContentFormWidth,
        /// 70/ContentFormHeight, and so on. Adding to the dictionary throws on a repeated name, so
        /// this must run only once per instance.
        /// </summary>
        private void InitCrtlLoaction()
        {
            foreach (var item in panel1.Controls)
            {
                Control item_control = item as Control;
                float[] xy = new float[] { (float)item_control.Location.X / (float)BaseView.ContentFormWidth,
                (float)item_control.Location.Y / (float)BaseView.ContentFormHeight,
                (float)item_control.Width / (float)BaseView.ContentFormWidth,
                (float)item_control.Height / (float)BaseView.ContentFormHeight};
                keyValuePairs_Rate.Add(item_control.Name, xy);
            }
        }

        #region 文本语言处理
        /// <summary>
        /// The title takes the channel name from Index_In. Here the bypass text follows the
        /// button's Checked state, whereas UpdateParam and Bypass_PropertyChanged follow
        /// Bypass.Value.
        /// </summary>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, CultureInfo g_cul)
        {
            lbl_comp_Text.Text = g_rs_man.GetString("CompressView_Text", g_cul) + "[" + BaseView.InputChnName[BaseConfigView.Index_In] + "]";
            lbl_out.Text = g_rs_man.GetString("flow_out_io", g_cul);
            label_Out.Text = g_rs_man.GetString("flow_out_io", g_cul);
            lbl_GR.Text = g_rs_man.GetString("Limiter_view_comp", g_cul);
            checkedButton_FlattenAll.MyText = g_rs_man.GetString("EQView_ResetAll", g_cul);
            if (!checkedButton_bypass.Checked)
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_Checked", g_cul);
            }
            else
            {
                checkedButton_bypass.MyText = g_rs_man.GetString("CompressView_ByPass_UnChecked", g_cul);
            }
            lbl_threshold.Text = g_rs_man.GetString("Limiter_view_thord", g_cul) + "(dBFS)";
            lbl_release.Text = g_rs_man.GetString("Limiter_view_time", g_cul) + "(ms)";

            lbl_Ratio.Text = g_rs_man.GetString("AGCView_Ratio", g_cul);
            lbl_attack.Text = g_rs_man.GetString("AGCView_Attack", g_cul) + "(ms)";
        }

        #endregion
        //切换通道处理
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            // The arguments are not used; the channel comes from BaseConfigView.Index_In. The
            // title is refreshed first, then the data is reloaded and rebound.
            lbl_comp_Text.Text = g_rs_man.GetString("CompressView_Text", g_cul) + "[" + BaseView.InputChnName[BaseConfigView.Index_In] + "]";
            GetDataSource();
        }
        #endregion
        #endregion

        #region 界面绘制处理
        /// <summary>
        /// Paints a rounded rectangle with radius 10 behind panel1, using the same fractions as the
        /// resize handler so the background follows the panel. The brush and path are disposed by
        /// the using blocks.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#4b4b55")))
            using (var path = Ixdenex.app.UserControls.UserControlBaseBackground.SetWindowRegion(
                                    GetInt(this.Width * _LocationX), GetInt(this.Height * Rate_locationY),
                                    GetInt(this.Width * _width), GetInt(this.Height * Rate_height), 10))
            {
                g.FillPath(brush, path);
            }
        }
        #endregion
        #region 界面组件初始化
        /// <summary>
        /// The positions and sizes set here are what InitCrtlLoaction turns into fractions, so
        /// moving a control here changes its proportional place at every window size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompSetView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Ixdenex.gui.UserControls.LevelDisplay();
            this.checkedButton_bypass = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_FlattenAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.label_Out = new System.Windows.Forms.Label();
            this.levelTrackBar_Output = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_out_add = new System.Windows.Forms.PictureBox();
            this.pic_out_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_Gain = new System.Windows.Forms.TextBox();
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
            this.compDiagram = new Ixdenex.gui.UserControls.Diagram.CompDiagram();
            this.lbl_release = new System.Windows.Forms.Label();
            this.levelTrackBar_release = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_release_add = new System.Windows.Forms.PictureBox();
            this.pic_release_del = new System.Windows.Forms.PictureBox();
            this.myTextBox_Decay = new System.Windows.Forms.TextBox();
            this.lbl_GR = new System.Windows.Forms.Label();
            this.lbl_out = new System.Windows.Forms.Label();
            this.lbl_comp_Text = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_out_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_out_del)).BeginInit();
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
            this.panel1.Controls.Add(this.levelDisplay_Output);
            this.panel1.Controls.Add(this.levelDisplay_GR);
            this.panel1.Controls.Add(this.checkedButton_bypass);
            this.panel1.Controls.Add(this.checkedButton_FlattenAll);
            this.panel1.Controls.Add(this.label_Out);
            this.panel1.Controls.Add(this.levelTrackBar_Output);
            this.panel1.Controls.Add(this.pic_out_add);
            this.panel1.Controls.Add(this.pic_out_del);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.lbl_threshold);
            this.panel1.Controls.Add(this.levelTrackBar_threshold);
            this.panel1.Controls.Add(this.pic_threshold_add);
            this.panel1.Controls.Add(this.pic_threshold_del);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.lbl_attack);
            this.panel1.Controls.Add(this.levelTrackBar_attack);
            this.panel1.Controls.Add(this.pic_attack_add);
            this.panel1.Controls.Add(this.pic_attack_del);
            this.panel1.Controls.Add(this.myTextBox_Attack);
            this.panel1.Controls.Add(this.lbl_Ratio);
            this.panel1.Controls.Add(this.levelTrackBar_Ratio);
            this.panel1.Controls.Add(this.pic_Ratio_add);
            this.panel1.Controls.Add(this.pic_Ratio_del);
            this.panel1.Controls.Add(this.myTextBox_Ratio);
            this.panel1.Controls.Add(this.compDiagram);
            this.panel1.Controls.Add(this.lbl_release);
            this.panel1.Controls.Add(this.levelTrackBar_release);
            this.panel1.Controls.Add(this.pic_release_add);
            this.panel1.Controls.Add(this.pic_release_del);
            this.panel1.Controls.Add(this.myTextBox_Decay);
            this.panel1.Controls.Add(this.lbl_GR);
            this.panel1.Controls.Add(this.lbl_out);
            this.panel1.Controls.Add(this.lbl_comp_Text);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 335);
            this.panel1.TabIndex = 2;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        2400F};
            this.levelDisplay_Output.DownToUpImage = global::Ixdenex.app.Properties.Resources.volume2;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(628, 77);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelDisplay_Output.MarkWidth = 30;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Output.MeterBackImage")));
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(21, 216);
            this.levelDisplay_Output.TabIndex = 323;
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
            this.levelDisplay_GR.CurrentValue = 00F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -30F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(13, 82);
            this.levelDisplay_GR.MarkAlign = Ixdenex.gui.Lib.MarkAlign.ALeft;
            this.levelDisplay_GR.MarkWidth = 30;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_GR.MeterBackImage")));
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -30F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(52, 216);
            this.levelDisplay_GR.TabIndex = 322;
            this.levelDisplay_GR.Text = "levelDisplay1";
            this.levelDisplay_GR.UpToDownImage = global::Ixdenex.app.Properties.Resources.volume3;
            this.levelDisplay_GR.ValueDecimalOffset = 0;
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
            this.checkedButton_bypass.TabIndex = 321;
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
            this.checkedButton_FlattenAll.CheckFontColor = System.Drawing.Color.Black;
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
            this.checkedButton_FlattenAll.TabIndex = 320;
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
            // label_Out
            // 
            this.label_Out.Location = new System.Drawing.Point(201, 6);
            this.label_Out.Name = "label_Out";
            this.label_Out.Size = new System.Drawing.Size(100, 20);
            this.label_Out.TabIndex = 284;
            this.label_Out.Text = "输出";
            this.label_Out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Out.Visible = false;
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Output.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Output.ButtonImage")));
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlID = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] {
        -24,
        30};
            this.levelTrackBar_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Output.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Output.Location = new System.Drawing.Point(329, 3);
            this.levelTrackBar_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelTrackBar_Output.MarkWidth = 30;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -24;
            this.levelTrackBar_Output.MyText = "";
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_Output.TabIndex = 280;
            this.levelTrackBar_Output.Text = "levelTrackBar1";
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            this.levelTrackBar_Output.Visible = false;
            // 
            // pic_out_add
            // 
            this.pic_out_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_out_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_out_add.Location = new System.Drawing.Point(516, 3);
            this.pic_out_add.Name = "pic_out_add";
            this.pic_out_add.Size = new System.Drawing.Size(23, 23);
            this.pic_out_add.TabIndex = 282;
            this.pic_out_add.TabStop = false;
            this.pic_out_add.Visible = false;
            // 
            // pic_out_del
            // 
            this.pic_out_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_out_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_out_del.Location = new System.Drawing.Point(301, 3);
            this.pic_out_del.Name = "pic_out_del";
            this.pic_out_del.Size = new System.Drawing.Size(23, 23);
            this.pic_out_del.TabIndex = 281;
            this.pic_out_del.TabStop = false;
            this.pic_out_del.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.Location = new System.Drawing.Point(543, 6);
            this.myTextBox_Gain.MaxLength = 6;
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.Size = new System.Drawing.Size(55, 23);
            this.myTextBox_Gain.TabIndex = 283;
            this.myTextBox_Gain.Visible = false;
            // 
            // lbl_threshold
            // 
            this.lbl_threshold.Location = new System.Drawing.Point(304, 47);
            this.lbl_threshold.Name = "lbl_threshold";
            this.lbl_threshold.Size = new System.Drawing.Size(206, 20);
            this.lbl_threshold.TabIndex = 279;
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
            this.levelTrackBar_threshold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelTrackBar_threshold.MarkWidth = 30;
            this.levelTrackBar_threshold.MaxValue = 0;
            this.levelTrackBar_threshold.MinValue = -48;
            this.levelTrackBar_threshold.MyText = "";
            this.levelTrackBar_threshold.Name = "levelTrackBar_threshold";
            this.levelTrackBar_threshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_threshold.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_threshold.TabIndex = 275;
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
            this.pic_threshold_add.TabIndex = 277;
            this.pic_threshold_add.TabStop = false;
            // 
            // pic_threshold_del
            // 
            this.pic_threshold_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_threshold_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_threshold_del.Location = new System.Drawing.Point(301, 77);
            this.pic_threshold_del.Name = "pic_threshold_del";
            this.pic_threshold_del.Size = new System.Drawing.Size(23, 23);
            this.pic_threshold_del.TabIndex = 276;
            this.pic_threshold_del.TabStop = false;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(543, 77);
            this.myTextBox_ThresHold.MaxLength = 5;
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_ThresHold.TabIndex = 278;
            // 
            // lbl_attack
            // 
            this.lbl_attack.Location = new System.Drawing.Point(304, 184);
            this.lbl_attack.Name = "lbl_attack";
            this.lbl_attack.Size = new System.Drawing.Size(206, 20);
            this.lbl_attack.TabIndex = 274;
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
            this.levelTrackBar_attack.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelTrackBar_attack.MarkWidth = 30;
            this.levelTrackBar_attack.MaxValue = 10000;
            this.levelTrackBar_attack.MinValue = 10;
            this.levelTrackBar_attack.MyText = "";
            this.levelTrackBar_attack.Name = "levelTrackBar_attack";
            this.levelTrackBar_attack.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_attack.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_attack.TabIndex = 270;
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
            this.pic_attack_add.TabIndex = 272;
            this.pic_attack_add.TabStop = false;
            // 
            // pic_attack_del
            // 
            this.pic_attack_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_attack_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_attack_del.Location = new System.Drawing.Point(301, 209);
            this.pic_attack_del.Name = "pic_attack_del";
            this.pic_attack_del.Size = new System.Drawing.Size(23, 23);
            this.pic_attack_del.TabIndex = 271;
            this.pic_attack_del.TabStop = false;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.Location = new System.Drawing.Point(543, 209);
            this.myTextBox_Attack.MaxLength = 4;
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Attack.TabIndex = 273;
            // 
            // lbl_Ratio
            // 
            this.lbl_Ratio.Location = new System.Drawing.Point(304, 118);
            this.lbl_Ratio.Name = "lbl_Ratio";
            this.lbl_Ratio.Size = new System.Drawing.Size(100, 20);
            this.lbl_Ratio.TabIndex = 269;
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
            this.levelTrackBar_Ratio.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelTrackBar_Ratio.MarkWidth = 30;
            this.levelTrackBar_Ratio.MaxValue = 200;
            this.levelTrackBar_Ratio.MinValue = 0;
            this.levelTrackBar_Ratio.MyText = "";
            this.levelTrackBar_Ratio.Name = "levelTrackBar_Ratio";
            this.levelTrackBar_Ratio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Ratio.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_Ratio.TabIndex = 265;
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
            this.pic_Ratio_add.TabIndex = 267;
            this.pic_Ratio_add.TabStop = false;
            // 
            // pic_Ratio_del
            // 
            this.pic_Ratio_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_Ratio_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Ratio_del.Location = new System.Drawing.Point(301, 143);
            this.pic_Ratio_del.Name = "pic_Ratio_del";
            this.pic_Ratio_del.Size = new System.Drawing.Size(23, 23);
            this.pic_Ratio_del.TabIndex = 266;
            this.pic_Ratio_del.TabStop = false;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.Location = new System.Drawing.Point(543, 143);
            this.myTextBox_Ratio.MaxLength = 4;
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Ratio.TabIndex = 268;
            // 
            // compDiagram
            // 
            this.compDiagram.CompParam = null;
            this.compDiagram.Feqr_X_Points = new float[] {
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
            this.compDiagram.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.compDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.compDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("compDiagram.GridBackImage")));
            this.compDiagram.GridColor = System.Drawing.Color.White;
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.compDiagram.LineColor = System.Drawing.Color.LightGray;
            this.compDiagram.Location = new System.Drawing.Point(62, 70);
            this.compDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.compDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(250, 250);
            this.compDiagram.TabIndex = 264;
            // 
            // lbl_release
            // 
            this.lbl_release.Location = new System.Drawing.Point(305, 250);
            this.lbl_release.Name = "lbl_release";
            this.lbl_release.Size = new System.Drawing.Size(206, 20);
            this.lbl_release.TabIndex = 263;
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
            this.levelTrackBar_release.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Default;
            this.levelTrackBar_release.MarkWidth = 30;
            this.levelTrackBar_release.MaxValue = 10000;
            this.levelTrackBar_release.MinValue = 10;
            this.levelTrackBar_release.MyText = "";
            this.levelTrackBar_release.Name = "levelTrackBar_release";
            this.levelTrackBar_release.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_release.Size = new System.Drawing.Size(181, 20);
            this.levelTrackBar_release.TabIndex = 259;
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
            this.pic_release_add.TabIndex = 261;
            this.pic_release_add.TabStop = false;
            // 
            // pic_release_del
            // 
            this.pic_release_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_release_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_release_del.Location = new System.Drawing.Point(301, 275);
            this.pic_release_del.Name = "pic_release_del";
            this.pic_release_del.Size = new System.Drawing.Size(23, 23);
            this.pic_release_del.TabIndex = 260;
            this.pic_release_del.TabStop = false;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.Location = new System.Drawing.Point(543, 275);
            this.myTextBox_Decay.MaxLength = 4;
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.Size = new System.Drawing.Size(59, 23);
            this.myTextBox_Decay.TabIndex = 262;
            // 
            // lbl_GR
            // 
            this.lbl_GR.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GR.Location = new System.Drawing.Point(13, 47);
            this.lbl_GR.Name = "lbl_GR";
            this.lbl_GR.Size = new System.Drawing.Size(100, 20);
            this.lbl_GR.TabIndex = 250;
            this.lbl_GR.Text = "压缩量";
            this.lbl_GR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_out
            // 
            this.lbl_out.Location = new System.Drawing.Point(625, 47);
            this.lbl_out.Name = "lbl_out";
            this.lbl_out.Size = new System.Drawing.Size(100, 20);
            this.lbl_out.TabIndex = 247;
            this.lbl_out.Text = "输出";
            this.lbl_out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_out.Visible = false;
            // 
            // lbl_comp_Text
            // 
            this.lbl_comp_Text.Location = new System.Drawing.Point(10, 10);
            this.lbl_comp_Text.Name = "lbl_comp_Text";
            this.lbl_comp_Text.Size = new System.Drawing.Size(120, 25);
            this.lbl_comp_Text.TabIndex = 242;
            this.lbl_comp_Text.Text = "限幅器";
            this.lbl_comp_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CompSetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "CompSetView";
            this.Size = new System.Drawing.Size(685, 335);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_out_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_out_del)).EndInit();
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
    }
}
