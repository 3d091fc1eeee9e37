/*
 * A two-button switch for one input channel, with chkbtn_In for the analog input and chkbtn_dante
 * for Dante. The two buttons are always set to opposite states, and the checked one is disabled so
 * only the other can be clicked. The choice is stored as ShowTip.Value on the channel's
 * InputViewData, found in BaseConfigView.keyValuePairs_DataSource by CurrDevTimeStamp, the
 * inputter view name and the channel index in Tag. UpdateParam loads that model and subscribes to
 * it, and ShowTip_PropertyChanged copies model changes to the button. Check_checkChange writes
 * button changes to the model and to every channel ganged with this one. Device events enable the
 * whole control only for a device whose type is "D".
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.UserControls
{
    public partial class RidioBtn : CtrlBase
    
    {
        /// <summary>
        /// 中文：输入
        /// </summary>
        public string InText = "";
        /// <summary>
        /// 中文：DanteX
        /// </summary>
        public string DanteText = "";
        public RidioBtn()
        {
            InitializeComponent();
            InitEventHander();
            InitRidio();

        }
        /// <summary>
        /// Model for this channel from the last lookup. It stays null until one of the lookups
        /// finds the channel.
        /// </summary>
        public InputViewData InpViewData
        {
            get;
            private set;
        }
        /// <summary>
        /// Call once Tag and CurrDevTimeStamp are set. Tag must parse as the channel's int key.
        /// </summary>
        public void UpdateParam()
        {
            if (BaseConfigView.keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
            {
                int index = int.Parse(this.Tag.ToString());
                Dictionary<int, object> inx = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
                if (inx.ContainsKey(index))
                {
                    if (InpViewData != null)
                    {
                        InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                    }
                    InpViewData = (InputViewData)inx[index];
                    chkbtn_dante.Checked = InpViewData.ShowTip.Value;
                    InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                    InpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                }
            }
        }

        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (BaseConfigView.keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
            {
                int index = int.Parse(this.Tag.ToString());
                Dictionary<int, object> inx = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
                // This assumes the channel keys run from 0 to Count-1. When the device has no
                // data, the cached InpViewData is used instead.
                if (index < inx.Count)
                {
                    InpViewData = (InputViewData)inx[index];
                    chkbtn_dante.Checked = InpViewData.ShowTip.Value;
                }
            }
            else
            {
                chkbtn_dante.Checked = InpViewData.ShowTip.Value;
            }
           
        }
        /// <summary>
        /// The designer starts chkbtn_In checked and chkbtn_dante unchecked, so at first only the
        /// Dante button can be clicked. Reading Handle creates each button's window during
        /// construction.
        /// </summary>
        private void InitRidio()
        {
            if (chkbtn_In.Checked)
            {
                EnableWindow(chkbtn_In.Handle, false);
            }
            else
            {
                EnableWindow(chkbtn_In.Handle, true);
            }
            if (chkbtn_dante.Checked)
            {
                EnableWindow(chkbtn_dante.Handle, false);
            }
            else
            {
                EnableWindow(chkbtn_dante.Handle, true);
            }
        }

        private void InitEventHander()
        {
            DeviceMode.EventHandler_Click_CurrDev += EventHandler_IsHaveDanteInput;
            MainForm.EventHandler_InitSignalModel += EventHandler_InitSignalModel;
            this.Disposed += RidioBtn_Disposed;
            this.SizeChanged += RidioBtn_SizeChanged;
            this.chkbtn_dante.CheckedChanged += Check_checkChange;
            this.chkbtn_In.CheckedChanged += Check_checkChange;
            this.chkbtn_dante.MouseEnter += chk_mouseEnter;
            this.chkbtn_dante.MouseLeave += chk_mouseLeave;
            this.chkbtn_In.MouseEnter += chk_mouseEnter;
            this.chkbtn_In.MouseLeave += chk_mouseLeave;
        }
        /// <summary>
        /// 当前的信号源含Dante输入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_IsHaveDanteInput(object sender, EventArgs e)
        {
            // sender must be a DeviceMode, and its type is compared without regard to case. For
            // any other device, the analog button is checked before the whole control is disabled,
            // so Dante cannot stay selected on a device without Dante input.
            if (((DeviceMode)sender).type.ToUpper() == "D")
            {
                EnableWindow(this.Handle, true);
            }
            else
            {
                chkbtn_In.Checked = true;
                EnableWindow(this.Handle, false);
            }
        }
        private void RidioBtn_Disposed(object sender, EventArgs e)
        {
            DeviceMode.EventHandler_Click_CurrDev -= EventHandler_IsHaveDanteInput;
            MainForm.EventHandler_InitSignalModel -= EventHandler_InitSignalModel;
        }

        /// <summary>
        /// 信号源减少时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_InitSignalModel(object sender, EventArgs e)
        {
            // Re-enables the control without checking the device type.
            EnableWindow(this.Handle, true);
        }

        private void chk_mouseEnter(object sender, EventArgs e)
        {
            CheckedButton chk = sender as CheckedButton;
            // Hovering shows DownImg as the unchecked background, and leaving restores DefalutImg.
            chk.UnCheckedBackPic = chk.DownImg;
        }

        private void chk_mouseLeave(object sender, EventArgs e)
        {
            CheckedButton chk = sender as CheckedButton;
            chk.UnCheckedBackPic = chk.DefalutImg;
        }
        /// <summary>
        /// Applies label texts the caller set in InText and DanteText. ChangeLanguage builds these
        /// texts itself instead.
        /// </summary>
        public void init()
        {
            chkbtn_dante.MyText = DanteText;
            chkbtn_In.MyText = InText;
        }

        /// <summary>
        /// 国际化设置
        /// </summary>
        /// <param name="g_rs_man"></param>
        /// <param name="g_cul"></param>
      
        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, CultureInfo g_cul)
        {
            // Tag is zero-based, so Tag "0" gives "Dante1" and the localized input word followed
            // by "1".
            DanteText = "Dante" + (int.Parse(this.Tag.ToString()) + 1).ToString();
            InText = g_rs_man.GetString("ConfigView_In", g_cul) + (int.Parse(this.Tag.ToString()) + 1).ToString();
            chkbtn_dante.MyText = DanteText;
            chkbtn_In.MyText = InText;
        }
        /// <summary>
        /// Handles a click on either button. It disables the button that is now checked, sets the
        /// partner to the opposite state, and then saves the Dante state to the model.
        /// </summary>
        private void Check_checkChange(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            
            if (btn.Checked)
            {
                EnableWindow(btn.Handle, false);
            }
            else
            {
                EnableWindow(btn.Handle, true);
            }
            // Buttons are told apart by Name, not by reference.
            if (btn.Name == chkbtn_In.Name)
            {
                if (btn.Checked)
                {
                    chkbtn_dante.Checked = false;
                }
                else
                {
                    chkbtn_dante.Checked = true;
                }
            }
            else
            {
                if (btn.Checked)
                {
                    chkbtn_In.Checked = false;
                }
                else
                {
                    chkbtn_In.Checked = true;
                }
            }
            // If the device has no data, the cached model (if any) is reset to analog input.
            if (!BaseConfigView.keyValuePairs_DataSource.ContainsKey(CurrDevTimeStamp))
            {
                if (InpViewData != null)
                {
                    InpViewData.ShowTip.Value = false;
                }     
            }
            else
            {
                int index = int.Parse(this.Tag.ToString());
                Dictionary<int, object> inx = BaseConfigView.keyValuePairs_DataSource[CurrDevTimeStamp][ViewSource.inputter.ToString()];
                if (index < inx.Count)
                {
                    InpViewData = (InputViewData)inx[index];
                    // chkbtn_dante.Checked is stored whichever button fired, so true always means
                    // Dante input.
                    InpViewData.ShowTip.Value = chkbtn_dante.Checked;
                    // Gang sync is skipped while channel data is being pasted. For example, with a
                    // gang list [0,2,5], switching channel 2 to Dante sets ShowTip to true on
                    // channels 0, 2 and 5. Members not below inx.Count are skipped, and gang lists
                    // must hold boxed ints.
                    if (Input_GangList.Count > 0&&!BaseConfigView.IsPasteChnData)
                    {
                        foreach (ArrayList list in Input_GangList)
                        {
                            if (list.Contains(index))
                            {
                                foreach (var item in list)
                                {
                                    if ((int)item < inx.Count)
                                    {
                                        if ((int)item == index)
                                        {
                                            InpViewData = (InputViewData)inx[index];
                                            InpViewData.ShowTip.Value = chkbtn_dante.Checked;
                                        }
                                        else
                                        {
                                            ((InputViewData)inx[(int)item]).ShowTip.Value = chkbtn_dante.Checked;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void RidioBtn_SizeChanged(object sender, EventArgs e)
        {
            // Each button gets half the width. For a width of 80, both buttons are 40 wide, In
            // sits at X 0 and Dante at X 38, overlapping by 2 px.
            this.chkbtn_In.Width = this.Width / 2;
            this.chkbtn_In.Height = this.Height;
            this.chkbtn_In.Location = new Point(0, 0);


            this.chkbtn_dante.Width = this.Width / 2;
            this.chkbtn_dante.Height = this.Height;
            this.chkbtn_dante.Location = new Point(this.Width / 2-2, 0);
            // The fonts are rebuilt from _FontStyle and _fontSize only while the buttons have a
            // nonzero width.
            if (chkbtn_dante.Width > 0)
            {
                chkbtn_dante.Font = BaseView.TextFont;
            }
            if (chkbtn_In.Width > 0)
            {
                chkbtn_In.Font = BaseView.TextFont;
            }
        }
    }
}
