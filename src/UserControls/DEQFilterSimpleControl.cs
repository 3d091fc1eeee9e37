/*
 * Shows one DEQFilter's values in text boxes, a bypass button and two drop-downs, and relays
 * focus, bypass and drop-down-button activity to the host through events. The constructor builds
 * the child controls first and then fills the mode and filter-type lists. Both the combo boxes and
 * the caption lookups read from those lists. Assigning FilterParam unhooks every handler from the
 * previous filter before storing the new one, then pushes the new values into the controls and
 * hooks the handlers again. A later change of filter type enables or disables the Q and frequency
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls
{
    public class DEQFilterSimpleControl : UserControlBase
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run before Init, because Init assigns data sources and values
        /// to combo boxes that only exist after the designer code creates them.
        /// </summary>
        public DEQFilterSimpleControl()
        {
            InitializeComponent();
            Init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lets the host relabel the bypass button; until it does, the button keeps the caption
        /// assigned in InitializeComponent.
        /// </summary>
        public string ByPassButtonText
        {
            get
            {
                return this.checkedButton_ByPass.MyText;
            }
            set
            {
                this.checkedButton_ByPass.MyText = value;
            }
        }

        /// <summary>
        /// This and the following text properties only forward to the caption labels, so the host
        /// can replace the captions set in InitializeComponent.
        /// </summary>
        public string ThresholdText
        {
            get
            {
                return label_Threshold.Text;
            }
            set
            {
                label_Threshold.Text = value;
            }
        }

        public string RatioText
        {
            get
            {
                return label_Ratio.Text;
            }
            set
            {
                label_Ratio.Text = value;
            }
        }

        public string AttackText
        {
            get
            {
                return label_Attack.Text;
            }
            set
            {
                label_Attack.Text = value;
            }
        }

        public string FrequencyText
        {
            get
            {
                return label_Frequency.Text;
            }
            set
            {
                label_Frequency.Text = value;
            }
        }

        public string FilterTypeText
        {
            get
            {
                return label_FilterType.Text;
            }
            set
            {
                label_FilterType.Text = value;
            }
        }

        public string ModeText
        {
            get
            {
                return label_Mode.Text;
            }
            set
            {
                label_Mode.Text = value;
            }
        }

        public string MaxEffectText
        {
            get
            {
                return label_MaxEffect.Text;

            }
            set
            {
                label_MaxEffect.Text = value;
            }
        }

        public string ReleaseText
        {
            get
            {
                return label_Release.Text;
            }
            set
            {
                label_Release.Text = value;
            }
        }
        public string BandWidthText
        {
            get
            {
                return label_BandWidth.Text;
            }
            set
            {
                label_BandWidth.Text = value;
            }
        }

        /// <summary>
        /// Setter order matters: UnBinding reads the old filterParam to remove its handlers, so the
        /// field must change only after that. Assigning null unbinds and leaves the controls
        /// showing their last values, since UpdateParam skips null.
        /// </summary>
        public DEQFilter FilterParam
        {
            get
            {
                return filterParam;
            }
            set
            {
                UnBinding();
                filterParam = value;
                UpdateParam();
            }
        }
        #endregion

        #region Variable

        /// <summary>
        /// The filter whose events are currently subscribed; UnBinding depends on it still being
        /// the one UpdateParam bound.
        /// </summary>
        private DEQFilter filterParam;

        /// <summary>
        /// 滤波器类型
        /// </summary>
        private readonly NotifyValue<DEQFilter.DEQFilterType> deqFilterTypeValue = new NotifyValue<DEQFilter.DEQFilterType>();
        /// <summary>
        /// Holds the mode combo box's value only until the first filter is assigned, because
        /// UpdateParam replaces the combo's Value with filterParam.Mode.
        /// </summary>
        private readonly NotifyValue<DEQFilter.DEQMode> deqModeValue = new NotifyValue<DEQFilter.DEQMode>();
        /// <summary>
        /// The order of entries is the order shown in the drop-down, and the GetFilterText and
        /// GetModeText lookups search these same lists.
        /// </summary>
        readonly List<DorpDownPair<string, object>> ListFilterType = new List<DorpDownPair<string, object>>();
        readonly List<DorpDownPair<string, object>> ListMode = new List<DorpDownPair<string, object>>();

        #endregion

        #region Events

        public event EventHandler DropDownButtonClicked;
        public event System.ComponentModel.PropertyChangedEventHandler BypasChanging;
        public event EventHandler FoucusChanged;
        #endregion

        #region Method

        /// <summary>
        /// A mode or filter type missing from these lists gets no caption from the lookups, so new
        /// enum members must be added here as well.
        /// </summary>
        private void Init()
        {
            ListMode.Add(new DorpDownPair<string,object>("Cut Above",DEQFilter.DEQMode.CutAboveMode));
            ListMode.Add(new DorpDownPair<string, object>("Boost Above", DEQFilter.DEQMode.BoostAboveMode));
            ListMode.Add(new DorpDownPair<string, object>("Cut Below", DEQFilter.DEQMode.CutBelowMode));        
            ListMode.Add(new DorpDownPair<string, object>("Boost Below", DEQFilter.DEQMode.BoostBelowMode));
            this.comboFormBox_Mode.DataSource = ListMode;
            this.comboFormBox_Mode.Value = this.deqModeValue;
            // Ties the placeholder mode value to ModeChanged, which has an empty body.
            NotifyValueBinding.BindingEvent(this.deqModeValue, ModeChanged);
                //新增滤波器类型
            ListFilterType.Add(new DorpDownPair<string, object>("Parametric",DEQFilter.DEQFilterType.Parametric));
            ListFilterType.Add(new DorpDownPair<string, object>("Low Shelf", DEQFilter.DEQFilterType.LowShelf));
            ListFilterType.Add(new DorpDownPair<string, object>("High Shelf", DEQFilter.DEQFilterType.HighShelf));
            // The caption "Full Bandwd" stands for the Blank filter type.
            ListFilterType.Add(new DorpDownPair<string, object>("Full Bandwd", DEQFilter.DEQFilterType.Blank));
            this.comboFormBox_Filter.DataSource = ListFilterType;
            this.comboFormBox_Filter.Value = this.deqFilterTypeValue;

        }

        /// <summary>
        /// Runs on every FilterParam assignment, so the subscriptions below count on UnBinding
        /// having removed the previous set first. Otherwise each handler would fire once per
        /// binding.
        /// </summary>
        private void UpdateParam()
        {
            if (filterParam != null)
            {
                this.myTextBox_Threshold.Value = filterParam.Threshold;
                this.myTextBox_Ratio.Value = filterParam.Ratio;
                this.myTextBox_Attack.Value = filterParam.Attack;
                this.myTextBox_Freq.Value = filterParam.Freq;
                this.myTextBox_MaxEffect.Value = filterParam.Max_Effect;
                this.myTextBox_QValue.Value = filterParam.QValue;
                this.myTextBox_Release.Value = filterParam.Release;
                this.checkedButton_ByPass.Value = filterParam.ByPass;

                // The combo boxes take the filter's own notify values rather than the placeholder
                // fields set in Init.
                this.comboFormBox_Mode.Value =this.filterParam.Mode;
                this.comboFormBox_Filter.Value = this.filterParam.Filter;

                // The caption is looked up explicitly from the stored raw value. For example, a
                // Mode value equal to BoostAboveMode gives "Boost Above".
                this.comboFormBox_Mode.MyText = GetModeText((DEQFilter.DEQMode)filterParam.Mode.Value);
                this.comboFormBox_Filter.MyText = GetFilterText((DEQFilter.DEQFilterType)filterParam.Filter.Value);
                // Filter_PropertyChanged fires on later changes of the filter type, and is called
                // once here so the Q and frequency boxes match the newly assigned filter.
                filterParam.Filter.PropertyChanged += Filter_PropertyChanged;
                Filter_PropertyChanged(filterParam.Filter, null);

                filterParam.Ratio.PropertyChanged += Ratio_PropertyChanged;
                this.filterParam.AllBypassChanging += Bypass_PropertyChanging;

                // Entering any numeric box or changing either drop-down selection is reported
                // through FoucusChanged, with the control as sender.
                this.myTextBox_Attack.Enter += ControlFocusChanging;
                this.myTextBox_MaxEffect.Enter += ControlFocusChanging;
                this.myTextBox_Freq.Enter += ControlFocusChanging;
                this.myTextBox_QValue.Enter += ControlFocusChanging;
                this.myTextBox_Ratio.Enter += ControlFocusChanging;
                this.myTextBox_Release.Enter += ControlFocusChanging;
                this.myTextBox_Threshold.Enter += ControlFocusChanging;
                this.comboFormBox_Filter.SelectItemChanged += ControlFocusChanging;
                this.comboFormBox_Mode.SelectItemChanged += ControlFocusChanging;

            }
        }

        /// <summary>
        /// Matches by comparing the ToString results, because the pair stores its value as object.
        /// If no entry matches, the empty string is returned and the combo shows no caption.
        /// </summary>
        private  string GetModeText(DEQFilter.DEQMode subType)
        {
            string str="";
            foreach (DorpDownPair<string, object> item in ListMode)
            {
                if (item.Value.ToString()==subType.ToString())
                {
                    str = item.Name;
                    break;
                }
            }

            return str;
        }

        /// <summary>
        /// Same lookup as GetModeText, over ListFilterType. For example, Blank gives "Full Bandwd".
        /// </summary>
        private string GetFilterText(DEQFilter.DEQFilterType subType)
        {
            string str = "";
            foreach (DorpDownPair<string, object> item in ListFilterType)
            {
                if (item.Value.ToString() == subType.ToString())
                {
                    str = item.Name;
                    break;
                }
            }

            return str;
        }

        #endregion

        #region Method - Event

        private void ModeChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Forwards the filter's AllBypassChanging to BypasChanging with the original sender and
        /// arguments, not this control.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (BypasChanging != null)
            {
                BypasChanging.Invoke(sender,e);
            }
            
        }

        /// <summary>
        /// Relays the entered text box or the changed combo box as sender, so the host can tell
        /// which field took focus.
        /// </summary>
        private void ControlFocusChanging(object sender, EventArgs e)
        {
           if(FoucusChanged!=null)
           {
               FoucusChanged.Invoke(sender,e);
           }
        }
      
        /// <summary>
        /// The sender is the filter's byte-valued Filter notify value. A raw value of 4 disables
        /// the Q and frequency boxes, and any other value enables them again.
        /// </summary>
        private void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if ((sender as NotifyValue<byte>).Value ==4) 
            {
                this.myTextBox_QValue.Enabled = false;
                this.myTextBox_Freq.Enabled = false;
            }
            else
            {
                this.myTextBox_QValue.Enabled = true;
                this.myTextBox_Freq.Enabled =true;
            }
        }

        private void Ratio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void checkedButton_DropDown_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Fires on mouse down rather than on click, with this control as sender. The button starts
        /// hidden in InitializeComponent, so the host must make it visible before the event can
        /// occur.
        /// </summary>
        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.DropDownButtonClicked!=null)
            {
                DropDownButtonClicked(this, e);
            }

        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        public void UnBinding()
        {
            // Removes exactly the handlers that UpdateParam adds, and does nothing while no filter
            // is bound.
            if (filterParam != null)
            {
                this.filterParam.AllBypassChanging -= Bypass_PropertyChanging;
                filterParam.Filter.PropertyChanged -= Filter_PropertyChanged;
                filterParam.Ratio.PropertyChanged -= Ratio_PropertyChanged;
                this.myTextBox_Attack.Enter -= ControlFocusChanging;
                this.myTextBox_MaxEffect.Enter -= ControlFocusChanging;
                this.myTextBox_Freq.Enter -= ControlFocusChanging;
                this.myTextBox_QValue.Enter -= ControlFocusChanging;
                this.myTextBox_Ratio.Enter -= ControlFocusChanging;
                this.myTextBox_Release.Enter -= ControlFocusChanging;
                this.myTextBox_Threshold.Enter -= ControlFocusChanging;
                this.comboFormBox_Filter.SelectItemChanged -= ControlFocusChanging;
                this.comboFormBox_Mode.SelectItemChanged -= ControlFocusChanging;
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        public CheckedButton checkedButton_ByPass;
        private MyTextBox myTextBox_Threshold;
        private MyTextBox myTextBox_Ratio;
        private MyTextBox myTextBox_Attack;
        public CheckedButton checkedButton_DropDown;
        public System.Windows.Forms.Label label_Color;
        private MyTextBox myTextBox_Release;
        private MyTextBox myTextBox_Freq;
        private MyTextBox myTextBox_MaxEffect;
        private MyTextBox myTextBox_QValue;
        private ComboFormBox comboFormBox_Filter;
        private System.Windows.Forms.Label label_FilterType;
        private System.Windows.Forms.Label label_MaxEffect;
        private System.Windows.Forms.Label label_Ratio;
        private System.Windows.Forms.Label label_Threshold;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_Release;
        private System.Windows.Forms.Label label_Frequency;
        private System.Windows.Forms.Label label_BandWidth;
        private ComboFormBox comboFormBox_Mode;
        private System.Windows.Forms.Label label_Mode;

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base class
        /// release the child controls.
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
        /// Creates and places the child controls on a 261 by 140 panel. DecimalOffset is 2 for
        /// threshold, ratio and Q, 4 for attack and release, and 0 for frequency and maximum
        /// effect. The drop-down button's mouse handlers are wired here, not in UpdateParam, so
        /// UnBinding never touches them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEQFilterSimpleControl));
            this.label_Mode = new System.Windows.Forms.Label();
            this.label_BandWidth = new System.Windows.Forms.Label();
            this.label_Frequency = new System.Windows.Forms.Label();
            this.label_Release = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_MaxEffect = new System.Windows.Forms.Label();
            this.label_FilterType = new System.Windows.Forms.Label();
            this.label_Color = new System.Windows.Forms.Label();
            this.comboFormBox_Mode = new ComboFormBox();
            this.comboFormBox_Filter = new ComboFormBox();
            this.myTextBox_QValue = new MyTextBox();
            this.myTextBox_Release = new MyTextBox();
            this.myTextBox_Freq = new MyTextBox();
            this.myTextBox_MaxEffect = new MyTextBox();
            this.checkedButton_ByPass = new CheckedButton();
            this.checkedButton_DropDown = new CheckedButton();
            this.myTextBox_Attack = new MyTextBox();
            this.myTextBox_Ratio = new MyTextBox();
            this.myTextBox_Threshold = new MyTextBox();
            this.SuspendLayout();
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Location = new System.Drawing.Point(157, 65);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(44, 17);
            this.label_Mode.TabIndex = 29;
            this.label_Mode.Text = "模式：";
            // 
            // label_BandWidth
            // 
            this.label_BandWidth.AutoSize = true;
            this.label_BandWidth.Location = new System.Drawing.Point(76, 65);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new System.Drawing.Size(44, 17);
            this.label_BandWidth.TabIndex = 27;
            this.label_BandWidth.Text = "带宽：";
            // 
            // label_Frequency
            // 
            this.label_Frequency.AutoSize = true;
            this.label_Frequency.Location = new System.Drawing.Point(77, 101);
            this.label_Frequency.Name = "label_Frequency";
            this.label_Frequency.Size = new System.Drawing.Size(44, 17);
            this.label_Frequency.TabIndex = 26;
            this.label_Frequency.Text = "频率：";
            // 
            // label_Release
            // 
            this.label_Release.AutoSize = true;
            this.label_Release.Location = new System.Drawing.Point(1, 100);
            this.label_Release.Name = "label_Release";
            this.label_Release.Size = new System.Drawing.Size(68, 17);
            this.label_Release.TabIndex = 25;
            this.label_Release.Text = "释放时间：";
            // 
            // label_Attack
            // 
            this.label_Attack.AutoSize = true;
            this.label_Attack.Location = new System.Drawing.Point(2, 64);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(68, 17);
            this.label_Attack.TabIndex = 24;
            this.label_Attack.Text = "启动时间：";
            // 
            // label_Threshold
            // 
            this.label_Threshold.AutoSize = true;
            this.label_Threshold.Location = new System.Drawing.Point(2, 29);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(44, 17);
            this.label_Threshold.TabIndex = 23;
            this.label_Threshold.Text = "阈值：";
            // 
            // label_Ratio
            // 
            this.label_Ratio.AutoSize = true;
            this.label_Ratio.Location = new System.Drawing.Point(158, 29);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(44, 17);
            this.label_Ratio.TabIndex = 22;
            this.label_Ratio.Text = "斜率：";
            // 
            // label_MaxEffect
            // 
            this.label_MaxEffect.AutoSize = true;
            this.label_MaxEffect.Location = new System.Drawing.Point(76, 29);
            this.label_MaxEffect.Name = "label_MaxEffect";
            this.label_MaxEffect.Size = new System.Drawing.Size(81, 17);
            this.label_MaxEffect.TabIndex = 21;
            this.label_MaxEffect.Text = "Max Effect：";
            // 
            // label_FilterType
            // 
            this.label_FilterType.AutoSize = true;
            this.label_FilterType.Location = new System.Drawing.Point(158, 101);
            this.label_FilterType.Name = "label_FilterType";
            this.label_FilterType.Size = new System.Drawing.Size(44, 17);
            this.label_FilterType.TabIndex = 20;
            this.label_FilterType.Text = "类型：";
            // 
            // label_Color
            // 
            this.label_Color.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label_Color.Location = new System.Drawing.Point(126, 3);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(6, 6);
            this.label_Color.TabIndex = 8;
            // 
            // comboFormBox_Mode
            // 
            this.comboFormBox_Mode.ControlID = ((ushort)(0));
            this.comboFormBox_Mode.DataSource = null;
            this.comboFormBox_Mode.DorpDownSelectItem = null;
            this.comboFormBox_Mode.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_Mode.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Mode.IsExternalPaint = false;
            this.comboFormBox_Mode.IsSetp = false;
            this.comboFormBox_Mode.LinkControlID = ((ushort)(0));
            this.comboFormBox_Mode.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Mode.ListItemHeight = 13;
            this.comboFormBox_Mode.Location = new System.Drawing.Point(157, 82);
            this.comboFormBox_Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Mode.Name = "comboFormBox_Mode";
            this.comboFormBox_Mode.Size = new System.Drawing.Size(101, 20);
            this.comboFormBox_Mode.TabIndex = 28;
            this.comboFormBox_Mode.UnEnablePic = null;
            // 
            // comboFormBox_Filter
            // 
            this.comboFormBox_Filter.ControlID = ((ushort)(0));
            this.comboFormBox_Filter.DataSource = null;
            this.comboFormBox_Filter.DorpDownSelectItem = null;
            this.comboFormBox_Filter.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Filter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_Filter.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Filter.IsExternalPaint = false;
            this.comboFormBox_Filter.IsSetp = false;
            this.comboFormBox_Filter.LinkControlID = ((ushort)(0));
            this.comboFormBox_Filter.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Filter.ListItemHeight = 13;
            this.comboFormBox_Filter.Location = new System.Drawing.Point(158, 119);
            this.comboFormBox_Filter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Filter.Name = "comboFormBox_Filter";
            this.comboFormBox_Filter.Size = new System.Drawing.Size(100, 20);
            this.comboFormBox_Filter.TabIndex = 19;
            this.comboFormBox_Filter.UnEnablePic = null;
            // 
            // myTextBox_QValue
            // 
            this.myTextBox_QValue.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue.ControlID = ((ushort)(0));
            this.myTextBox_QValue.CurrentValue = null;
            this.myTextBox_QValue.DecimalOffset = 2;
            this.myTextBox_QValue.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue.IsExternalPaint = false;
            this.myTextBox_QValue.IsNumberText = true;
            this.myTextBox_QValue.IsSetp = false;
            this.myTextBox_QValue.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue.Location = new System.Drawing.Point(78, 81);
            this.myTextBox_QValue.MaxLength = 0;
            this.myTextBox_QValue.MyText = "";
            this.myTextBox_QValue.Name = "myTextBox_QValue";
            this.myTextBox_QValue.ReadOnly = false;
            this.myTextBox_QValue.SelectionLength = 0;
            this.myTextBox_QValue.SelectionStart = 0;
            this.myTextBox_QValue.Size = new System.Drawing.Size(74, 17);
            this.myTextBox_QValue.TabIndex = 16;
            this.myTextBox_QValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Release
            // 
            this.myTextBox_Release.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Release.ControlID = ((ushort)(0));
            this.myTextBox_Release.CurrentValue = null;
            this.myTextBox_Release.DecimalOffset = 4;
            this.myTextBox_Release.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Release.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Release.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Release.IsExternalPaint = false;
            this.myTextBox_Release.IsNumberText = true;
            this.myTextBox_Release.IsSetp = false;
            this.myTextBox_Release.LinkControlID = ((ushort)(0));
            this.myTextBox_Release.Location = new System.Drawing.Point(2, 118);
            this.myTextBox_Release.MaxLength = 0;
            this.myTextBox_Release.MyText = "";
            this.myTextBox_Release.Name = "myTextBox_Release";
            this.myTextBox_Release.ReadOnly = false;
            this.myTextBox_Release.SelectionLength = 0;
            this.myTextBox_Release.SelectionStart = 0;
            this.myTextBox_Release.Size = new System.Drawing.Size(71, 17);
            this.myTextBox_Release.TabIndex = 14;
            this.myTextBox_Release.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq.Location = new System.Drawing.Point(78, 118);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new System.Drawing.Size(74, 17);
            this.myTextBox_Freq.TabIndex = 13;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_MaxEffect
            // 
            this.myTextBox_MaxEffect.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_MaxEffect.ControlID = ((ushort)(0));
            this.myTextBox_MaxEffect.CurrentValue = null;
            this.myTextBox_MaxEffect.DecimalOffset = 0;
            this.myTextBox_MaxEffect.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_MaxEffect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_MaxEffect.ForeColor = System.Drawing.Color.White;
            this.myTextBox_MaxEffect.IsExternalPaint = false;
            this.myTextBox_MaxEffect.IsNumberText = true;
            this.myTextBox_MaxEffect.IsSetp = false;
            this.myTextBox_MaxEffect.LinkControlID = ((ushort)(0));
            this.myTextBox_MaxEffect.Location = new System.Drawing.Point(78, 46);
            this.myTextBox_MaxEffect.MaxLength = 0;
            this.myTextBox_MaxEffect.MyText = "";
            this.myTextBox_MaxEffect.Name = "myTextBox_MaxEffect";
            this.myTextBox_MaxEffect.ReadOnly = false;
            this.myTextBox_MaxEffect.SelectionLength = 0;
            this.myTextBox_MaxEffect.SelectionStart = 0;
            this.myTextBox_MaxEffect.Size = new System.Drawing.Size(74, 17);
            this.myTextBox_MaxEffect.TabIndex = 12;
            this.myTextBox_MaxEffect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(0, 12);
            this.checkedButton_ByPass.MyText = "段5直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(258, 16);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // checkedButton_DropDown
            // 
            this.checkedButton_DropDown.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DropDown.Checked = false;
            this.checkedButton_DropDown.CheckText = null;
            this.checkedButton_DropDown.ControlID = ((ushort)(0));
            this.checkedButton_DropDown.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DropDown.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_DropDown.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DropDown.ImageLeftRightSpiltWidth = 4;
            this.checkedButton_DropDown.IsAutoSpiltStretchGB = true;
            this.checkedButton_DropDown.IsExternalPaint = false;
            this.checkedButton_DropDown.IsSetp = false;
            this.checkedButton_DropDown.LinkControlID = ((ushort)(0));
            this.checkedButton_DropDown.Location = new System.Drawing.Point(228, 28);
            this.checkedButton_DropDown.Name = "checkedButton_DropDown";
            this.checkedButton_DropDown.Size = new System.Drawing.Size(18, 18);
            this.checkedButton_DropDown.TabIndex = 4;
            this.checkedButton_DropDown.TabStop = false;
            this.checkedButton_DropDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DropDown.UnCheckText = null;
            this.checkedButton_DropDown.UnEnablePic = null;
            this.checkedButton_DropDown.Visible = false;
            this.checkedButton_DropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseDown);
            this.checkedButton_DropDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseUp);
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 4;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(2, 81);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.Size = new System.Drawing.Size(71, 17);
            this.myTextBox_Attack.TabIndex = 7;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 2;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(157, 46);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(101, 17);
            this.myTextBox_Ratio.TabIndex = 6;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Threshold
            // 
            this.myTextBox_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Threshold.ControlID = ((ushort)(0));
            this.myTextBox_Threshold.CurrentValue = null;
            this.myTextBox_Threshold.DecimalOffset = 2;
            this.myTextBox_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Threshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Threshold.IsExternalPaint = false;
            this.myTextBox_Threshold.IsNumberText = true;
            this.myTextBox_Threshold.IsSetp = false;
            this.myTextBox_Threshold.LinkControlID = ((ushort)(0));
            this.myTextBox_Threshold.Location = new System.Drawing.Point(2, 46);
            this.myTextBox_Threshold.MaxLength = 0;
            this.myTextBox_Threshold.MyText = "";
            this.myTextBox_Threshold.Name = "myTextBox_Threshold";
            this.myTextBox_Threshold.ReadOnly = false;
            this.myTextBox_Threshold.SelectionLength = 0;
            this.myTextBox_Threshold.SelectionStart = 0;
            this.myTextBox_Threshold.Size = new System.Drawing.Size(71, 17);
            this.myTextBox_Threshold.TabIndex = 5;
            this.myTextBox_Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DEQFilterSimpleControl
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.label_Mode);
            this.Controls.Add(this.comboFormBox_Mode);
            this.Controls.Add(this.label_BandWidth);
            this.Controls.Add(this.label_Frequency);
            this.Controls.Add(this.label_Release);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.label_Threshold);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_MaxEffect);
            this.Controls.Add(this.label_FilterType);
            this.Controls.Add(this.comboFormBox_Filter);
            this.Controls.Add(this.myTextBox_QValue);
            this.Controls.Add(this.myTextBox_Release);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.myTextBox_MaxEffect);
            this.Controls.Add(this.label_Color);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.checkedButton_DropDown);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_Threshold);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DEQFilterSimpleControl";
            this.Size = new System.Drawing.Size(261, 140);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
