namespace Ixdenex.app.UserControls
{
    partial class InputView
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputView));
            this.lbl_comp = new System.Windows.Forms.Label();
            this.lbl_nameAs = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.pic_dante = new System.Windows.Forms.PictureBox();
            this.chkbtn_select = new Ixdenex.gui.UserControls.CheckedButton();
            this.chkbtn_mute = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelDisplay_Meter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Ixdenex.gui.UserControls.LevelDisplay();
            this.lbl_meter = new System.Windows.Forms.Label();
            this.lbl_GR = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_dante)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_comp
            // 
            this.lbl_comp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_comp.ForeColor = System.Drawing.Color.White;
            this.lbl_comp.Location = new System.Drawing.Point(18, 283);
            this.lbl_comp.Name = "lbl_comp";
            this.lbl_comp.Size = new System.Drawing.Size(72, 28);
            this.lbl_comp.TabIndex = 6;
            this.lbl_comp.Text = "COMP";
            this.lbl_comp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_nameAs
            // 
            this.lbl_nameAs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nameAs.ForeColor = System.Drawing.Color.White;
            this.lbl_nameAs.Location = new System.Drawing.Point(10, 67);
            this.lbl_nameAs.Name = "lbl_nameAs";
            this.lbl_nameAs.Size = new System.Drawing.Size(75, 35);
            this.lbl_nameAs.TabIndex = 1;
            this.lbl_nameAs.Text = "InA";
            this.lbl_nameAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_name
            // 
            this.lbl_name.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(2, 2);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(45, 20);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "A";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_name.Visible = false;
            // 
            // pic_dante
            // 
            this.pic_dante.BackgroundImage = global::Ixdenex.app.Properties.Resources.Dantelogo;
            this.pic_dante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_dante.Location = new System.Drawing.Point(16, 6);
            this.pic_dante.Name = "pic_dante";
            this.pic_dante.Size = new System.Drawing.Size(64, 18);
            this.pic_dante.TabIndex = 7;
            this.pic_dante.TabStop = false;
            this.pic_dante.Visible = false;
            // 
            // chkbtn_select
            // 
            this.chkbtn_select.BackColor = System.Drawing.Color.Transparent;
            this.chkbtn_select.Checked = false;
            this.chkbtn_select.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback2;
            this.chkbtn_select.CheckedColor = System.Drawing.Color.Black;
            this.chkbtn_select.CheckFontColor = System.Drawing.Color.White;
            this.chkbtn_select.CheckText = null;
            this.chkbtn_select.ControlID = ((ushort)(0));
            this.chkbtn_select.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chkbtn_select.DefalutColor = System.Drawing.Color.Red;
            this.chkbtn_select.DefalutImg = global::Ixdenex.app.Properties.Resources.btnback;
            this.chkbtn_select.DownColor = System.Drawing.Color.Red;
            this.chkbtn_select.DownImg = ((System.Drawing.Image)(resources.GetObject("chkbtn_select.DownImg")));
            this.chkbtn_select.EndColor = System.Drawing.Color.SpringGreen;
            this.chkbtn_select.EnterColor = System.Drawing.Color.Transparent;
            this.chkbtn_select.FocusBorderColor = System.Drawing.Color.Black;
            this.chkbtn_select.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkbtn_select.ForeColor = System.Drawing.Color.Black;
            this.chkbtn_select.ImageLeftRightSpiltWidth = 5;
            this.chkbtn_select.IsAutoSpiltStretchGB = true;
            this.chkbtn_select.IsChangeDownColor = false;
            this.chkbtn_select.IsChangeImage = false;
            this.chkbtn_select.IsChangeMvColor = true;
            this.chkbtn_select.IsExternalPaint = false;
            this.chkbtn_select.IsSetp = false;
            this.chkbtn_select.IsShowDownArr = false;
            this.chkbtn_select.LinkControlID = ((ushort)(0));
            this.chkbtn_select.Location = new System.Drawing.Point(10, 235);
            this.chkbtn_select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbtn_select.MyText = "SELECT";
            this.chkbtn_select.Name = "chkbtn_select";
            this.chkbtn_select.ShowCheckedPic = true;
            this.chkbtn_select.ShowMytext = true;
            this.chkbtn_select.ShowPic = true;
            this.chkbtn_select.ShowRound = false;
            this.chkbtn_select.ShowText = true;
            this.chkbtn_select.Size = new System.Drawing.Size(76, 30);
            this.chkbtn_select.StartColor = System.Drawing.Color.Black;
            this.chkbtn_select.TabIndex = 3;
            this.chkbtn_select.Text = "checkedButton2";
            this.chkbtn_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbtn_select.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_select.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_select.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.chkbtn_select.UnCheckedColor = System.Drawing.Color.Black;
            this.chkbtn_select.UnCheckFontColor = System.Drawing.Color.Black;
            this.chkbtn_select.UnCheckText = null;
            this.chkbtn_select.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.chkbtn_select.UnEnabledColors = null;
            this.chkbtn_select.UnEnablePic = null;
            this.chkbtn_select.UnEnableText = null;
            this.chkbtn_select.Visible = false;
            // 
            // chkbtn_mute
            // 
            this.chkbtn_mute.BackColor = System.Drawing.Color.Transparent;
            this.chkbtn_mute.Checked = false;
            this.chkbtn_mute.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback2;
            this.chkbtn_mute.CheckedColor = System.Drawing.Color.Black;
            this.chkbtn_mute.CheckFontColor = System.Drawing.Color.White;
            this.chkbtn_mute.CheckText = null;
            this.chkbtn_mute.ControlID = ((ushort)(0));
            this.chkbtn_mute.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chkbtn_mute.DefalutColor = System.Drawing.Color.Red;
            this.chkbtn_mute.DefalutImg = global::Ixdenex.app.Properties.Resources.btnback;
            this.chkbtn_mute.DownColor = System.Drawing.Color.Red;
            this.chkbtn_mute.DownImg = ((System.Drawing.Image)(resources.GetObject("chkbtn_mute.DownImg")));
            this.chkbtn_mute.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.chkbtn_mute.EnterColor = System.Drawing.Color.Transparent;
            this.chkbtn_mute.FocusBorderColor = System.Drawing.Color.Black;
            this.chkbtn_mute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkbtn_mute.ForeColor = System.Drawing.Color.Black;
            this.chkbtn_mute.ImageLeftRightSpiltWidth = 5;
            this.chkbtn_mute.IsAutoSpiltStretchGB = true;
            this.chkbtn_mute.IsChangeDownColor = false;
            this.chkbtn_mute.IsChangeImage = false;
            this.chkbtn_mute.IsChangeMvColor = true;
            this.chkbtn_mute.IsExternalPaint = false;
            this.chkbtn_mute.IsSetp = false;
            this.chkbtn_mute.IsShowDownArr = false;
            this.chkbtn_mute.LinkControlID = ((ushort)(0));
            this.chkbtn_mute.Location = new System.Drawing.Point(10, 30);
            this.chkbtn_mute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbtn_mute.MyText = "MUTE";
            this.chkbtn_mute.Name = "chkbtn_mute";
            this.chkbtn_mute.ShowCheckedPic = true;
            this.chkbtn_mute.ShowMytext = true;
            this.chkbtn_mute.ShowPic = true;
            this.chkbtn_mute.ShowRound = false;
            this.chkbtn_mute.ShowText = true;
            this.chkbtn_mute.Size = new System.Drawing.Size(76, 30);
            this.chkbtn_mute.StartColor = System.Drawing.Color.Black;
            this.chkbtn_mute.TabIndex = 2;
            this.chkbtn_mute.Text = "checkedButton1";
            this.chkbtn_mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbtn_mute.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_mute.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_mute.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.chkbtn_mute.UnCheckedColor = System.Drawing.Color.Black;
            this.chkbtn_mute.UnCheckFontColor = System.Drawing.Color.Black;
            this.chkbtn_mute.UnCheckText = null;
            this.chkbtn_mute.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.chkbtn_mute.UnEnabledColors = null;
            this.chkbtn_mute.UnEnablePic = null;
            this.chkbtn_mute.UnEnableText = null;
            // 
            // levelDisplay_Meter
            // 
            this.levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Meter.ControlID = ((ushort)(0));
            this.levelDisplay_Meter.CurrentValue = -48F;
            this.levelDisplay_Meter.DividedPoints = new float[] {
        -7200F,
        0F};
            this.levelDisplay_Meter.DownToUpImage = global::Ixdenex.app.Properties.Resources.volume2;
            this.levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Meter.IsExternalPaint = false;
            this.levelDisplay_Meter.IsLimitMeterValue = false;
            this.levelDisplay_Meter.IsSetp = false;
            this.levelDisplay_Meter.IsUpToDown = false;
            this.levelDisplay_Meter.LinkControlID = ((ushort)(0));
            this.levelDisplay_Meter.Location = new System.Drawing.Point(18, 131);
            this.levelDisplay_Meter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_Meter.MarkWidth = 30;
            this.levelDisplay_Meter.MaxValue = 0F;
            this.levelDisplay_Meter.MeterBackImage = global::Ixdenex.app.Properties.Resources.volume1;
            this.levelDisplay_Meter.MinMeterValue = 0F;
            this.levelDisplay_Meter.MinValue = -7200F;
            this.levelDisplay_Meter.MyText = "";
            this.levelDisplay_Meter.Name = "levelDisplay_Meter";
            this.levelDisplay_Meter.Size = new System.Drawing.Size(15, 151);
            this.levelDisplay_Meter.TabIndex = 8;
            this.levelDisplay_Meter.Text = "levelDisplay1";
            this.levelDisplay_Meter.UpToDownImage = global::Ixdenex.app.Properties.Resources.volume1;
            this.levelDisplay_Meter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -30F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Ixdenex.app.Properties.Resources.volume1;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(60, 131);
            this.levelDisplay_GR.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 30;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = global::Ixdenex.app.Properties.Resources.volume1;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -3000F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(15, 151);
            this.levelDisplay_GR.TabIndex = 323;
            this.levelDisplay_GR.Text = "levelDisplay1";
            this.levelDisplay_GR.UpToDownImage = global::Ixdenex.app.Properties.Resources.volume3;
            this.levelDisplay_GR.ValueDecimalOffset = 0;
            // 
            // lbl_meter
            // 
            this.lbl_meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_meter.ForeColor = System.Drawing.Color.White;
            this.lbl_meter.Location = new System.Drawing.Point(-6, 100);
            this.lbl_meter.Name = "lbl_meter";
            this.lbl_meter.Size = new System.Drawing.Size(60, 28);
            this.lbl_meter.TabIndex = 324;
            this.lbl_meter.Text = "-72";
            this.lbl_meter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_GR
            // 
            this.lbl_GR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_GR.ForeColor = System.Drawing.Color.White;
            this.lbl_GR.Location = new System.Drawing.Point(38, 100);
            this.lbl_GR.Name = "lbl_GR";
            this.lbl_GR.Size = new System.Drawing.Size(60, 28);
            this.lbl_GR.TabIndex = 325;
            this.lbl_GR.Text = "0";
            this.lbl_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.viewbkg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lbl_GR);
            this.Controls.Add(this.lbl_meter);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.levelDisplay_Meter);
            this.Controls.Add(this.pic_dante);
            this.Controls.Add(this.lbl_comp);
            this.Controls.Add(this.chkbtn_select);
            this.Controls.Add(this.chkbtn_mute);
            this.Controls.Add(this.lbl_nameAs);
            this.Controls.Add(this.lbl_name);
            this.Name = "InputView";
            this.Size = new System.Drawing.Size(96, 310);
            ((System.ComponentModel.ISupportInitialize)(this.pic_dante)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_nameAs;
        private Ixdenex.gui.UserControls.CheckedButton chkbtn_mute;
        private Ixdenex.gui.UserControls.CheckedButton chkbtn_select;
        private System.Windows.Forms.Label lbl_comp;
        private System.Windows.Forms.PictureBox pic_dante;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_Meter;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_GR;
        private System.Windows.Forms.Label lbl_meter;
        private System.Windows.Forms.Label lbl_GR;
    }
}
