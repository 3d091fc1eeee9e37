namespace Ixdenex.app.UserControls.Component
{
    partial class MonoFilterSimpleComboControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonoFilterSimpleComboControl));
            this.myTextBox_Freq = new Ixdenex.gui.UserControls.MyTextBox();
            this.label1_Freq = new System.Windows.Forms.Label();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelTrackBar_F = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.radioCheckButton1_ButterWorth = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton2_Bessel = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton3_Linkwitz = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton4 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton5 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton6 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton7 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton8 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton9 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton10 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.radioCheckButton11 = new Ixdenex.gui.UserControls.RadioCheckButton();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.ControlID = 0;
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsDisRealValue = true;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsRestricted = false;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = 0;
            this.myTextBox_Freq.Location = new System.Drawing.Point(113, 107);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyPattern = "[1-9]";
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.ShowInvert = false;
            this.myTextBox_Freq.Size = new System.Drawing.Size(39, 17);
            this.myTextBox_Freq.TabIndex = 0;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1_Freq
            // 
            this.label1_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label1_Freq.ForeColor = System.Drawing.Color.White;
            this.label1_Freq.Location = new System.Drawing.Point(1, 104);
            this.label1_Freq.Name = "label1_Freq";
            this.label1_Freq.Size = new System.Drawing.Size(42, 17);
            this.label1_Freq.TabIndex = 1;
            this.label1_Freq.Text = "频率";
            this.label1_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = 0;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = 0;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(5, 130);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(167, 19);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            this.checkedButton_ByPass.UnEnableText = null;
            // 
            // levelTrackBar_F
            // 
            this.levelTrackBar_F.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_F.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_F.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_F.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_F.ButtonImage")));
            this.levelTrackBar_F.CausesValidation = false;
            this.levelTrackBar_F.ControlID = 0;
            this.levelTrackBar_F.CurrentValidValue = 0;
            this.levelTrackBar_F.CurrentValue = 0;
            this.levelTrackBar_F.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_F.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_F.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_F.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_F.IsButtonRec = false;
            this.levelTrackBar_F.IsExternalPaint = false;
            this.levelTrackBar_F.IsOnButtonLocation = false;
            this.levelTrackBar_F.IsSetp = false;
            this.levelTrackBar_F.IsShowGroupPoint = false;
            this.levelTrackBar_F.LinkControlID = 0;
            this.levelTrackBar_F.Location = new System.Drawing.Point(42, 109);
            this.levelTrackBar_F.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Top;
            this.levelTrackBar_F.MarkWidth = 30;
            this.levelTrackBar_F.MaxValue = 12;
            this.levelTrackBar_F.MinValue = -72;
            this.levelTrackBar_F.MyText = "";
            this.levelTrackBar_F.Name = "levelTrackBar_F";
            this.levelTrackBar_F.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_F.Size = new System.Drawing.Size(67, 12);
            this.levelTrackBar_F.TabIndex = 10;
            this.levelTrackBar_F.ValueDecimalOffset = 1;
            // 
            // radioCheckButton1_ButterWorth
            // 
            this.radioCheckButton1_ButterWorth.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton1_ButterWorth.Checked = false;
            this.radioCheckButton1_ButterWorth.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1_ButterWorth.CheckedBackPic")));
            this.radioCheckButton1_ButterWorth.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton1_ButterWorth.CheckText = null;
            this.radioCheckButton1_ButterWorth.ControlID = 0;
            this.radioCheckButton1_ButterWorth.DesiredValue = null;
            this.radioCheckButton1_ButterWorth.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton1_ButterWorth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton1_ButterWorth.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton1_ButterWorth.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton1_ButterWorth.IsAutoSpiltStretchGB = true;
            this.radioCheckButton1_ButterWorth.IsExternalPaint = false;
            this.radioCheckButton1_ButterWorth.IsSetp = false;
            this.radioCheckButton1_ButterWorth.LinkControlID = 0;
            this.radioCheckButton1_ButterWorth.Location = new System.Drawing.Point(5, 5);
            this.radioCheckButton1_ButterWorth.MyText = "巴特沃斯滤波器";
            this.radioCheckButton1_ButterWorth.Name = "radioCheckButton1_ButterWorth";
            this.radioCheckButton1_ButterWorth.ShowCheckedPic = true;
            this.radioCheckButton1_ButterWorth.ShowMytext = true;
            this.radioCheckButton1_ButterWorth.ShowPic = false;
            this.radioCheckButton1_ButterWorth.ShowRound = false;
            this.radioCheckButton1_ButterWorth.ShowText = true;
            this.radioCheckButton1_ButterWorth.Size = new System.Drawing.Size(167, 20);
            this.radioCheckButton1_ButterWorth.TabIndex = 11;
            this.radioCheckButton1_ButterWorth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton1_ButterWorth.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1_ButterWorth.UnCheckedBackPic")));
            this.radioCheckButton1_ButterWorth.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton1_ButterWorth.UnCheckText = null;
            this.radioCheckButton1_ButterWorth.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton1_ButterWorth.UnEnabledColors = null;
            this.radioCheckButton1_ButterWorth.UnEnablePic = null;
            this.radioCheckButton1_ButterWorth.UnEnableText = null;
            // 
            // radioCheckButton2_Bessel
            // 
            this.radioCheckButton2_Bessel.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton2_Bessel.Checked = false;
            this.radioCheckButton2_Bessel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2_Bessel.CheckedBackPic")));
            this.radioCheckButton2_Bessel.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton2_Bessel.CheckText = null;
            this.radioCheckButton2_Bessel.ControlID = 0;
            this.radioCheckButton2_Bessel.DesiredValue = null;
            this.radioCheckButton2_Bessel.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton2_Bessel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton2_Bessel.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton2_Bessel.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton2_Bessel.IsAutoSpiltStretchGB = true;
            this.radioCheckButton2_Bessel.IsExternalPaint = false;
            this.radioCheckButton2_Bessel.IsSetp = false;
            this.radioCheckButton2_Bessel.LinkControlID = 0;
            this.radioCheckButton2_Bessel.Location = new System.Drawing.Point(5, 30);
            this.radioCheckButton2_Bessel.MyText = "贝塞尔滤波器";
            this.radioCheckButton2_Bessel.Name = "radioCheckButton2_Bessel";
            this.radioCheckButton2_Bessel.ShowCheckedPic = true;
            this.radioCheckButton2_Bessel.ShowMytext = true;
            this.radioCheckButton2_Bessel.ShowPic = false;
            this.radioCheckButton2_Bessel.ShowRound = false;
            this.radioCheckButton2_Bessel.ShowText = true;
            this.radioCheckButton2_Bessel.Size = new System.Drawing.Size(167, 20);
            this.radioCheckButton2_Bessel.TabIndex = 12;
            this.radioCheckButton2_Bessel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton2_Bessel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2_Bessel.UnCheckedBackPic")));
            this.radioCheckButton2_Bessel.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton2_Bessel.UnCheckText = null;
            this.radioCheckButton2_Bessel.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton2_Bessel.UnEnabledColors = null;
            this.radioCheckButton2_Bessel.UnEnablePic = null;
            this.radioCheckButton2_Bessel.UnEnableText = null;
            // 
            // radioCheckButton3_Linkwitz
            // 
            this.radioCheckButton3_Linkwitz.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton3_Linkwitz.Checked = false;
            this.radioCheckButton3_Linkwitz.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3_Linkwitz.CheckedBackPic")));
            this.radioCheckButton3_Linkwitz.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton3_Linkwitz.CheckText = null;
            this.radioCheckButton3_Linkwitz.ControlID = 0;
            this.radioCheckButton3_Linkwitz.DesiredValue = null;
            this.radioCheckButton3_Linkwitz.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton3_Linkwitz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton3_Linkwitz.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton3_Linkwitz.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton3_Linkwitz.IsAutoSpiltStretchGB = true;
            this.radioCheckButton3_Linkwitz.IsExternalPaint = false;
            this.radioCheckButton3_Linkwitz.IsSetp = false;
            this.radioCheckButton3_Linkwitz.LinkControlID = 0;
            this.radioCheckButton3_Linkwitz.Location = new System.Drawing.Point(5, 56);
            this.radioCheckButton3_Linkwitz.MyText = "林奎茨-瑞利滤波器";
            this.radioCheckButton3_Linkwitz.Name = "radioCheckButton3_Linkwitz";
            this.radioCheckButton3_Linkwitz.ShowCheckedPic = true;
            this.radioCheckButton3_Linkwitz.ShowMytext = true;
            this.radioCheckButton3_Linkwitz.ShowPic = false;
            this.radioCheckButton3_Linkwitz.ShowRound = false;
            this.radioCheckButton3_Linkwitz.ShowText = true;
            this.radioCheckButton3_Linkwitz.Size = new System.Drawing.Size(167, 20);
            this.radioCheckButton3_Linkwitz.TabIndex = 13;
            this.radioCheckButton3_Linkwitz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton3_Linkwitz.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3_Linkwitz.UnCheckedBackPic")));
            this.radioCheckButton3_Linkwitz.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton3_Linkwitz.UnCheckText = null;
            this.radioCheckButton3_Linkwitz.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton3_Linkwitz.UnEnabledColors = null;
            this.radioCheckButton3_Linkwitz.UnEnablePic = null;
            this.radioCheckButton3_Linkwitz.UnEnableText = null;
            // 
            // radioCheckButton4
            // 
            this.radioCheckButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton4.Checked = false;
            this.radioCheckButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.CheckedBackPic")));
            this.radioCheckButton4.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton4.CheckText = null;
            this.radioCheckButton4.ControlID = 0;
            this.radioCheckButton4.DesiredValue = null;
            this.radioCheckButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton4.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton4.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton4.IsAutoSpiltStretchGB = true;
            this.radioCheckButton4.IsExternalPaint = false;
            this.radioCheckButton4.IsSetp = false;
            this.radioCheckButton4.LinkControlID = 0;
            this.radioCheckButton4.Location = new System.Drawing.Point(5, 81);
            this.radioCheckButton4.MyText = "6";
            this.radioCheckButton4.Name = "radioCheckButton4";
            this.radioCheckButton4.ShowCheckedPic = true;
            this.radioCheckButton4.ShowMytext = true;
            this.radioCheckButton4.ShowPic = false;
            this.radioCheckButton4.ShowRound = false;
            this.radioCheckButton4.ShowText = true;
            this.radioCheckButton4.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton4.TabIndex = 14;
            this.radioCheckButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.UnCheckedBackPic")));
            this.radioCheckButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton4.UnCheckText = null;
            this.radioCheckButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton4.UnEnabledColors = null;
            this.radioCheckButton4.UnEnablePic = null;
            this.radioCheckButton4.UnEnableText = null;
            // 
            // radioCheckButton5
            // 
            this.radioCheckButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton5.Checked = false;
            this.radioCheckButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.CheckedBackPic")));
            this.radioCheckButton5.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton5.CheckText = null;
            this.radioCheckButton5.ControlID = 0;
            this.radioCheckButton5.DesiredValue = null;
            this.radioCheckButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton5.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton5.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton5.IsAutoSpiltStretchGB = true;
            this.radioCheckButton5.IsExternalPaint = false;
            this.radioCheckButton5.IsSetp = false;
            this.radioCheckButton5.LinkControlID = 0;
            this.radioCheckButton5.Location = new System.Drawing.Point(26, 81);
            this.radioCheckButton5.MyText = "12";
            this.radioCheckButton5.Name = "radioCheckButton5";
            this.radioCheckButton5.ShowCheckedPic = true;
            this.radioCheckButton5.ShowMytext = true;
            this.radioCheckButton5.ShowPic = false;
            this.radioCheckButton5.ShowRound = false;
            this.radioCheckButton5.ShowText = true;
            this.radioCheckButton5.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton5.TabIndex = 15;
            this.radioCheckButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.UnCheckedBackPic")));
            this.radioCheckButton5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton5.UnCheckText = null;
            this.radioCheckButton5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton5.UnEnabledColors = null;
            this.radioCheckButton5.UnEnablePic = null;
            this.radioCheckButton5.UnEnableText = null;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.CheckedBackPic")));
            this.radioCheckButton6.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlID = 0;
            this.radioCheckButton6.DesiredValue = null;
            this.radioCheckButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton6.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGB = true;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlID = 0;
            this.radioCheckButton6.Location = new System.Drawing.Point(47, 81);
            this.radioCheckButton6.MyText = "18";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton6.TabIndex = 16;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.UnCheckedBackPic")));
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnablePic = null;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // radioCheckButton7
            // 
            this.radioCheckButton7.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton7.Checked = false;
            this.radioCheckButton7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton7.CheckedBackPic")));
            this.radioCheckButton7.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton7.CheckText = null;
            this.radioCheckButton7.ControlID = 0;
            this.radioCheckButton7.DesiredValue = null;
            this.radioCheckButton7.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton7.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton7.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton7.IsAutoSpiltStretchGB = true;
            this.radioCheckButton7.IsExternalPaint = false;
            this.radioCheckButton7.IsSetp = false;
            this.radioCheckButton7.LinkControlID = 0;
            this.radioCheckButton7.Location = new System.Drawing.Point(68, 81);
            this.radioCheckButton7.MyText = "24";
            this.radioCheckButton7.Name = "radioCheckButton7";
            this.radioCheckButton7.ShowCheckedPic = true;
            this.radioCheckButton7.ShowMytext = true;
            this.radioCheckButton7.ShowPic = false;
            this.radioCheckButton7.ShowRound = false;
            this.radioCheckButton7.ShowText = true;
            this.radioCheckButton7.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton7.TabIndex = 17;
            this.radioCheckButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton7.UnCheckedBackPic")));
            this.radioCheckButton7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton7.UnCheckText = null;
            this.radioCheckButton7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton7.UnEnabledColors = null;
            this.radioCheckButton7.UnEnablePic = null;
            this.radioCheckButton7.UnEnableText = null;
            // 
            // radioCheckButton8
            // 
            this.radioCheckButton8.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton8.Checked = false;
            this.radioCheckButton8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton8.CheckedBackPic")));
            this.radioCheckButton8.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton8.CheckText = null;
            this.radioCheckButton8.ControlID = 0;
            this.radioCheckButton8.DesiredValue = null;
            this.radioCheckButton8.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton8.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton8.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton8.IsAutoSpiltStretchGB = true;
            this.radioCheckButton8.IsExternalPaint = false;
            this.radioCheckButton8.IsSetp = false;
            this.radioCheckButton8.LinkControlID = 0;
            this.radioCheckButton8.Location = new System.Drawing.Point(89, 81);
            this.radioCheckButton8.MyText = "30";
            this.radioCheckButton8.Name = "radioCheckButton8";
            this.radioCheckButton8.ShowCheckedPic = true;
            this.radioCheckButton8.ShowMytext = true;
            this.radioCheckButton8.ShowPic = false;
            this.radioCheckButton8.ShowRound = false;
            this.radioCheckButton8.ShowText = true;
            this.radioCheckButton8.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton8.TabIndex = 18;
            this.radioCheckButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton8.UnCheckedBackPic")));
            this.radioCheckButton8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton8.UnCheckText = null;
            this.radioCheckButton8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton8.UnEnabledColors = null;
            this.radioCheckButton8.UnEnablePic = null;
            this.radioCheckButton8.UnEnableText = null;
            // 
            // radioCheckButton9
            // 
            this.radioCheckButton9.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton9.Checked = false;
            this.radioCheckButton9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton9.CheckedBackPic")));
            this.radioCheckButton9.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton9.CheckText = null;
            this.radioCheckButton9.ControlID = 0;
            this.radioCheckButton9.DesiredValue = null;
            this.radioCheckButton9.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton9.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton9.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton9.IsAutoSpiltStretchGB = true;
            this.radioCheckButton9.IsExternalPaint = false;
            this.radioCheckButton9.IsSetp = false;
            this.radioCheckButton9.LinkControlID = 0;
            this.radioCheckButton9.Location = new System.Drawing.Point(110, 81);
            this.radioCheckButton9.MyText = "36";
            this.radioCheckButton9.Name = "radioCheckButton9";
            this.radioCheckButton9.ShowCheckedPic = true;
            this.radioCheckButton9.ShowMytext = true;
            this.radioCheckButton9.ShowPic = false;
            this.radioCheckButton9.ShowRound = false;
            this.radioCheckButton9.ShowText = true;
            this.radioCheckButton9.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton9.TabIndex = 19;
            this.radioCheckButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton9.UnCheckedBackPic")));
            this.radioCheckButton9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton9.UnCheckText = null;
            this.radioCheckButton9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton9.UnEnabledColors = null;
            this.radioCheckButton9.UnEnablePic = null;
            this.radioCheckButton9.UnEnableText = null;
            // 
            // radioCheckButton10
            // 
            this.radioCheckButton10.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton10.Checked = false;
            this.radioCheckButton10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton10.CheckedBackPic")));
            this.radioCheckButton10.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton10.CheckText = null;
            this.radioCheckButton10.ControlID = 0;
            this.radioCheckButton10.DesiredValue = null;
            this.radioCheckButton10.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton10.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton10.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton10.IsAutoSpiltStretchGB = true;
            this.radioCheckButton10.IsExternalPaint = false;
            this.radioCheckButton10.IsSetp = false;
            this.radioCheckButton10.LinkControlID = 0;
            this.radioCheckButton10.Location = new System.Drawing.Point(131, 81);
            this.radioCheckButton10.MyText = "42";
            this.radioCheckButton10.Name = "radioCheckButton10";
            this.radioCheckButton10.ShowCheckedPic = true;
            this.radioCheckButton10.ShowMytext = true;
            this.radioCheckButton10.ShowPic = false;
            this.radioCheckButton10.ShowRound = false;
            this.radioCheckButton10.ShowText = true;
            this.radioCheckButton10.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton10.TabIndex = 20;
            this.radioCheckButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton10.UnCheckedBackPic")));
            this.radioCheckButton10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton10.UnCheckText = null;
            this.radioCheckButton10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton10.UnEnabledColors = null;
            this.radioCheckButton10.UnEnablePic = null;
            this.radioCheckButton10.UnEnableText = null;
            // 
            // radioCheckButton11
            // 
            this.radioCheckButton11.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton11.Checked = false;
            this.radioCheckButton11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton11.CheckedBackPic")));
            this.radioCheckButton11.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton11.CheckText = null;
            this.radioCheckButton11.ControlID = 0;
            this.radioCheckButton11.DesiredValue = null;
            this.radioCheckButton11.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.radioCheckButton11.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton11.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton11.IsAutoSpiltStretchGB = true;
            this.radioCheckButton11.IsExternalPaint = false;
            this.radioCheckButton11.IsSetp = false;
            this.radioCheckButton11.LinkControlID = 0;
            this.radioCheckButton11.Location = new System.Drawing.Point(152, 81);
            this.radioCheckButton11.MyText = "48";
            this.radioCheckButton11.Name = "radioCheckButton11";
            this.radioCheckButton11.ShowCheckedPic = true;
            this.radioCheckButton11.ShowMytext = true;
            this.radioCheckButton11.ShowPic = false;
            this.radioCheckButton11.ShowRound = false;
            this.radioCheckButton11.ShowText = true;
            this.radioCheckButton11.Size = new System.Drawing.Size(20, 20);
            this.radioCheckButton11.TabIndex = 21;
            this.radioCheckButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton11.UnCheckedBackPic")));
            this.radioCheckButton11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton11.UnCheckText = null;
            this.radioCheckButton11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton11.UnEnabledColors = null;
            this.radioCheckButton11.UnEnablePic = null;
            this.radioCheckButton11.UnEnableText = null;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(154, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "Hz";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MonoFilterSimpleComboControl
            // 
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioCheckButton11);
            this.Controls.Add(this.radioCheckButton10);
            this.Controls.Add(this.radioCheckButton9);
            this.Controls.Add(this.radioCheckButton8);
            this.Controls.Add(this.radioCheckButton7);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.radioCheckButton5);
            this.Controls.Add(this.radioCheckButton4);
            this.Controls.Add(this.radioCheckButton3_Linkwitz);
            this.Controls.Add(this.radioCheckButton2_Bessel);
            this.Controls.Add(this.radioCheckButton1_ButterWorth);
            this.Controls.Add(this.levelTrackBar_F);
            this.Controls.Add(this.label1_Freq);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MonoFilterSimpleComboControl";
            this.Size = new System.Drawing.Size(180, 153);
            this.ResumeLayout(false);
        }

        #endregion

        public Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1_Freq;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_F;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton1_ButterWorth;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton2_Bessel;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton3_Linkwitz;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton4;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton5;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton6;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton7;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton8;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton9;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton10;
        private Ixdenex.gui.UserControls.RadioCheckButton radioCheckButton11;
        private System.Windows.Forms.Label label2;
    }
}
