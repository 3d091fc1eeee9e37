/*
 * Shows one channel's input gain through a vertical slider and a numeric box, and shows an on/off
 * button for the mix matrix. The constructor builds the child controls, widens the slider's scale
 * points, runs Init and applies the current language. UpdateParam then binds all three controls to
 * live device values, resets the button labels and redraws.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.NetData;
using System.Globalization;
using System.Resources;
using Ixdenex.gui.UserControls;
using System.Drawing;

namespace Ixdenex.app.UserControls.Component
{
    public class AncInputGainControl : BaseView
    {
        #region 构造函数
        public AncInputGainControl( )
        {
            InitializeComponent();
            // This runs after InitializeComponent, so this ten-point list replaces the designer's
            // two-point list {-72, 12}. Each point is one hundred times a value in the slider's
            // -72 to 12 range; for example, -7200 matches -72.
            levelTrackBar_InputGain.DividedPoints = new int[] { -7200, -4800, -3600, -2400, -1200, -400, 0, 400, 800, 1200 };
            this.Init();
            this.ChangeLanguage(g_rs_man, g_cul);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 更新控件状态参数
        /// </summary>
        public void UpdateParam(NotifyValue<bool> mixMatrix, NotifyValue<Int16> inputGain)
        {
            // The slider and the text box are given the same NotifyValue, so both show the one
            // device value.
            levelTrackBar_InputGain.Value = inputGain;
            myTextBox_InputGain.Value = inputGain;
            checkedButton_MixMatrix.Value = mixMatrix;
            checkedButton_MixMatrix.CheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_Checked", g_cul);
            checkedButton_MixMatrix.UnCheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);
            // The disabled state reuses the off text, so a disabled button reads the same as off.
            checkedButton_MixMatrix.UnEnableText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);
            Refresh();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage(ResourceManager g_rs_man, CultureInfo g_cul)
        {
            checkedButton_MixMatrix.CheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_Checked", g_cul);
            checkedButton_MixMatrix.UnCheckText = g_rs_man.GetString("RouterMixerControl_MixMatrix_UnChecked", g_cul);
            // These parameters hide the base fields of the same names, so the labels use the
            // resources and culture passed in here.
            base.ChangeLanguage(g_rs_man, g_cul);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.BackColor = System.Drawing.Color.Transparent;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposing is true and the container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.myTextBox_InputGain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelTrackBar_InputGain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.checkedButton_MixMatrix = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // myTextBox_InputGain
            // 
            this.myTextBox_InputGain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_InputGain.ControlID = ((ushort)(0));
            this.myTextBox_InputGain.CurrentValue = null;
            this.myTextBox_InputGain.DecimalOffset = 1;
            this.myTextBox_InputGain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_InputGain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_InputGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InputGain.IsDisRealValue = true;
            this.myTextBox_InputGain.IsExternalPaint = false;
            this.myTextBox_InputGain.IsNumberText = true;
            this.myTextBox_InputGain.IsRestricted = false;
            this.myTextBox_InputGain.IsSetp = false;
            this.myTextBox_InputGain.LinkControlID = ((ushort)(0));
            this.myTextBox_InputGain.Location = new System.Drawing.Point(2, 173);
            this.myTextBox_InputGain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.myTextBox_InputGain.MaxLength = 0;
            this.myTextBox_InputGain.MyPattern = "[1-9]";
            this.myTextBox_InputGain.MyText = "";
            this.myTextBox_InputGain.Name = "myTextBox_InputGain";
            this.myTextBox_InputGain.ReadOnly = false;
            this.myTextBox_InputGain.SelectionLength = 0;
            this.myTextBox_InputGain.SelectionStart = 0;
            this.myTextBox_InputGain.ShowInvert = false;
            this.myTextBox_InputGain.Size = new System.Drawing.Size(35, 17);
            this.myTextBox_InputGain.TabIndex = 2;
            this.myTextBox_InputGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_InputGain
            // 
            this.levelTrackBar_InputGain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_InputGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_InputGain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_InputGain.CausesValidation = false;
            this.levelTrackBar_InputGain.ControlID = ((ushort)(0));
            this.levelTrackBar_InputGain.CurrentValidValue = 0;
            this.levelTrackBar_InputGain.CurrentValue = 0;
            this.levelTrackBar_InputGain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_InputGain.FocusBorderColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_InputGain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.IsButtonRec = false;
            this.levelTrackBar_InputGain.IsExternalPaint = false;
            this.levelTrackBar_InputGain.IsOnButtonLocation = false;
            this.levelTrackBar_InputGain.IsSetp = false;
            this.levelTrackBar_InputGain.IsShowGroupPoint = false;
            this.levelTrackBar_InputGain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_InputGain.Location = new System.Drawing.Point(1, 26);
            this.levelTrackBar_InputGain.Margin = new System.Windows.Forms.Padding(0);
            this.levelTrackBar_InputGain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_InputGain.MarkWidth = 16;
            this.levelTrackBar_InputGain.MaxValue = 12;
            this.levelTrackBar_InputGain.MinValue = -72;
            this.levelTrackBar_InputGain.MyText = "";
            this.levelTrackBar_InputGain.Name = "levelTrackBar_InputGain";
            this.levelTrackBar_InputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_InputGain.Size = new System.Drawing.Size(35, 143);
            this.levelTrackBar_InputGain.TabIndex = 1;
            this.levelTrackBar_InputGain.ValueDecimalOffset = 1;
            // 
            // checkedButton_MixMatrix
            // 
            this.checkedButton_MixMatrix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_MixMatrix.Checked = false;
            this.checkedButton_MixMatrix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_MixMatrix.CheckText = "On";
            this.checkedButton_MixMatrix.ControlID = ((ushort)(0));
            this.checkedButton_MixMatrix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_MixMatrix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_MixMatrix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_MixMatrix.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_MixMatrix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_MixMatrix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_MixMatrix.IsAutoSpiltStretchGB = true;
            this.checkedButton_MixMatrix.IsChangeMvColor = false;
            this.checkedButton_MixMatrix.IsExternalPaint = false;
            this.checkedButton_MixMatrix.IsSetp = false;
            this.checkedButton_MixMatrix.LinkControlID = ((ushort)(0));
            this.checkedButton_MixMatrix.Location = new System.Drawing.Point(2, 0);
            this.checkedButton_MixMatrix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkedButton_MixMatrix.MyText = "";
            this.checkedButton_MixMatrix.Name = "checkedButton_MixMatrix";
            this.checkedButton_MixMatrix.ShowCheckedPic = false;
            this.checkedButton_MixMatrix.ShowMytext = false;
            this.checkedButton_MixMatrix.ShowPic = false;
            this.checkedButton_MixMatrix.ShowRound = false;
            this.checkedButton_MixMatrix.ShowText = true;
            this.checkedButton_MixMatrix.Size = new System.Drawing.Size(35, 20);
            this.checkedButton_MixMatrix.TabIndex = 0;
            this.checkedButton_MixMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_MixMatrix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_MixMatrix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_MixMatrix.UnCheckText = "OFF";
            this.checkedButton_MixMatrix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_MixMatrix.UnEnabledColors = null;
            this.checkedButton_MixMatrix.UnEnableText = null;
            // 
            // AncInputGainControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myTextBox_InputGain);
            this.Controls.Add(this.levelTrackBar_InputGain);
            this.Controls.Add(this.checkedButton_MixMatrix);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AncInputGainControl";
            this.Size = new System.Drawing.Size(40, 190);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary> 

        /// 必需的设计器变量。

        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckedButton checkedButton_MixMatrix;
        private LevelTrackBar levelTrackBar_InputGain;
        private System.Windows.Forms.ToolTip toolTip;
        private MyTextBox myTextBox_InputGain;
        #endregion
        
    }
}
