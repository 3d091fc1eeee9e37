/*
 * Builds two aligned rows of per-channel widgets, a row of radio buttons that picks one input
 * channel and a row of gain strips for mixing, and keeps both rows tied to notify values the
 * caller passes in. Init creates one widget of each kind for every possible channel once, and
 * these pools are reused. UpdateParam detaches the previous values, attaches the new router value
 * to the radio row, and fills both paged panels with only the active channel count. A change of
 * router value disables the matching gain strip and clears its mix flag. A change to any channel
 * name rebuilds all alias tooltips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 网络传输话筒选择
    /// </summary>
    public class RouterMixerControl : UserControl
    {
        /// <summary>
        /// Name values for the active channels, subscribed for tooltip refresh. It stays null until
        /// the first fill, and UnBinding reads it to detach those handlers.
        /// </summary>
        private NotifyValue<string>[] _inputChanName;
        /// <summary>
        /// Gain strips, one per channel up to MaxChannelCount. They are built once in Init, and
        /// index i is shown as channel i+1.
        /// </summary>
        private readonly List<AncInputGainControl> _flowLayoutPanelMixers = new List<AncInputGainControl>();
        /// <summary>
        /// Radio buttons parallel to the gain strips. The button labelled "3" sits at index 2 and
        /// has DesiredValue 2.
        /// </summary>
        private readonly List<RadioCheckButton> _flowLayoutPanelRouters = new List<RadioCheckButton>();
        private INotifyValue _routerValue;
        /// <summary>
        /// Kept so routerValue_PropertyChanged can clear the mix flag of the channel that becomes
        /// selected.
        /// </summary>
        private NotifyValue<bool>[] _mixerValues;
        private System.ComponentModel.IContainer components;
        private Label label_Mixer;
        private Label label_Router;
        private UFlowLayoutPanel myFlowLayoutPanel_Router;
        private ToolTip toolTip;
        private UFlowLayoutPanel myFlowLayoutPanel_Mixer;
        
        public RouterMixerControl()
        {
            this.InitializeComponent();
            // WinForms throws ArgumentException when a Transparent BackColor is set on a control
            // without this style, so the style must be set first.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            // Runs after InitializeComponent because it calls methods on the panels created there.
            Init();
        }

        public string RouterTitle
        {
            get{ return label_Router.Text;}
            set{label_Router.Text = value;}
        }

        public string MixerTitle
        {
            get{ return label_Mixer.Text;}
            set{label_Mixer.Text = value;}
        }

        private void Init()
        {
            if (!DesignMode)
            {
                _flowLayoutPanelMixers.Clear();
                for (int i = 1; i <= BasicConfig.MaxChannelCount; i++)
                {
                    //虚拟选择控制
                    RadioCheckButton newRadioCheckButton = new RadioCheckButton();
                    newRadioCheckButton.Font = new Font("微软雅黑", 9F);
                    newRadioCheckButton.ForeColor = Color.Black;
                    newRadioCheckButton.Margin = new Padding(0, 3, 0, 3);
                    newRadioCheckButton.MyText = (i).ToString();
                    newRadioCheckButton.Name = "radioCheckButton_RouterOuter" + (i).ToString();
                    newRadioCheckButton.Size = new Size(36, 22);
                    // Router tab order runs 1..MaxChannelCount, and the gain strips continue from
                    // 17 (i+16).
                    newRadioCheckButton.TabIndex = (i);
                    newRadioCheckButton.CheckedColor = Color.FromArgb(231, 217, 144);
                    newRadioCheckButton.UnCheckedColor = Color.DarkGray;
                    _flowLayoutPanelRouters.Add(newRadioCheckButton);

                    //固定线控制
                    AncInputGainControl newAncInputGainControl = new AncInputGainControl();
                    newAncInputGainControl.BackColor = Color.Transparent;
                    newAncInputGainControl.Font = new Font("微软雅黑", 9F, FontStyle.Regular,
                                                           GraphicsUnit.Point, ((byte)(134)));
                    newAncInputGainControl.ForeColor = Color.White;
                    newAncInputGainControl.Margin = new Padding(0, 3, 0, 3);
                    newAncInputGainControl.Name = "ancInputGainControl" + (i).ToString().Trim();
                    newAncInputGainControl.Size = new Size(40, 189);
                    newAncInputGainControl.TabIndex = i+16;
                    _flowLayoutPanelMixers.Add(newAncInputGainControl);
                }
                // Neither panel holds these widgets yet. They are added per active channel in
                // UpdateMixerParam.
                myFlowLayoutPanel_Router.UpdatePanelStatus();
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();
                for(int i = 0; i < _flowLayoutPanelRouters.Count;i++)
                {
                    // Values are zero-based list indexes, which routerValue_PropertyChanged
                    // compares against the strip index.
                    _flowLayoutPanelRouters[i].DesiredValue = i;
                }
            }
        }

        private void Binding()
        {
            if (_routerValue != null)
            {
                NotifyValueBinding.BindingRadio(_routerValue, 0xFF, _flowLayoutPanelRouters.ToArray());
                _routerValue.PropertyChanged += routerValue_PropertyChanged;
            }
        }

        private void UnBinding()
        {
            if (_routerValue != null)
            {
                NotifyValueBinding.UnBindingRadio(_routerValue, _flowLayoutPanelRouters.ToArray());
                _routerValue.PropertyChanged -= routerValue_PropertyChanged;

                // Name handlers are detached only inside the router check. UpdateMixerParam
                // attaches them only when _routerValue is non-null, so this check always holds for
                // the set that was attached.
                for (int i = 0; _inputChanName != null && i < _inputChanName.Length; i++)
                {
                    // Skips when no names were ever attached.
                    if (_inputChanName == null || i >= _inputChanName.Length)
                    {
                        continue;
                    }
                    _inputChanName[i].PropertyChanged -= RouterMixerControl_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// UnBinding must run before the fields are replaced, because it detaches from the old
        /// values. All arrays are indexed up to InChnnNum without bounds checks, and InChnnNum must
        /// not exceed MaxChannelCount, the size of the widget pools.
        /// </summary>
        public void UpdateParam(INotifyValue routerValue, NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain, NotifyValue<string>[] inputChanName)
        {
            UnBinding();
            _routerValue = routerValue;
            _mixerValues = mixerValues;
            Binding();
            UpdateMixerParam(mixerValues, mixerGain, inputChanName);
        }


        private void UpdateMixerParam(NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain, NotifyValue<string>[] inputChanName)
        {
            if (mixerValues != null && !DesignMode && _routerValue != null && !DesignMode)
            {
                // Only the first InChnnNum pooled widgets are put back. The widgets themselves
                // survive in the pools.
                myFlowLayoutPanel_Mixer.Controls.Clear();
                myFlowLayoutPanel_Router.Controls.Clear();
                // Reallocated on every fill, so its length follows the channel count at that
                // moment.
                _inputChanName = new NotifyValue<string>[BasicConfig.ModuleInfo.InChnnNum];
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // Replaces the margins set in Init with wider spacing for display.
                    _flowLayoutPanelMixers[i].Margin = new Padding(2, 3, 2, 3);
                    _flowLayoutPanelRouters[i].Margin = new Padding(4, 3, 4, 3);

                    _inputChanName[i] = inputChanName[i];
                    _inputChanName[i].PropertyChanged += RouterMixerControl_PropertyChanged;

                    myFlowLayoutPanel_Mixer.AddControl(_flowLayoutPanelMixers[i]);
                    _flowLayoutPanelMixers[i].UpdateParam(mixerValues[i], mixerGain[i]);
                    myFlowLayoutPanel_Router.AddControl(_flowLayoutPanelRouters[i]);
                }

                // Both panels return to the first page so their columns line up.
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
                // Applies the current selection at once. _routerValue is passed as sender so the
                // handler's INotifyValue check passes.
                routerValue_PropertyChanged(_routerValue, null);
                // The handler ignores both arguments.
                RouterMixerControl_PropertyChanged(null, null);
            }
        }

        void RouterMixerControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < _inputChanName.Length; i++)
            {
                // The resource key is "InputChanAlias" followed by the name value, so a value of
                // "2" looks up "InputChanAlias2". Both rows of the same channel get the same text.
                toolTip.SetToolTip(_flowLayoutPanelMixers[i], BaseView.g_rs_man.GetString("InputChanAlias" + _inputChanName[i].Value, BaseView.g_cul));
                toolTip.SetToolTip(_flowLayoutPanelRouters[i], BaseView.g_rs_man.GetString("InputChanAlias" + _inputChanName[i].Value, BaseView.g_cul));
            }
        }
        

        private void routerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue && !DesignMode)
            {
                // Unboxing requires the value to be boxed as exactly int, or an
                // InvalidCastException is thrown.
                int selectedIndex = (int)(sender as INotifyValue).Value;
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    AncInputGainControl ctrl = _flowLayoutPanelMixers[i];
                    // With selectedIndex 2, strip 2 (labelled 3) is disabled and all others are
                    // enabled. An index outside 0..InChnnNum-1 leaves every strip enabled.
                    ctrl.Enabled = (i != selectedIndex);
                    if (!ctrl.Enabled 
                        && _mixerValues != null)
                    {
                        // The selected channel is also dropped from the mix, not just greyed out.
                        _mixerValues[i].Value = false;
                    }
                }
            }
        }

        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            // Both panels page together so each radio button stays above its gain strip.
            myFlowLayoutPanel_Router.PageUp();
            myFlowLayoutPanel_Mixer.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel_Router.PageDown();
            myFlowLayoutPanel_Mixer.PageDown();
        }

        /// <summary>
        /// 外部改变通道数
        /// </summary>
        public void ResetBeginShowIndex()
        {
            // With fewer than 8 channels the panels use automatic margins. With 8 or more they
            // keep fixed margins and rely on paging.
            if (BasicConfig.ModuleInfo.InChnnNum < 8)
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin = true;
                myFlowLayoutPanel_Router.IsAutoMargin = true;
            }
            else
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin = false;
                myFlowLayoutPanel_Router.IsAutoMargin = false;
            }
            // When the index is already 0, the panel is refreshed with UpdatePanelStatus instead
            // of being assigned the same index.
            if (myFlowLayoutPanel_Mixer.BeginShowIndex != 0)
            {
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            }
            else
            {
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();
            }
            if (myFlowLayoutPanel_Router.BeginShowIndex != 0)
            {
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
            }
            else
            {
                myFlowLayoutPanel_Router.UpdatePanelStatus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, which was created with this container, so the tooltip
            // is disposed here too.
            if (disposing)
            {
                UnBinding();
            }
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.label_Router = new System.Windows.Forms.Label();
            this.myFlowLayoutPanel_Router = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.myFlowLayoutPanel_Mixer = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label_Mixer
            // 
            this.label_Mixer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Mixer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(115, 53);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(125, 18);
            this.label_Mixer.TabIndex = 4;
            this.label_Mixer.Text = "SPL控制器混音";
            this.label_Mixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Router
            // 
            this.label_Router.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Router.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Router.ForeColor = System.Drawing.Color.White;
            this.label_Router.Location = new System.Drawing.Point(114, 2);
            this.label_Router.Name = "label_Router";
            this.label_Router.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Router.Size = new System.Drawing.Size(125, 18);
            this.label_Router.TabIndex = 5;
            this.label_Router.Text = "检测话筒输入选择";
            this.label_Router.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myFlowLayoutPanel_Router
            // 
            this.myFlowLayoutPanel_Router.AllowDrop = true;
            this.myFlowLayoutPanel_Router.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Router.AutoScroll = true;
            this.myFlowLayoutPanel_Router.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Router.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Router.IsAllowScale = false;
            this.myFlowLayoutPanel_Router.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Router.IsAutoMargin = false;
            this.myFlowLayoutPanel_Router.IsCompelScale = false;
            this.myFlowLayoutPanel_Router.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Router.IsSetCenter = true;
            this.myFlowLayoutPanel_Router.IsShiftSelected = false;
            this.myFlowLayoutPanel_Router.IsUserOld = true;
            this.myFlowLayoutPanel_Router.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Router.Location = new System.Drawing.Point(11, 22);
            this.myFlowLayoutPanel_Router.MinMargin = 5;
            this.myFlowLayoutPanel_Router.Name = "myFlowLayoutPanel_Router";
            this.myFlowLayoutPanel_Router.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Router.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Mixer;
            this.myFlowLayoutPanel_Router.Padding = new System.Windows.Forms.Padding(2, 1, 26, 1);
            this.myFlowLayoutPanel_Router.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Router.Size = new System.Drawing.Size(352, 28);
            this.myFlowLayoutPanel_Router.TabIndex = 0;
            // 
            // myFlowLayoutPanel_Mixer
            // 
            this.myFlowLayoutPanel_Mixer.AllowDrop = true;
            this.myFlowLayoutPanel_Mixer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Mixer.AutoScroll = true;
            this.myFlowLayoutPanel_Mixer.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Mixer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.myFlowLayoutPanel_Mixer.IsAllowScale = false;
            this.myFlowLayoutPanel_Mixer.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Mixer.IsAutoMargin = false;
            this.myFlowLayoutPanel_Mixer.IsCompelScale = false;
            this.myFlowLayoutPanel_Mixer.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Mixer.IsSetCenter = true;
            this.myFlowLayoutPanel_Mixer.IsShiftSelected = false;
            this.myFlowLayoutPanel_Mixer.IsUserOld = true;
            this.myFlowLayoutPanel_Mixer.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Mixer.Location = new System.Drawing.Point(11, 73);
            this.myFlowLayoutPanel_Mixer.MinMargin = 4;
            this.myFlowLayoutPanel_Mixer.Name = "myFlowLayoutPanel_Mixer";
            this.myFlowLayoutPanel_Mixer.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Mixer.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Router;
            this.myFlowLayoutPanel_Mixer.Padding = new System.Windows.Forms.Padding(3);
            this.myFlowLayoutPanel_Mixer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Mixer.Size = new System.Drawing.Size(352, 198);
            this.myFlowLayoutPanel_Mixer.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // RouterMixerControl
            // 
            this.Controls.Add(this.myFlowLayoutPanel_Router);
            this.Controls.Add(this.myFlowLayoutPanel_Mixer);
            this.Controls.Add(this.label_Router);
            this.Controls.Add(this.label_Mixer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RouterMixerControl";
            this.Size = new System.Drawing.Size(373, 280);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
