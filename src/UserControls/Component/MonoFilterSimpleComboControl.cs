/*
 * Binds one filter parameter object to a small panel with a bypass button, a frequency text box
 * and track bar, three type radio buttons and eight order radio buttons. Assigning MonoFilterParam
 * first calls UnBindParam to detach the old object's handlers and radio bindings, then UpdateParam
 * attaches handlers to the new object, copies its frequency and bypass into the controls and binds
 * both radio groups. A type change turns four order buttons on or off, and the filter's
 * bypass-changing notification is raised again as BypasChanging. Init must run after
 * InitializeComponent because it overwrites designer values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// 简易模式滤波器
    /// </summary>
    public partial class MonoFilterSimpleComboControl : UserControlBase
    {
        /// <summary>
        /// 滤波器参数
        /// </summary>
        private MonoFilter _mfParam;
        #region 属性
        /// <summary>
        /// 直通按钮文本
        /// </summary>
        public string ByPassButtonText
        {
            // Passes straight through to the bypass button, so it only works once
            // InitializeComponent has created that button.
            get { return checkedButton_ByPass.MyText; }
            set { checkedButton_ByPass.MyText = value; }
        }
        /// <summary>
        /// 直通未选择时文本
        /// </summary>
        public string ByPassButtonUnCheckText
        {
            get { return checkedButton_ByPass.UnCheckText; }
            set { checkedButton_ByPass.UnCheckText = value; }
        }
        /// <summary>
        /// 直通被选择时文本
        /// </summary>
        public string ByPassButtonCheckText
        {
            get { return checkedButton_ByPass.CheckText; }
            set { checkedButton_ByPass.CheckText = value; }
        }
        /// <summary>
        /// 当前绑定的滤波器
        /// </summary>
        public MonoFilter MonoFilterParam
        {
            // The setter's order matters: UnBindParam reads the old _mfParam, so it must run
            // before the field is replaced. Null is accepted and leaves the controls unbound,
            // still showing their last values.
            get { return _mfParam; }
            set
            {
                //先解除绑定
                UnBindParam();
                //实例对象
                _mfParam = value;
                //更新一下
                UpdateParam();
            }
        }
        #endregion

        #region 构造
        /// <summary>
        /// 初始化界面
        /// </summary>
        private void Init()
        {
            //1,初始化频段分割点之间的差,为了布局单色球轨迹条的分割点
            int[] disPoints = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            //为单色球轨迹条设置分割点
            levelTrackBar_F.DividedPoints = disPoints;
            //为RadioButton绑定为指定值
            radioCheckButton1_ButterWorth.DesiredValue = 0;
            // A button's DesiredValue is the parameter value it stands for, so the type buttons
            // carry 0 to 2 from top to bottom.
            radioCheckButton2_Bessel.DesiredValue = 1;
            radioCheckButton3_Linkwitz.DesiredValue = 2;
            // Order buttons carry 0 to 7 from left to right, so order value 3 selects the button
            // labeled 24.
            radioCheckButton4.DesiredValue = 0;
            radioCheckButton5.DesiredValue = 1;
            radioCheckButton6.DesiredValue = 2;
            radioCheckButton7.DesiredValue = 3;
            radioCheckButton8.DesiredValue = 4;
            radioCheckButton9.DesiredValue = 5;
            radioCheckButton10.DesiredValue = 6;
            radioCheckButton11.DesiredValue = 7;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public MonoFilterSimpleComboControl()
        {
            //初始化
            InitializeComponent();
            //初始化参数
            Init();
        }
        #endregion

        #region 参数
        /// <summary>
        /// 解除参数中的id绑定
        /// </summary>
        public void UnBindParam()
        {
            // With no filter object bound there is nothing to detach, which is the case on the
            // first assignment.
            if (_mfParam != null)
            {              
                // A freshly created delegate still removes the earlier one, because delegate
                // equality compares target and method.
                _mfParam.AllBypassChanging -= new PropertyChangedEventHandler(AllBypass_PropertyChanging);
                _mfParam.FType.PropertyChanged -= new PropertyChangedEventHandler(Type_PropertyChanging);  

                //解除类型与阶数绑定
                NotifyValueBinding.UnBindingRadio(MonoFilterParam.FType, radioCheckButton1_ButterWorth, radioCheckButton2_Bessel, radioCheckButton3_Linkwitz);
                // This call must list the same buttons as the matching BindingRadio call in
                // UpdateParam.
                NotifyValueBinding.UnBindingRadio(MonoFilterParam.FOrder, radioCheckButton4, radioCheckButton5,
                                                 radioCheckButton6, radioCheckButton7, radioCheckButton8, radioCheckButton9,
                                                 radioCheckButton10, radioCheckButton11);
            }
        }
        /// <summary>
        /// Type改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Type_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // When the type value is 2 (the third type button), the order buttons with
            // DesiredValue 0, 2, 4 and 6 are disabled, leaving 1, 3, 5 and 7. Sender and e are
            // never read, so UpdateParam can call this with null.
            bool isEnabled = _mfParam.FType.Value == 2 ? false : true;
            radioCheckButton4.Enabled = isEnabled;
            radioCheckButton6.Enabled = isEnabled;
            radioCheckButton8.Enabled = isEnabled;
            radioCheckButton10.Enabled = isEnabled;
        }
        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_mfParam != null)
            {               
                // Each call adds one handler of each kind; the setter always unbinds first, so
                // assigning the same object twice does not attach them twice.
                _mfParam.AllBypassChanging += AllBypass_PropertyChanging;
                _mfParam.FType.PropertyChanged += new PropertyChangedEventHandler(Type_PropertyChanging);    

                // Frequency and bypass are copied once here; nothing in this class refreshes these
                // controls later.
                myTextBox_Freq.Value = _mfParam.Freq;                
                levelTrackBar_F.Value = _mfParam.Freq;
                checkedButton_ByPass.Value = _mfParam.ByPass;
                // Runs the type handler once so the order buttons' enabled state matches the
                // current type before any change event fires.
                Type_PropertyChanging(_mfParam.FType, null);
                //绑定类型与阶数
                NotifyValueBinding.BindingRadio(MonoFilterParam.FType, radioCheckButton1_ButterWorth, radioCheckButton2_Bessel, radioCheckButton3_Linkwitz);
                NotifyValueBinding.BindingRadio(MonoFilterParam.FOrder, radioCheckButton4, radioCheckButton5,
                                                 radioCheckButton6, radioCheckButton7, radioCheckButton8, radioCheckButton9,
                                                 radioCheckButton10, radioCheckButton11);
            }
        }
        #endregion 

        #region 事件
        /// <summary>
        /// 所有直通属性值改变事件
        /// </summary>
        public event PropertyChangedEventHandler BypasChanging;

        /// <summary>
        /// 直通按扭改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllBypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            //调用委托
            if (BypasChanging != null)
                BypasChanging(sender, e);
        }
        #endregion
    }
}
