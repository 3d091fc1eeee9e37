/*
 * Shows one channel's gain as a vertical fader, a dB text box, up and down picture buttons and a
 * mute or enable button, and keeps them in step with shared channel data. UpdateParamIn,
 * UpdateParamOut or UpdateParamMix picks the channel by Tag from
 * BaseConfigView.keyValuePairs_DataSource for the current device, shows its values and attaches
 * change handlers; those handlers refresh the text and copy gain or mute to ganged channels.
 * Fader, text and button input calls BaseView.ChnnSame with an input and output index pair. Gain
 * replies from the device arrive through DevManager.USBGainDataResEvent and are written back into
 * the shared data. Resizing scales each control by ratios captured once in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using System.Drawing;

namespace Ixdenex.app.UserControls
{
    public partial class GainView : CtrlBase
    {
        /// <summary>
        /// Raised by GainView_MouseDown on a left click when isGain is false; it has to be assigned
        /// first, because Invoke on an unassigned delegate throws.
        /// </summary>
        public EventHandler EventHandler_CheckCurrTrack;
        /// <summary>
        /// True shows the mute button and calls ChnnSame before a typed value is applied; false
        /// shows the Enable button that UpdateParamMix fills.
        /// </summary>
        public Boolean isGain = true;
        /// <summary>
        /// Compared with inSet and OutSet to decide which index pair goes to ChnnSame and which
        /// selection index CheckCurrlevelTrackBars uses; when it matches neither, those calls are
        /// skipped.
        /// </summary>
        public string InOrOutGain = "";
        public GainView()
        {
            // The order matters: the ratios must be captured from the designer layout before
            // InitEventHeader attaches SizeChanged, whose handler looks every control up in
            // keyValuePairs_Rate.
            InitializeComponent();
            InitCrtlLoaction();
            ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            InitEventHeader();
        }
        /// <summary>
        /// Initial location and size of each child control, keyed by control Name; Add throws if
        /// two children share a name.
        /// </summary>
        Dictionary<String, Object> keyValuePairs = new Dictionary<string, object>();
        /// <summary>
        /// Per control Name, its X, Y, width and height as fractions of the view's design size,
        /// read back by GainView_SizeChanged.
        /// </summary>
        Dictionary<String, Double[]> keyValuePairs_Rate = new Dictionary<string, double[]>();
        public InputViewData inpViewData { get; private set; }
        public OutputViewData outpViewData { get; private set; }
        public ConfigViewData configViewData { get; private set; }
        /// <summary>
        /// Tag holds the channel index, and it is parsed from its text, so a string or a number
        /// both work; indexes at or past the channel count leave the view unchanged.
        /// </summary>
        public void UpdateParamIn()
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
            if (int.Parse(Tag.ToString()) < dic.Count)
            {
                inpViewData = (InputViewData)dic[int.Parse(Tag.ToString())];
                // Handlers are detached before they are attached again, so rebinding the same or
                // another channel never stacks duplicate subscriptions.
                inpViewData.ChanName.PropertyChanged -= IN_ChannelName_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged -= IN_ChanGain_PropertyChanged;
                inpViewData.Mute.PropertyChanged -= IN_Mute_PropertyChanged;
                // The fader gets the ChanGain object itself, not its number, while the text box
                // gets the value converted from hundredths of a dB, e.g. -1250 shows as "-12.5".
                levelTrackBar_Gain.Value = inpViewData.ChanGain;
                lbl_chn.Text = inpViewData.ChanName.Value;
                chk_mute.Value = inpViewData.Mute;

                myTextBox_Gain.Text = (inpViewData.ChanGain.Value / 100.0).ToString("f1");

                inpViewData.ChanName.PropertyChanged += IN_ChannelName_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged += IN_ChanGain_PropertyChanged;
                inpViewData.Mute.PropertyChanged += IN_Mute_PropertyChanged;
            }
        }

        /// <summary>
        /// When the mute of a ganged input changes, it copies the new state to every other member
        /// of each group that holds this channel. Copying is skipped while
        /// BaseConfigView.IsPasteChnData is set.
        /// </summary>
        private void IN_Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
            if (int.Parse(Tag.ToString()) < dic.Count)
            {
                // The view data is read again from the shared dictionary instead of the cached
                // field, so the handler works even if the cache points elsewhere.
                inpViewData = (InputViewData)dic[int.Parse(Tag.ToString())];
                if (Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    int index = int.Parse(Tag.ToString());
                    foreach (ArrayList arr in Input_GangList)
                    {
                        if (arr.Contains(index))
                        {
                            foreach (int item in arr)
                            {
                                if (item != index)
                                {
                                    InputViewData input = (InputViewData)dic[item];
                                    input.Mute.Value = inpViewData.Mute.Value;
                                }

                            }
                            // The outer loop keeps scanning after a match, so a channel listed in
                            // several gang groups pushes its mute to all of them.
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The output counterpart of UpdateParamIn, with the same detach, show and attach order,
        /// against the outputter dictionary.
        /// </summary>
        public void UpdateParamOut()
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
            if (int.Parse(Tag.ToString()) < dic.Count)
            {
                outpViewData = (OutputViewData)dic[int.Parse(Tag.ToString())];
                outpViewData.ChanName.PropertyChanged -= OUT_ChannelName_PropertyChanged;
                outpViewData.ChanGain.PropertyChanged -= OUT_ChanGain_PropertyChanged;
                outpViewData.Mute.PropertyChanged -= Out_Mute_PropertyChanged;

                levelTrackBar_Gain.Value = outpViewData.ChanGain;
                lbl_chn.Text = outpViewData.ChanName.Value;
                myTextBox_Gain.Text = (outpViewData.ChanGain.Value / 100.0).ToString("f1");
                chk_mute.Value = outpViewData.Mute;

                outpViewData.ChanName.PropertyChanged += OUT_ChannelName_PropertyChanged;
                outpViewData.ChanGain.PropertyChanged += OUT_ChanGain_PropertyChanged;
                outpViewData.Mute.PropertyChanged += Out_Mute_PropertyChanged;
            }
        }

        /// <summary>
        /// Mirrors IN_Mute_PropertyChanged for outputs, but skips any gang member whose index is
        /// not below the output dictionary's count.
        /// </summary>
        private void Out_Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
            if (int.Parse(Tag.ToString()) < dic.Count)
            {
                outpViewData = (OutputViewData)dic[int.Parse(Tag.ToString())];
                if (Output_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                {
                    int index = int.Parse(Tag.ToString());
                    foreach (ArrayList arr in Output_GangList)
                    {
                        if (arr.Contains(index))
                        {
                            foreach (int item in arr)
                            {
                                if (item != index && item < dic.Count)
                                {
                                    OutputViewData input = (OutputViewData)dic[item];
                                    input.Mute.Value = outpViewData.Mute.Value;
                                }
                            }
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mixer mode uses the single ConfigViewData at key 0 and reads the cell at row Tag and
        /// column BaseConfigView.Index_out. The (int)Tag casts require Tag to hold a boxed int
        /// here, unlike the other modes, which parse its text.
        /// </summary>
        public void UpdateParamMix()
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.mixer.ToString()];
            configViewData = (ConfigViewData)dic[0];
            configViewData.InputGain[(int)Tag, BaseConfigView.Index_out].PropertyChanged -= Mixer_Gain;

            // Mixer strips are labelled by position, e.g. Tag 0 shows "1".
            lbl_chn.Text = (int.Parse(Tag.ToString()) + 1).ToString();
            chkbtn_Enable.Value = configViewData.MixValue[(int)Tag, BaseConfigView.Index_out];
            levelTrackBar_Gain.Value = configViewData.InputGain[(int)Tag, BaseConfigView.Index_out];

            configViewData.InputGain[(int)Tag, BaseConfigView.Index_out].PropertyChanged += Mixer_Gain;
            myTextBox_Gain.Text = (configViewData.InputGain[(int)Tag, BaseConfigView.Index_out].Value / 100.0).ToString("f1");
        }

        /// <summary>
        /// Only the text follows the mixer gain; no gang copying happens in mixer mode.
        /// </summary>
        private void Mixer_Gain(object sender, PropertyChangedEventArgs e)
        {
            myTextBox_Gain.Text = (configViewData.InputGain[(int)Tag, BaseConfigView.Index_out].Value / 100.0).ToString("f1");
        }

        /// <summary>
        /// Refreshes the text from the new input gain, then copies the value to the other members
        /// of any gang group holding this channel, unless a paste is in progress. Unlike the mute
        /// handler, it first checks that the device entry and the channel key exist.
        /// </summary>
        private void IN_ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BaseConfigView.keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
            {
                Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
                if (dic.ContainsKey(int.Parse(Tag.ToString())))
                {
                    inpViewData = (InputViewData)dic[int.Parse(Tag.ToString())];
                    myTextBox_Gain.Text = (inpViewData.ChanGain.Value / 100.0).ToString("f1");

                    if (Input_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                    {
                        int index = int.Parse(Tag.ToString());
                        foreach (ArrayList arr in Input_GangList)
                        {
                            if (arr.Contains(index))
                            {
                                foreach (int item in arr)
                                {
                                    if (item != index)
                                    {
                                        InputViewData inpViewData1 = (InputViewData)dic[item];
                                        // Setting a ganged channel's value may fire its own
                                        // PropertyChanged, and the views bound to that channel
                                        // then update their displays.
                                        inpViewData1.ChanGain.Value = inpViewData.ChanGain.Value;
                                    }

                                }
                                continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Output version of IN_ChanGain_PropertyChanged; gang members whose index is not below the
        /// dictionary's count are skipped.
        /// </summary>
        private void OUT_ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BaseConfigView.keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
            {
                Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
                if (dic.ContainsKey(int.Parse(Tag.ToString())))
                {
                    outpViewData = (OutputViewData)dic[int.Parse(Tag.ToString())];
                    myTextBox_Gain.Text = (outpViewData.ChanGain.Value / 100.0).ToString("f1");
                    if (Output_GangList.Count > 0 && !BaseConfigView.IsPasteChnData)
                    {
                        int index = int.Parse(Tag.ToString());
                        foreach (ArrayList arr in Output_GangList)
                        {
                            if (arr.Contains(index))
                            {
                                foreach (int item in arr)
                                {
                                    if (item != index && item < dic.Count)
                                    {
                                        OutputViewData outpViewData1 = (OutputViewData)dic[item];
                                        outpViewData1.ChanGain.Value = outpViewData.ChanGain.Value;
                                    }

                                }
                                continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the cached inpViewData, so the label follows whichever input channel was bound
        /// last.
        /// </summary>
        private void IN_ChannelName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            lbl_chn.Text = inpViewData.ChanName.Value;
        }

        private void OUT_ChannelName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            lbl_chn.Text = outpViewData.ChanName.Value;
        }



        /// <summary>
        /// Wires the user input handlers and the device gain reply. The device event is static, so
        /// every GainView instance receives every reply.
        /// </summary>
        private void InitEventHeader()
        {
            this.SizeChanged += GainView_SizeChanged;
            myTextBox_Gain.KeyPress += MyTextBox_Gain_KeyPress;
            myTextBox_Gain.LostFocus += MyTextBox_Gain_LostFocus;
            levelTrackBar_Gain.MouseDown += LevelTrackBar_Gain_MouseDown;
            pic_Add.MouseDown += Pic_MouseDown;
            pic_del.MouseDown += Pic_MouseDown;
            pic_Add.MouseUp += Pic_MouseUp;
            pic_del.MouseUp += Pic_MouseUp;
            chkbtn_Enable.MouseEnter += Chkbtn_MouseEnter;
            chkbtn_Enable.MouseLeave += Chkbtn_MouseLeave;
            chk_mute.MouseEnter += Chkbtn_MouseEnter;
            chk_mute.MouseLeave += Chkbtn_MouseLeave;
            chk_mute.MouseDown += Chk_mute_CheckedChanged;
            DevManager.USBGainDataResEvent += DevManager_USBGainDataResEvent;
        }

        /// <summary>
        /// Leaving the text box commits the typed value just as Enter does.
        /// </summary>
        private void MyTextBox_Gain_LostFocus(object sender, EventArgs e)
        {
            TextBox tbox = sender as TextBox;
            ChangeBoxMsg(tbox);
        }

        /// <summary>
        /// Pressing on the fader only reports the channel pair; the value change itself is handled
        /// inside LevelTrackBar. In input mode this channel is the input index, and in output mode
        /// it is the output index.
        /// </summary>
        private void LevelTrackBar_Gain_MouseDown(object sender, MouseEventArgs e)
        {
            if (InOrOutGain.Equals(inSet))
            {
                BaseView.ChnnSame(int.Parse(this.Tag.ToString()), BaseConfigView.Index_out);
            }
            else if (InOrOutGain.Equals(OutSet))
            {
                BaseView.ChnnSame(BaseConfigView.Index_In, int.Parse(this.Tag.ToString()));
            }
        }

        /// <summary>
        /// Returns the input data at index when index is below both InitInputCount and the
        /// dictionary count; otherwise it returns whatever inpViewData already held. Either way the
        /// field is left holding the returned object.
        /// </summary>
        private InputViewData GetinputViewData(int index)
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
            if (index < BaseConfigView.InitInputCount && index < dic.Count)
                inpViewData = (InputViewData)dic[index];

            return inpViewData;
        }

        /// <summary>
        /// Same lookup for outputs, bounded by InitOutputCount and the output dictionary count.
        /// </summary>
        private OutputViewData GetoutputViewData(int index)
        {
            Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
            if (index < BaseConfigView.InitOutputCount && index < dic.Count)
                outpViewData = (OutputViewData)dic[index];

            return outpViewData;
        }

        /// <summary>
        /// Walks each address in the reply and maps it with GetAddrChnIndex to a gain channel
        /// index. Indexes 0 to 3 are inputs, and 4 to 11 are outputs 0 to 7. Each address owns two
        /// bytes in values, at i*2 and i*2+1.
        /// </summary>
        private void DevManager_USBGainDataResEvent(object sender, USBEventArgs e)
        {
            DSPCmdData cmdData = (DSPCmdData)sender;
            ushort[] addrTab = cmdData.addrTab;
            byte[] values = cmdData.values;

            for (int i = 0; i < cmdData.AddrCount; i++)
            {
                int index = GetAddrChnIndex(DspChnnAddress.GainAddr, addrTab[i]);
                if (index >= 0)
                {
                    // An input value is applied only by the view whose Tag equals that index,
                    // while output values are applied by every view that receives the event.
                    if (index < 4 && int.Parse(Tag.ToString()) == index)
                    {
                        Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
                        if (index < BaseConfigView.InitInputCount && index < dic.Count)
                        {
                            InputViewData data = (InputViewData)dic[index];
                            byte[] Data = new byte[2];
                            for (int j = 0; j < Data.Length; j++)
                            {
                                Data[j] = values[i * 2 + j];
                            }
                            // BitConverter.ToInt16 reads the two bytes in the machine's byte
                            // order; on a little-endian machine bytes 0x0C, 0xFE give 0xFE0C =
                            // -500, shown as "-5.0" dB.
                            data.ChanGain.Value = (int)BitConverter.ToInt16(Data, 0);
                        }
                    }
                    else if (index >= 4 && index < 4 + 8)
                    {
                        Dictionary<int, Object> dic = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.outputter.ToString()];
                        if (index - 4 < BaseConfigView.InitOutputCount && index - 4 < dic.Count)
                        {
                            // Output channel number is the address index minus 4, e.g. index 6
                            // writes output 2.
                            OutputViewData data = (OutputViewData)dic[index - 4];
                            byte[] Data = new byte[2];
                            for (int j = 0; j < Data.Length; j++)
                            {
                                Data[j] = values[i * 2 + j];
                            }
                            data.ChanGain.Value = (int)BitConverter.ToInt16(Data, 0);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Marks the fader as selected when this strip's Tag equals the current selection. In input
        /// or output mode, the argument is replaced by BaseConfigView.Index_In or Index_out, so the
        /// argument (default 0) is used only when InOrOutGain matches neither.
        /// </summary>
        public void CheckCurrlevelTrackBars(int index = 0)
        {
            if (InOrOutGain == inSet)
            {
                index = BaseConfigView.Index_In;

            }
            else if (InOrOutGain == OutSet)
            {
                index = BaseConfigView.Index_out;

            }
            if (int.Parse(Tag.ToString()) == index)
            {
                levelTrackBar_Gain.isChecked = true;
            }
            else
            {
                levelTrackBar_Gain.isChecked = false;

            }
            // Refresh forces a repaint so the selection state shows at once.
            levelTrackBar_Gain.Refresh();
        }


        /// <summary>
        /// Runs on mouse down of the mute button, not on a checked change, and only reports the
        /// channel pair to ChnnSame, in the same way as the fader.
        /// </summary>
        private void Chk_mute_CheckedChanged(object sender, EventArgs e)
        {
            if (InOrOutGain.Equals(inSet))
            {
                BaseView.ChnnSame(int.Parse(this.Tag.ToString()), BaseConfigView.Index_out);
            }
            else if (InOrOutGain.Equals(OutSet))
            {
                BaseView.ChnnSame(BaseConfigView.Index_In, int.Parse(this.Tag.ToString()));
            }
        }

        /// <summary>
        /// On hover, the unchecked background is swapped to DownImg; on leave, it goes back to
        /// DefalutImg. Both buttons share these handlers, so the sender picks the button.
        /// </summary>
        private void Chkbtn_MouseLeave(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DefalutImg;

        }

        private void Chkbtn_MouseEnter(object sender, EventArgs e)
        {
            (sender as CheckedButton).UnCheckedBackPic = (sender as CheckedButton).DownImg;
        }

        private void Chkbtn_Enable_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Puts back the released look of whichever picture was let go, matched by control Name.
        /// </summary>
        private void Pic_MouseUp(object sender, MouseEventArgs e)
        {
            if ((sender as PictureBox).Name == pic_Add.Name)
            {
                pic_Add.BackgroundImage = global::Ixdenex.app.Properties.Resources.upadd1;
            }
            else
            {
                pic_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.downdel1;
            }
        }

        /// <summary>
        /// Each press moves the fader by 50 hundredths, that is 0.5 dB, up for pic_Add and down for
        /// pic_del, and shows the pressed image until Pic_MouseUp. The step is the same whether
        /// isGain is true or false.
        /// </summary>
        private void Pic_MouseDown(object sender, MouseEventArgs e)
        {
            if ((sender as PictureBox).Name == pic_Add.Name)
            {
                if (isGain)
                {
                    levelTrackBar_Gain.CurrentValue += 50;
                }
                else
                {
                    levelTrackBar_Gain.CurrentValue += 50;
                }
                pic_Add.BackgroundImage = global::Ixdenex.app.Properties.Resources.upadd2;
            }
            else
            {
                if (isGain)
                {
                    levelTrackBar_Gain.CurrentValue -= 50;
                }
                else
                {
                    levelTrackBar_Gain.CurrentValue -= 50;
                }
                pic_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.downdel2;
            }
            if (InOrOutGain.Equals(inSet))
            {
                BaseView.ChnnSame(int.Parse(this.Tag.ToString()), BaseConfigView.Index_out);
            }
            else if (InOrOutGain.Equals(OutSet))
            {
                BaseView.ChnnSame(BaseConfigView.Index_In, int.Parse(this.Tag.ToString()));
            }
        }

        /// <summary>
        /// Commits the text box. Empty or unparsable text is replaced by the fader's current value.
        /// Valid text is snapped to a half dB by TextValue and must lie between -72 and 12 dB
        /// (-7200 to 1200 hundredths), or it is reset. Otherwise the fader is set to the value in
        /// hundredths.
        /// </summary>
        private void ChangeBoxMsg(TextBox tbox)
        {
            if (string.IsNullOrEmpty(tbox.Text.Trim()))
            {
                myTextBox_Gain.Text = (levelTrackBar_Gain.CurrentValue / 100.0).ToString("f1");
            }
            double parsedGain;
            if (!double.TryParse(myTextBox_Gain.Text, out parsedGain))
            {
                myTextBox_Gain.Text = (levelTrackBar_Gain.CurrentValue / 100.0).ToString("f1");
                return;
            }
            // Snapping happens before the range check, so e.g. "11.7" becomes "12.0" and is
            // accepted, while "12.3" becomes "12.5" and is rejected.
            myTextBox_Gain.Text = TextValue(myTextBox_Gain.Text);
            if (isGain)
            {
                if (double.Parse(myTextBox_Gain.Text) * 100 < -7200 ||
                    double.Parse(myTextBox_Gain.Text) * 100 > 1200)
                {
                    myTextBox_Gain.Text = (levelTrackBar_Gain.CurrentValue / 100.0).ToString("f1");
                    return;
                }
                else
                {
                    if (double.Parse(myTextBox_Gain.Text) > 12)
                    {
                        levelTrackBar_Gain.CurrentValue = 12;

                    }
                    else if (double.Parse(myTextBox_Gain.Text) * 100 < -7200)
                    {
                        levelTrackBar_Gain.CurrentValue = -7200;
                     }
                    // In gain mode the channel pair is reported before the fader value changes;
                    // the non-gain branch sets the fader without calling ChnnSame.
                    if (InOrOutGain.Equals(inSet))
                    {

                        BaseView.ChnnSame(int.Parse(this.Tag.ToString()), BaseConfigView.Index_out);
                    }
                    else if (InOrOutGain.Equals(OutSet))
                    {
                        BaseView.ChnnSame(BaseConfigView.Index_In, int.Parse(this.Tag.ToString()));
                    }
                    // After snapping, the text is a whole number or a half, and both are exact in
                    // binary, so times 100 gives a whole number whose text int.Parse accepts, e.g.
                    // "-12.5" gives -1250.
                    levelTrackBar_Gain.CurrentValue = int.Parse((double.Parse(myTextBox_Gain.Text) * 100).ToString());
                }


            }
            else
            {
                if (double.Parse(myTextBox_Gain.Text) * 100 < -7200 ||
                    double.Parse(myTextBox_Gain.Text) * 100 > 1200)
                {
                    myTextBox_Gain.Text = (levelTrackBar_Gain.CurrentValue / 100.0).ToString("f1");
                    return;
                }
                else
                {
                    if (double.Parse(myTextBox_Gain.Text) > 12)
                    {
                        levelTrackBar_Gain.CurrentValue = 12;
                        return;
                    }
                    else if (double.Parse(myTextBox_Gain.Text) * 100 < -7200)
                    {
                        levelTrackBar_Gain.CurrentValue = -7200;
                        return;
                    }
                    levelTrackBar_Gain.CurrentValue = int.Parse((double.Parse(myTextBox_Gain.Text) * 100).ToString());
                }

            }
        }

        /// <summary>
        /// GetNumberFormat screens the key first; Enter then commits the value through
        /// ChangeBoxMsg.
        /// </summary>
        private void MyTextBox_Gain_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat(sender, e);
            TextBox tbox = sender as TextBox;
            if (e.KeyChar == '\r')
            {
                ChangeBoxMsg(tbox);
            }
        }

        /// <summary>
        /// Rounds text to the nearest half dB upward in magnitude, looking only at the first digit
        /// after the point. A first digit of 0 or an empty fraction gives .0, 1 to 5 gives .5, and
        /// 6 to 9 gives .0 with the whole part moved one away from zero. For example "2.3" gives
        /// "2.5", "-3.7" gives "-4.0", "-0.7" gives "-1.0" and "2." gives "2.0". Text without a
        /// point is returned as is.
        /// </summary>
        private string TextValue(string text)
        {
            if (text.Contains("."))
            {
                string[] ssrt = myTextBox_Gain.Text.Split(new char[] { '.' });
                if (ssrt[1].Length == 0 || ssrt[1].Substring(0, 1) == "0")
                {
                    ssrt[1] = "0";
                }
                else if (int.Parse(ssrt[1].Substring(0, 1)) > 0 && int.Parse(ssrt[1].Substring(0, 1)) <= 5)
                {
                    ssrt[1] = "5";
                }
                else
                {
                    ssrt[1] = "0";
                    ssrt[0] = (int.Parse(ssrt[0]) + (ssrt[0].StartsWith("-") ? -1 : 1)).ToString();
                }
                text = ssrt[0] + "." + ssrt[1];
            }
            return text;
        }

        /// <summary>
        /// Rescales on resize from the design-time ratios. For example, going from 60x285 to
        /// 120x570 makes lbl_chn 120 by 50. The add picture becomes 46 square, placed at X = (120 -
        /// 46) / 2 = 37 and Y = 50.
        /// </summary>
        private void GainView_SizeChanged(object sender, EventArgs e)
        {
            Control ctr = this;
            Double[] valueRate = keyValuePairs_Rate[lbl_chn.Name];

            // lbl_chn is placed first, because every other control is centred horizontally on it.
            lbl_chn.Location = new System.Drawing.Point(GetInt(ctr.Width * valueRate[0]), GetInt(ctr.Height * valueRate[1]));
            int Ctrl_Width = GetInt(ctr.Width * valueRate[2]);
            int Ctrl_Height = GetInt(ctr.Height * valueRate[3]);
            lbl_chn.Width = Ctrl_Width;
            lbl_chn.Height = Ctrl_Height;
            foreach (var item in ctr.Controls)
            {
                Control ctrls = item as Control;
                // lbl_db is skipped here and placed at the end beside the text box; lbl_chn was
                // already placed.
                if (!ctrls.Name.Equals(lbl_chn.Name) && !ctrls.Name.Equals(lbl_db.Name))
                {

                    Double[] values = keyValuePairs_Rate[ctrls.Name];
                    int ctrl_Width = GetInt(ctr.Width * values[2]);
                    int ctrl_Height = GetInt(ctr.Height * values[3]);
                    // Pictures take the smaller of the scaled width and height, so they stay
                    // square; other controls keep their width and scale only their height.
                    if (ctrls is PictureBox)
                    {
                        ctrls.Width = Math.Min(ctrl_Width, ctrl_Height);
                        ctrls.Height = Math.Min(ctrl_Width, ctrl_Height);
                    }
                    else
                    {
                        ctrls.Height = ctrl_Height;
                    }
                    ctrls.Location = new System.Drawing.Point(lbl_chn.Left + (lbl_chn.Width - ctrls.Width) / 2, GetInt(ctr.Height * values[1]));

                }
                // The shared font is applied to every child, including the two labels skipped
                // above.
                ctrls.Font = BaseView.TextFont;
            }
            // The text box lines up with the mute button's left edge, and the dB label sits right
            // after it at the same height, so both follow the text box's final size.
            myTextBox_Gain.Location = new System.Drawing.Point(chk_mute.Location.X, myTextBox_Gain.Location.Y);
            lbl_db.Height = myTextBox_Gain.Height;
            lbl_db.Location = new Point(myTextBox_Gain.Right, myTextBox_Gain.Location.Y);
        }

        /// <summary>
        /// Captures each child's position and size as fractions of the view's design size; it must
        /// run once, before any resize, because a second call would hit duplicate keys.
        /// </summary>
        private void InitCrtlLoaction()
        {

            foreach (var item in Controls)
            {
                Control ctrl = item as Control;
                UserControlBaseBackground.ControlInitMsg controlInitMsg = new UserControlBaseBackground.ControlInitMsg();
                Point p = new Point(ctrl.Location.X, ctrl.Location.Y);
                controlInitMsg.InitCtrl(p, ctrl.Width, ctrl.Height);
                keyValuePairs.Add(ctrl.Name.ToString(), controlInitMsg);
                double[] valueRate = new double[] {
                    ctrl.Location.X*1.0/Width,
                    ctrl.Location.Y*1.0/Height,
                    ctrl.Width*1.0/Width,
                    ctrl.Height*1.0/Height,
                };
                keyValuePairs_Rate.Add(ctrl.Name, valueRate);
            }
        }

        private void GainView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !isGain)
            {
                EventHandler_CheckCurrTrack.Invoke(this, null);
            }
        }

        /// <summary>
        /// Call after setting isGain: gain mode shows Mute and hides Enable, and the other mode
        /// does the reverse. IsSetp is set to true either way.
        /// </summary>
        public void init()
        {
            chk_mute.Visible = isGain;
            chkbtn_Enable.Visible = !isGain;
            if (isGain)
            {
                levelTrackBar_Gain.IsSetp = true;
            }
            else
            {
                levelTrackBar_Gain.IsSetp = true;
            }
        }
        /// <summary>
        /// Loads the two button captions from the resource manager for the given culture; the
        /// constructor calls it with BaseView's current manager and culture.
        /// </summary>
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            chk_mute.MyText = g_rs_man.GetString("MainForm_Mute", g_cul);
            chkbtn_Enable.MyText = g_rs_man.GetString("PEQ_View_enable", g_cul);
        }
    }
}
