/*
 * Shows and edits the limiter settings (threshold, release rate and gain-reduction meter) of one
 * output channel in the simplified view. GetDataSource picks the channel's LimiterViewData from
 * the shared data source, and UpdateParam pushes it into the diagram, track bars and text boxes
 * and subscribes to its parameter changes. Edits from text boxes or the plus/minus pictures write
 * into the parameter values, and BangData then copies them to every output ganged with the edited
 * one. Device replies arrive through DevManager_OutLimiterDataResEvent, which writes threshold,
 * release or gain reduction into the matching channel's data. SizeChanged rescales every panel
 * control from ratios recorded at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Limiter page for one output; which output is shown is decided by BaseConfigView.Index_out,
    /// not by a field of this class.
    /// </summary>
    public class LimiterSetView : BaseView
    {

        #region ----变量定义----
        private LimiterViewData _limViewData;  //工程加载项
        private List<TextBox> _textBoxes;
        private List<PictureBox> _pictureBoxes;
        /// <summary>
        /// Maps each panel1 control name to its design X, Y, width and height as fractions of
        /// ContentFormWidth or ContentFormHeight, filled once by InitCrtlLoaction and read on every
        /// resize.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// Design X (82) of the panel as a fraction of the content width, so the panel and its
        /// painted background scale with the view.
        /// </summary>
        private float _LocationX = 82f / ContentFormWidth;
        private float _width = 685f / ContentFormWidth;
        /// <summary>
        /// Name of the track bar last touched by the mouse or last changed; CheckCurrlevelTrackBars
        /// uses it to mark exactly one bar as checked.
        /// </summary>
        private string CurrTrackBarName = "";
        private List<LevelTrackBar> levelTrackBars;
        /// <summary>
        /// Static, so shared by all instances; raised with the updated LimiterViewData as sender
        /// each time a gain-reduction reply is stored.
        /// </summary>
        public static EventHandler EventHandler_GR_PropertyChanged;
        #endregion

        /// <summary>
        /// Order matters: the rate table is built from the designer coordinates after Init, and
        /// SizeChanged is subscribed only afterwards, so the resize handler never looks up a
        /// control name that is not yet in the table.
        /// </summary>
        public LimiterSetView()
        {
            InitializeComponent();
            Init();
            InitCrtlLoaction();
            ChangeLanguage(g_rs_man, g_cul);
            InitEventHeader();
            InOrOut = EViewType.简易界面;
        }


        public LimiterViewData LimViewData
        {
            set { _limViewData = value; }
            get { return _limViewData; }
        }


        /// <summary>
        /// 取数据源
        /// </summary>
        public void GetDataSource()
        {
            // The source list is keyed first by the current device time stamp, then by the
            // outLimiter view-source name; its items are indexed by output channel.
            var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outLimiter.ToString()];
            // If the selected output is beyond the configured output count or the list, the
            // previous data and display are left as they are.
            if (BaseConfigView.Index_out >= BaseConfigView.InitOutputCount || BaseConfigView.Index_out >= src.Count)
            {
                return;
            }
            LimViewData= (LimiterViewData)src[BaseConfigView.Index_out];
            UpdateParam();
        }

        /// <summary>
        /// 滑动条滑动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeverTrack_ValueChanged(object sender, EventArgs e)
        {
            // The name is only updated when it differs, so repeated value changes on the same bar
            // leave it untouched.
            if (!(sender as LevelTrackBar).Name.Equals(CurrTrackBarName))
            {
                CurrTrackBarName = (sender as LevelTrackBar).Name;
            }
        }

        /// <summary>
        /// 滑动条的点击事件，主要用来确定哪个滑动条被鼠标控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeverTrack_MouseDown(object sender, MouseEventArgs e)
        {
            CurrTrackBarName = (sender as LevelTrackBar).Name;
        }

        /// <summary>
        ///  用来检查那个滑动条被鼠标控制
        /// </summary>
        private void CheckCurrlevelTrackBars()
        {
            // Every bar is refreshed, not only the one whose state changed, so a previously
            // checked bar redraws as unchecked.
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
        /// 更改语言
        /// </summary>
        /// <param name="g_rs_man"></param>
        /// <param name="g_cul"></param>
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            // The title is the localized limiter name followed by the output channel name in
            // brackets, e.g. "Limiter[Out 2]" when the names are those.
            lbl_limiter.Text = g_rs_man.GetString("flow_out_limiter", g_cul) + "[" + OutputChnName[BaseConfigView.Index_out] + "]";
            lbl_out.Text = g_rs_man.GetString("flow_out_io", g_cul);
            lbl_GR.Text = g_rs_man.GetString("Limiter_view_comp", g_cul);
            lbl_threshold.Text = g_rs_man.GetString("Limiter_view_thord", g_cul) + "(dBFS)";
            lbl_release.Text = g_rs_man.GetString("Limiter_view_time", g_cul) + "(dB/s)";
        }

        /// <summary>
        /// The title uses _outChn, but the data shown is reloaded from BaseConfigView.Index_out, so
        /// that index must already point at the new output.
        /// </summary>
        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            lbl_limiter.Text = g_rs_man.GetString("flow_out_limiter", g_cul) + "[" + OutputChnName[_outChn] + "]";
            GetDataSource();
        }

        #region ----响应USB的事件----
        private void InitEventHeader()
        {
            SizeChanged += LimiterSetView_SizeChanged;
            // Subscribes to a DevManager event; the handler updates the shared data source for any
            // output, not just the one on screen.
            DevManager.OutLimiterDataResEvent += DevManager_OutLimiterDataResEvent;
        }

        /// <summary>
        /// 接收发出的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_OutLimiterDataResEvent(object sender, USBEventArgs e)
        {

            // The sender carries the address table and raw values; each address is mapped both as
            // a limiter parameter address and as a gain-reduction address, and RecRule decides
            // which mapping is used.
            DSPCmdData cmd = (DSPCmdData)sender;
            ushort[] AddressValues = cmd.addrTab;

            for (int i = 0; i < AddressValues.Length; i++)
            {
                LimiterViewData LView = null;
                int TAG = GetAddrChnIndex(DspChnnAddress.LimiterAddr, AddressValues[i]);
                int gr_index = GetAddrChnIndex(DspChnnAddress.LimiterGRAddr, AddressValues[i]);

                switch (cmd.RecRule)
                {
                    // Rule 4 replies are ignored.
                    case 4: break;
                    case 0:
                        {
                            // For rule 0, mapped indexes 0 to 7 are the thresholds of outputs 0 to
                            // 7, and indexes from 8 up are release values, so index 10 updates the
                            // release of output 2.
                            if (TAG >= 0 && TAG < 8)
                            {
                                if (TAG < BaseConfigView.InitOutputCount)
                                {
                                    var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outLimiter.ToString()];
                                    if (TAG < src.Count)
                                    {
                                        LView = (LimiterViewData)src[TAG];
                                        // The value is always read from the first two bytes of
                                        // cmd.values, whatever the address position i.
                                        LView.LimParam.LThresHold.Value = (int)BitConverter.ToInt16(cmd.values, 0);
                                        // Propagates the received value to outputs ganged with
                                        // this one.
                                        BangData(TAG);
                                    }
                                }
                            }
                            else if (TAG >= 8 && TAG - 8 < BaseConfigView.InitOutputCount)
                            {
                                var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outLimiter.ToString()];
                                if (TAG - 8 < src.Count)
                                {
                                    LView = (LimiterViewData)src[TAG - 8];
                                    LView.LimParam.LDecay.Value = (ushort)BitConverter.ToInt16(cmd.values, 0);
                                    BangData(TAG - 8);
                                }
                            }
                            break;
                        }
                    // For rule 3, each address owns a four-byte slot in cmd.values and its gain
                    // reduction is the first two bytes as a signed 16-bit value in hundredths.
                    case 3:
                        {
                            if (gr_index >= 0 && gr_index < BaseConfigView.InitOutputCount)
                            {
                                var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outLimiter.ToString()];
                                if (gr_index < src.Count)
                                {
                                    LView = (LimiterViewData)src[gr_index];

                                    byte[] temp = new byte[2];
                                    temp[0] = cmd.values[i * 4];
                                    temp[1] = cmd.values[i * 4 + 1];
                                    // Integer division truncates toward zero: a raw -1299 becomes
                                    // -12.
                                    LView.LimParam.GR.Value = BitConverter.ToInt16(temp, 0) / 100;
                                    EventHandler_GR_PropertyChanged(LView, null);
                                }
                            }
                            break;
                        } 
                    default:
                        break;

                }
            }


        }

        private void LimiterSetView_SizeChanged(object sender, EventArgs e)
        {
            // Panel size and position scale with the view using the fixed design ratios, the same
            // ones OnPaint uses for the background.
            panel1.Width = GetInt(Width * _width);
            panel1.Height = GetInt(Height * Rate_height);
            panel1.Location = new Point(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY));

            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // The indexer throws KeyNotFoundException for a control added to panel1 after
                // InitCrtlLoaction ran.
                float[] rates = keyValuePairs_Rate[ctrl.Name];
                // Example: a control designed at X 329 lands at 329 again when Width equals
                // ContentFormWidth and at twice that when the view is twice as wide.
                ctrl.Location = new Point(GetInt(Width * rates[0]), GetInt(Height * rates[1]));
                int w = GetInt(Width * rates[2]);
                int h = GetInt(Height * rates[3]);

                if (ctrl.Name.Equals(limiterDiagram.Name) || ctrl is PictureBox)
                {
                    // The diagram and the plus/minus pictures stay square, using the smaller of
                    // the scaled width and height.
                    ctrl.Width = Math.Min(w, h);
                    ctrl.Height = Math.Min(w, h);
                }
                else if (ctrl.Name.Equals(levelDisplay_GR.Name) || ctrl.Name.Equals(levelDisplay_Output.Name))
                {
                    // The level meters scale only in height and keep their design width.
                    ctrl.Height = h;
                }
                else
                {
                    ctrl.Width = w;
                    ctrl.Height = h;
                }

                if(ctrl.Name==lbl_limiter.Name)
                {
                    ctrl.Font = TitleFont;
                }else if (ctrl is TextBox)
                    ctrl.Font = TextFont;
            }
            // After the loop has repositioned lbl_GR from its ratio, the label is shifted right by
            // the meter's mark width.
            lbl_GR.Left += levelDisplay_GR.MarkWidth;
        }


        #endregion

        public override IViewData ViewData
        {
            get { return LimViewData; }
            set
            {
                // An explicit cast: assigning any other IViewData type throws
                // InvalidCastException.
                LimViewData = (LimiterViewData)value;
            }
        }



        /// <summary>
        /// 控件初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Sends the diagram behind the other panel controls so the labels and inputs drawn
            // over it stay visible.
            limiterDiagram.SendToBack();
            lbl_limiter.ForeColor = title_color;

            _textBoxes = new List<TextBox>()
            {
                myTextBox_Decay
                ,myTextBox_ThresHold
            };

             levelTrackBars = new List<LevelTrackBar>()
            {
                levelTrackBar_release
                ,levelTrackBar_threshold
            };


            // Both text boxes commit through ChangeBoxMsg, either on Enter in Tbox_KeyPress or on
            // losing focus.
            foreach (var item in _textBoxes)
            {
                item.KeyPress += Tbox_KeyPress;
                item.LostFocus += Tbox_LostFocus;
            }

            _pictureBoxes = new List<PictureBox>()
            {
                pic_release_add
                ,pic_threshold_add
                ,pic_release_del
                ,pic_threshold_del
            };

            // The pictures act as buttons: the value changes on mouse down and the image swaps
            // between pressed and released states.
            foreach (var item in _pictureBoxes)
            {
                item.MouseUp += Pic_MouseUp;
                item.MouseDown += Pic_MouseDown;
            }


            foreach (var item in levelTrackBars)
            {
                item.MouseDown += LeverTrack_MouseDown;
                item.ValueChanged += LeverTrack_ValueChanged;
            }

            // Sets the diagram's coordinate range before any LimitParam is assigned by
            // UpdateParam.
            limiterDiagram.InitCoordRange(-48f, 0f, 6f, 0, -48.0f, -6f);

            levelDisplay_GR.DividedPoints = new float[] { -30, -24, -18, -12, -6, 0 };
            levelDisplay_Output.DividedPoints = new float[] { -6000f, -4800f, -3600f, -2400f, -1200f, 0f, 1200f, 2400f };
            // The output meter starts at its minimum reading.
            levelDisplay_Output.CurrentValue = levelDisplay_Output.MinValue;

        }


        private void Tbox_LostFocus(object sender, EventArgs e)
        {
            TextBox tBox = sender as TextBox;
            ChangeBoxMsg(tBox);
        }

        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            // Picture names containing "add" get the add images; all others get the del images.
            if (pic.Name.Contains("add"))
                pic.BackgroundImage = Resources.add2;
            else
                pic.BackgroundImage = Resources.del2;


            if (pic.Name == pic_threshold_add.Name)
            {
                // Threshold is kept in hundredths, so 10 moves the displayed value by 0.1; release
                // moves by whole units.
                LimViewData.LimParam.LThresHold.Value += 10;
                return;
            }else if (pic.Name == pic_release_add.Name)
            {
                LimViewData.LimParam.LDecay.Value += 1;
                return;
            }else if (pic.Name == pic_threshold_del.Name)
            {
                LimViewData.LimParam.LThresHold.Value -= 10;
                return;
            }
            else if (pic.Name == pic_release_del.Name)
            {
                LimViewData.LimParam.LDecay.Value -= 1;
                return;
            }
        }

        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic.Name.Contains("add"))
                pic.BackgroundImage = Resources.add1;
            else
                pic.BackgroundImage = Resources.del1;
        }


        /// <summary>
        /// Commits text box input to the parameter: unusable or out-of-range text is replaced by
        /// the current value, valid text is stored and reformatted.
        /// </summary>
        private void ChangeBoxMsg(TextBox tbox)
        {
            if (tbox.Name == myTextBox_ThresHold.Name)
            {
                float parsedThresHold;
                if (String.IsNullOrEmpty(myTextBox_ThresHold.Text) || !float.TryParse(myTextBox_ThresHold.Text, out parsedThresHold))
                {
                    // Empty or non-numeric text is replaced with the stored value shown in display
                    // units, e.g. -1250 becomes "-12.5".
                    myTextBox_ThresHold.Text = (float.Parse((LimViewData.LimParam.LThresHold.Value).ToString()) / 100f).ToString("f1");
                }
                // The range check is done in stored units: "-12.5" becomes -1250, the short cast
                // truncating any further fraction toward zero, and is compared with the
                // parameter's min and max.
                if (((short)(float.Parse(myTextBox_ThresHold.Text) * 100)) > LimViewData.LimParam.LThresHold.max || ((short)(float.Parse(myTextBox_ThresHold.Text) * 100)) < LimViewData.LimParam.LThresHold.min)
                {

                    myTextBox_ThresHold.Text = (float.Parse((LimViewData.LimParam.LThresHold.Value).ToString()) / 100f).ToString("f1");
                    return;
                }
                else
                {
                    float.Parse(myTextBox_ThresHold.Text);
                }
                // Storing the value can raise PropertyChanged, which rewrites the text and
                // propagates to ganged outputs.
                LimViewData.LimParam.LThresHold.Value = ((short)(float.Parse(myTextBox_ThresHold.Text) * 100));
                myTextBox_ThresHold.Text = (float.Parse((LimViewData.LimParam.LThresHold.Value).ToString()) / 100f).ToString("f1");
                return;
            }

            if (tbox.Name == myTextBox_Decay.Name)
            {
                // An empty release box is refilled from the stored value before parsing.
                if (String.IsNullOrEmpty(myTextBox_Decay.Text))
                {
                    myTextBox_Decay.Text = ushort.Parse((LimViewData.LimParam.LDecay.Value).ToString()).ToString();
                }
                // Release values are whole numbers checked directly against the parameter's min
                // and max.
                if (ushort.Parse(myTextBox_Decay.Text) > LimViewData.LimParam.LDecay.max || ushort.Parse(myTextBox_Decay.Text) < LimViewData.LimParam.LDecay.min)
                {

                    myTextBox_Decay.Text = ushort.Parse((LimViewData.LimParam.LDecay.Value).ToString()).ToString();
                    return;
                }
                if (Convert.ToInt32((float.Parse(myTextBox_Decay.Text))) < 0)
                {
                    myTextBox_Decay.Text = ushort.Parse((LimViewData.LimParam.LDecay.Value).ToString()).ToString();
                }
                else
                {
                    myTextBox_Decay.Text = (Convert.ToInt32(float.Parse(myTextBox_Decay.Text))).ToString();
                }

                LimViewData.LimParam.LDecay.Value = ushort.Parse(myTextBox_Decay.Text);
                myTextBox_Decay.Text = ushort.Parse((LimViewData.LimParam.LDecay.Value).ToString()).ToString();


                return;
            }

        }

        private void Tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tBox = sender as TextBox;
            // The release box and the threshold box use different key filters; Enter, char 13,
            // then commits either one.
            if (tBox.Name == myTextBox_Decay.Name)
            {
                GetNumberFormat2(sender, e);
            }
            else
                GetNumberFormat(sender, e);
            //按回车
            if (e.KeyChar == 13)
            {
                ChangeBoxMsg(tBox);

            }


        }
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
        }


        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            // Nothing is bound while no data has been assigned.
            if (_limViewData != null)
            {

                // The diagram shares the same parameter objects, so later value changes are
                // visible to it without reassignment.
                limiterDiagram.LimitParam = LimViewData.LimParam;

                limiterDiagram.LimitParam.LThresHold = LimViewData.LimParam.LThresHold;
                limiterDiagram.LimitParam.LDecay = LimViewData.LimParam.LDecay;

                levelTrackBar_threshold.Value = LimViewData.LimParam.LThresHold;
                levelTrackBar_release.Value = LimViewData.LimParam.LDecay;

                myTextBox_Decay.Text = (LimViewData.LimParam.LDecay.Value).ToString();
                myTextBox_ThresHold.Text = ((float)((LimViewData.LimParam.LThresHold.Value) / 100.0)).ToString("f1");


                //释放掉之前绑定的事件
                LimViewData.LimParam.LThresHold.PropertyChanged -= LThresHold_PropertyChanged;
                // Removing before adding keeps one handler per parameter even when the same
                // channel is loaded again; removing a handler that was never added has no effect.
                LimViewData.LimParam.LDecay.PropertyChanged -= LDecay_PropertyChanged;
                //绑定参数的值，改变时，事件生效
                LimViewData.LimParam.LThresHold.PropertyChanged += LThresHold_PropertyChanged;
                LimViewData.LimParam.LDecay.PropertyChanged += LDecay_PropertyChanged;
                // The GR meter is bound to the GR parameter that the device reply handler updates.
                levelDisplay_GR.Value = LimViewData.LimParam.GR;
            }
        }

        private void LDecay_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both handlers mirror the new value into the text box and then copy it to ganged
            // outputs.
            myTextBox_Decay.Text = (LimViewData.LimParam.LDecay.Value).ToString();
            BangData(PropertyChanged_index(sender));
        }

        private void LThresHold_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            myTextBox_ThresHold.Text = (LimViewData.LimParam.LThresHold.Value / 100f).ToString("f1");
            BangData(PropertyChanged_index(sender));
        }

        private int PropertyChanged_index(object sender)
        {
            INotifyValue nVaule = sender as INotifyValue;
            // The output index is the changed parameter's compile index minus that of the first
            // Limiter entry, e.g. 42 - 40 gives output 2.
            int index = DevManager.CurrentVertex.GetValueIndex(nVaule).Param.CompileIndex - DevManager.CurrentVertex.DspParamDic["Limiter"][0].CompileIndex;
            return index;
        }

        /// <summary>
        /// Copies threshold, release and bypass of output index to every other output in the same
        /// gang group, e.g. groups {0,1,3} and index 1 update outputs 0 and 3.
        /// </summary>
        private void BangData(int index)
        {
            //解决反复加载
            try
            {
                // Nothing is copied when no gangs exist or while channel data is being pasted.
                if (CtrlBase.Output_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    var src = BaseConfigView.keyValuePairs_DataSource[CtrlBase.CurrDevTimeStamp][CtrlBase.ViewSource.outLimiter.ToString()];
                    // IsLoadSceneFile stays true only while the copies are written, and is reset
                    // after the loop or in the catch block.
                    DevManager.CurrentVertex.IsLoadSceneFile = true;
                    foreach (ArrayList item_al in CtrlBase.Output_GangList)
                    {
                        if (item_al.Contains(index) && index < src.Count)
                        {
                            var currData = (LimiterViewData)src[index];
                            foreach (var item_index in item_al)
                            {
                                // Entries are cast to int, so gang lists must hold int indexes;
                                // indexes outside the data list are skipped.
                                if ((int)item_index != index && (int)item_index < src.Count)
                                {
                                    var nData = (LimiterViewData)src[((int)item_index)];
                                    nData.LimParam.LThresHold.Value = currData.LimParam.LThresHold.Value;
                                    nData.LimParam.LDecay.Value = currData.LimParam.LDecay.Value;
                                    nData.LimParam.Bypass.Value = currData.LimParam.Bypass.Value;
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


        #region ----自适应界面的一些函数算法----



        /// <summary>
        /// 初始化控件的位置和控件的宽高比
        /// </summary>
        private void InitCrtlLoaction()
        {
            // Must run once, after InitializeComponent: Add throws on a duplicate control name, so
            // calling it again fails.
            foreach (var item in panel1.Controls)
            {
                Control ctrl = item as Control;
                // Ratios are taken against the content form size, not panel1's size, matching how
                // SizeChanged multiplies them by the view's Width and Height.
                float[] rates = new float[] { (float)ctrl.Location.X / ContentFormWidth, (float)ctrl.Location.Y / ContentFormHeight, (float)ctrl.Width / ContentFormWidth, (float)ctrl.Height / ContentFormHeight };
                keyValuePairs_Rate.Add(ctrl.Name, rates);
            }
        }


        /// <summary>
        /// 绘制用户控件的形状
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;//平滑度
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;//插补值计算法
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;//构图质量
            // The background is filled over the same scaled rectangle that SizeChanged gives
            // panel1; brush and path are disposed after the fill.
            using (var brush = new SolidBrush(ColorTranslator.FromHtml("#424B54")))
            using (var path = UserControlBaseBackground.SetWindowRegion(GetInt(Width * _LocationX), GetInt(Height * Rate_locationY), GetInt(Width * _width), GetInt(Height * Rate_height), 10))
            {
                g.FillPath(brush, path);
            }
        }
        #endregion

        #region ----组件设计器生成的代码----

        private IContainer components = null;
        private Panel panel1;
        private Label lbl_release;
        private LevelTrackBar levelTrackBar_release;
        private PictureBox pic_release_add;
        private PictureBox pic_release_del;
        private TextBox myTextBox_Decay;
        private Label lbl_threshold;
        private LevelTrackBar levelTrackBar_threshold;
        private PictureBox pic_threshold_add;
        private PictureBox pic_threshold_del;
        private TextBox myTextBox_ThresHold;
        private Label lbl_limiter;
        private LimiterDiagram limiterDiagram;
        private Label lbl_GR;
        private Label lbl_out;
        private LevelDisplay levelDisplay_Output;
        private LevelDisplay levelDisplay_GR;

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base class release
        /// the rest.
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
        /// Builds panel1 and its controls at design coordinates; InitCrtlLoaction turns those
        /// coordinates into the ratios used for resizing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LimiterSetView));
            this.panel1 = new Panel();
            this.levelDisplay_Output = new LevelDisplay();
            this.levelDisplay_GR = new LevelDisplay();
            this.lbl_GR = new Label();
            this.lbl_out = new Label();
            this.limiterDiagram = new LimiterDiagram();
            this.lbl_release = new Label();
            this.levelTrackBar_release = new LevelTrackBar();
            this.pic_release_add = new PictureBox();
            this.pic_release_del = new PictureBox();
            this.myTextBox_Decay = new TextBox();
            this.lbl_threshold = new Label();
            this.levelTrackBar_threshold = new LevelTrackBar();
            this.pic_threshold_add = new PictureBox();
            this.pic_threshold_del = new PictureBox();
            this.myTextBox_ThresHold = new TextBox();
            this.lbl_limiter = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pic_release_add)).BeginInit();
            ((ISupportInitialize)(this.pic_release_del)).BeginInit();
            ((ISupportInitialize)(this.pic_threshold_add)).BeginInit();
            ((ISupportInitialize)(this.pic_threshold_del)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.levelDisplay_Output);
            this.panel1.Controls.Add(this.levelDisplay_GR);
            this.panel1.Controls.Add(this.lbl_GR);
            this.panel1.Controls.Add(this.lbl_out);
            this.panel1.Controls.Add(this.limiterDiagram);
            this.panel1.Controls.Add(this.lbl_release);
            this.panel1.Controls.Add(this.levelTrackBar_release);
            this.panel1.Controls.Add(this.pic_release_add);
            this.panel1.Controls.Add(this.pic_release_del);
            this.panel1.Controls.Add(this.myTextBox_Decay);
            this.panel1.Controls.Add(this.lbl_threshold);
            this.panel1.Controls.Add(this.levelTrackBar_threshold);
            this.panel1.Controls.Add(this.pic_threshold_add);
            this.panel1.Controls.Add(this.pic_threshold_del);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.lbl_limiter);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(685, 335);
            this.panel1.TabIndex = 1;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Resources.volume2;
            this.levelDisplay_Output.FocusBorderColor = Color.Black;
            this.levelDisplay_Output.Font = new Font("微软雅黑", 8F);
            this.levelDisplay_Output.ForeColor = Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new Point(629, 70);
            this.levelDisplay_Output.MarkAlign = MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 30;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = ((Image)(resources.GetObject("levelDisplay_Output.MeterBackImage")));
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new Size(21, 216);
            this.levelDisplay_Output.TabIndex = 331;
            this.levelDisplay_Output.Text = "levelDisplay2";
            this.levelDisplay_Output.UpToDownImage = Resources.volume2;
            this.levelDisplay_Output.ValueDecimalOffset = 0;
            this.levelDisplay_Output.Visible = false;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -30F, 0F };
            this.levelDisplay_GR.DownToUpImage = Resources.Level_Display_Bg;
            this.levelDisplay_GR.FocusBorderColor = Color.Black;
            this.levelDisplay_GR.Font = new Font("宋体", 7.5F);
            this.levelDisplay_GR.ForeColor = Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new Point(13, 82);
            this.levelDisplay_GR.MarkAlign = MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 30;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = ((Image)(resources.GetObject("levelDisplay_GR.MeterBackImage")));
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -30F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new Size(51, 216);
            this.levelDisplay_GR.TabIndex = 330;
            this.levelDisplay_GR.Text = "levelDisplay1";
            this.levelDisplay_GR.UpToDownImage = Resources.volume3;
            this.levelDisplay_GR.ValueDecimalOffset = 0;
            // 
            // lbl_GR
            // 
            this.lbl_GR.Location = new Point(13, 47);
            this.lbl_GR.Name = "lbl_GR";
            this.lbl_GR.Size = new Size(100, 20);
            this.lbl_GR.TabIndex = 269;
            this.lbl_GR.Text = "压缩量";
            this.lbl_GR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_out
            // 
            this.lbl_out.Location = new Point(615, 31);
            this.lbl_out.Name = "lbl_out";
            this.lbl_out.Size = new Size(100, 20);
            this.lbl_out.TabIndex = 266;
            this.lbl_out.Text = "输出";
            this.lbl_out.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_out.Visible = false;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.Feqr_X_Points = new float[] { 20F, 30F, 50F, 100F, 200F, 300F, 500F, 1000F, 2000F, 3000F, 5000F, 10000F, 20000F };
            this.limiterDiagram.Font = new Font("微软雅黑", 8F);
            this.limiterDiagram.GridBackColor = Color.Transparent;
            this.limiterDiagram.GridBackImage = ((Image)(resources.GetObject("limiterDiagram.GridBackImage")));
            this.limiterDiagram.GridColor = Color.White;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new Padding(2, 4, 4, 5);
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = Color.LightGray;
            this.limiterDiagram.Location = new Point(62, 70);
            this.limiterDiagram.MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            this.limiterDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new Size(250, 250);
            this.limiterDiagram.TabIndex = 264;
            // 
            // lbl_release
            // 
            this.lbl_release.Location = new Point(304, 118);
            this.lbl_release.Name = "lbl_release";
            this.lbl_release.Size = new Size(206, 20);
            this.lbl_release.TabIndex = 263;
            this.lbl_release.Text = "恢复时间";
            this.lbl_release.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_release
            // 
            this.levelTrackBar_release.BackColor = Color.Transparent;
            this.levelTrackBar_release.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_release.BackImage = new Rectangle(0, 0, 76, 10);
            this.levelTrackBar_release.ButtonImage = ((Image)(resources.GetObject("levelTrackBar_release.ButtonImage")));
            this.levelTrackBar_release.CausesValidation = false;
            this.levelTrackBar_release.ControlID = ((ushort)(0));
            this.levelTrackBar_release.CurrentValidValue = 0;
            this.levelTrackBar_release.CurrentValue = 5;
            this.levelTrackBar_release.DividedPoints = new int[] { 5, 23 };
            this.levelTrackBar_release.FocusBorderColor = Color.Black;
            this.levelTrackBar_release.Font = new Font("微软雅黑", 8F);
            this.levelTrackBar_release.ForeColor = Color.White;
            this.levelTrackBar_release.IsButtonRec = false;
            this.levelTrackBar_release.IsExternalPaint = false;
            this.levelTrackBar_release.IsOnButtonLocation = false;
            this.levelTrackBar_release.IsSetp = false;
            this.levelTrackBar_release.IsShowGroupPoint = false;
            this.levelTrackBar_release.LinkControlID = ((ushort)(0));
            this.levelTrackBar_release.Location = new Point(329, 144);
            this.levelTrackBar_release.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_release.MarkWidth = 30;
            this.levelTrackBar_release.MaxValue = 23;
            this.levelTrackBar_release.MinValue = 5;
            this.levelTrackBar_release.MyText = "";
            this.levelTrackBar_release.Name = "levelTrackBar_release";
            this.levelTrackBar_release.Orientation = Orientation.Horizontal;
            this.levelTrackBar_release.Size = new Size(181, 20);
            this.levelTrackBar_release.TabIndex = 259;
            this.levelTrackBar_release.Text = "levelTrackBar1";
            this.levelTrackBar_release.ValueDecimalOffset = 1;
            // 
            // pic_release_add
            // 
            this.pic_release_add.BackgroundImage = Resources.add1;
            this.pic_release_add.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_release_add.Location = new Point(516, 141);
            this.pic_release_add.Name = "pic_release_add";
            this.pic_release_add.Size = new Size(23, 23);
            this.pic_release_add.TabIndex = 261;
            this.pic_release_add.TabStop = false;
            // 
            // pic_release_del
            // 
            this.pic_release_del.BackgroundImage = Resources.del1;
            this.pic_release_del.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_release_del.Location = new Point(301, 143);
            this.pic_release_del.Name = "pic_release_del";
            this.pic_release_del.Size = new Size(23, 23);
            this.pic_release_del.TabIndex = 260;
            this.pic_release_del.TabStop = false;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.Location = new Point(543, 141);
            this.myTextBox_Decay.MaxLength = 4;
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.Size = new Size(59, 23);
            this.myTextBox_Decay.TabIndex = 262;
            // 
            // lbl_threshold
            // 
            this.lbl_threshold.Location = new Point(304, 47);
            this.lbl_threshold.Name = "lbl_threshold";
            this.lbl_threshold.Size = new Size(206, 20);
            this.lbl_threshold.TabIndex = 257;
            this.lbl_threshold.Text = "阈值";
            this.lbl_threshold.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // levelTrackBar_threshold
            // 
            this.levelTrackBar_threshold.BackColor = Color.Transparent;
            this.levelTrackBar_threshold.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_threshold.BackImage = new Rectangle(0, 0, 76, 10);
            this.levelTrackBar_threshold.ButtonImage = ((Image)(resources.GetObject("levelTrackBar_threshold.ButtonImage")));
            this.levelTrackBar_threshold.CausesValidation = false;
            this.levelTrackBar_threshold.ControlID = ((ushort)(0));
            this.levelTrackBar_threshold.CurrentValidValue = 0;
            this.levelTrackBar_threshold.CurrentValue = -72;
            this.levelTrackBar_threshold.DividedPoints = new int[] { -480, 0 };
            this.levelTrackBar_threshold.FocusBorderColor = Color.Black;
            this.levelTrackBar_threshold.Font = new Font("微软雅黑", 8F);
            this.levelTrackBar_threshold.ForeColor = Color.White;
            this.levelTrackBar_threshold.IsButtonRec = false;
            this.levelTrackBar_threshold.IsExternalPaint = false;
            this.levelTrackBar_threshold.IsOnButtonLocation = false;
            this.levelTrackBar_threshold.IsSetp = false;
            this.levelTrackBar_threshold.IsShowGroupPoint = false;
            this.levelTrackBar_threshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_threshold.Location = new Point(329, 77);
            this.levelTrackBar_threshold.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_threshold.MarkWidth = 30;
            this.levelTrackBar_threshold.MaxValue = 0;
            this.levelTrackBar_threshold.MinValue = -480;
            this.levelTrackBar_threshold.MyText = "";
            this.levelTrackBar_threshold.Name = "levelTrackBar_threshold";
            this.levelTrackBar_threshold.Orientation = Orientation.Horizontal;
            this.levelTrackBar_threshold.Size = new Size(181, 20);
            this.levelTrackBar_threshold.TabIndex = 253;
            this.levelTrackBar_threshold.Text = "levelTrackBar1";
            this.levelTrackBar_threshold.ValueDecimalOffset = 1;
            // 
            // pic_threshold_add
            // 
            this.pic_threshold_add.BackgroundImage = Resources.add1;
            this.pic_threshold_add.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_threshold_add.Location = new Point(516, 77);
            this.pic_threshold_add.Name = "pic_threshold_add";
            this.pic_threshold_add.Size = new Size(23, 23);
            this.pic_threshold_add.TabIndex = 255;
            this.pic_threshold_add.TabStop = false;
            // 
            // pic_threshold_del
            // 
            this.pic_threshold_del.BackgroundImage = Resources.del1;
            this.pic_threshold_del.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_threshold_del.Location = new Point(301, 77);
            this.pic_threshold_del.Name = "pic_threshold_del";
            this.pic_threshold_del.Size = new Size(23, 23);
            this.pic_threshold_del.TabIndex = 254;
            this.pic_threshold_del.TabStop = false;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.Location = new Point(543, 77);
            this.myTextBox_ThresHold.MaxLength = 5;
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.Size = new Size(59, 23);
            this.myTextBox_ThresHold.TabIndex = 256;
            // 
            // lbl_limiter
            // 
            this.lbl_limiter.Location = new Point(10, 10);
            this.lbl_limiter.Name = "lbl_limiter";
            this.lbl_limiter.Size = new Size(135, 25);
            this.lbl_limiter.TabIndex = 242;
            this.lbl_limiter.Text = "限幅器";
            this.lbl_limiter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LimiterSetView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "LimiterSetView";
            this.Size = new Size(685, 335);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pic_release_add)).EndInit();
            ((ISupportInitialize)(this.pic_release_del)).EndInit();
            ((ISupportInitialize)(this.pic_threshold_add)).EndInit();
            ((ISupportInitialize)(this.pic_threshold_del)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
