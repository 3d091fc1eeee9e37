namespace Ixdenex.app.UserControls
{
    partial class GainView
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GainView));
            myTextBox_Gain = new System.Windows.Forms.TextBox();
            lbl_db = new System.Windows.Forms.Label();
            lbl_chn = new System.Windows.Forms.Label();
            chkbtn_Enable = new Ixdenex.gui.UserControls.CheckedButton();
            levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            chk_mute = new Ixdenex.gui.UserControls.CheckedButton();
            pic_del = new System.Windows.Forms.PictureBox();
            pic_Add = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pic_del).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Add).BeginInit();
            SuspendLayout();
            // 
            // myTextBox_Gain
            // 
            myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myTextBox_Gain.Location = new System.Drawing.Point(0, 234);
            myTextBox_Gain.MaxLength = 5;
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.Size = new System.Drawing.Size(38, 23);
            myTextBox_Gain.TabIndex = 218;
            myTextBox_Gain.Text = "-72.0";
            myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_db
            // 
            lbl_db.BackColor = System.Drawing.Color.Transparent;
            lbl_db.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_db.ForeColor = System.Drawing.Color.White;
            lbl_db.Location = new System.Drawing.Point(37, 234);
            lbl_db.Name = "lbl_db";
            lbl_db.Size = new System.Drawing.Size(24, 23);
            lbl_db.TabIndex = 217;
            lbl_db.Text = "dB";
            lbl_db.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_chn
            // 
            lbl_chn.BackColor = System.Drawing.Color.Transparent;
            lbl_chn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lbl_chn.ForeColor = System.Drawing.Color.White;
            lbl_chn.Location = new System.Drawing.Point(0, 0);
            lbl_chn.Name = "lbl_chn";
            lbl_chn.Size = new System.Drawing.Size(60, 25);
            lbl_chn.TabIndex = 216;
            lbl_chn.Text = "1";
            lbl_chn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkbtn_Enable
            // 
            chkbtn_Enable.BackColor = System.Drawing.Color.Transparent;
            chkbtn_Enable.Checked = false;
            chkbtn_Enable.CheckedBackPic = Ixdenex.app.Properties.Resources.mute;
            chkbtn_Enable.CheckedColor = System.Drawing.Color.Black;
            chkbtn_Enable.CheckFontColor = System.Drawing.Color.White;
            chkbtn_Enable.CheckText = null;
            chkbtn_Enable.ControlID = 0;
            chkbtn_Enable.DefalutBackColor = System.Drawing.Color.Transparent;
            chkbtn_Enable.DefalutColor = System.Drawing.Color.Red;
            chkbtn_Enable.DefalutImg = (System.Drawing.Image)resources.GetObject("chkbtn_Enable.DefalutImg");
            chkbtn_Enable.DownColor = System.Drawing.Color.Red;
            chkbtn_Enable.DownImg = (System.Drawing.Image)resources.GetObject("chkbtn_Enable.DownImg");
            chkbtn_Enable.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            chkbtn_Enable.EnterColor = System.Drawing.Color.Transparent;
            chkbtn_Enable.FocusBorderColor = System.Drawing.Color.Black;
            chkbtn_Enable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            chkbtn_Enable.ForeColor = System.Drawing.Color.Black;
            chkbtn_Enable.ImageLeftRightSpiltWidth = 5;
            chkbtn_Enable.IsAutoSpiltStretchGB = true;
            chkbtn_Enable.IsChangeDownColor = false;
            chkbtn_Enable.IsChangeImage = false;
            chkbtn_Enable.IsChangeMvColor = true;
            chkbtn_Enable.IsExternalPaint = false;
            chkbtn_Enable.IsSetp = false;
            chkbtn_Enable.IsShowDownArr = false;
            chkbtn_Enable.LinkControlID = 0;
            chkbtn_Enable.Location = new System.Drawing.Point(0, 257);
            chkbtn_Enable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkbtn_Enable.MyText = "Enable";
            chkbtn_Enable.Name = "chkbtn_Enable";
            chkbtn_Enable.ShowCheckedPic = true;
            chkbtn_Enable.ShowMytext = true;
            chkbtn_Enable.ShowPic = true;
            chkbtn_Enable.ShowRound = false;
            chkbtn_Enable.ShowText = true;
            chkbtn_Enable.Size = new System.Drawing.Size(57, 25);
            chkbtn_Enable.StartColor = System.Drawing.Color.Black;
            chkbtn_Enable.TabIndex = 223;
            chkbtn_Enable.Text = "checkedButton1";
            chkbtn_Enable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkbtn_Enable.TextHAlign = System.Drawing.StringAlignment.Center;
            chkbtn_Enable.TextVAlign = System.Drawing.StringAlignment.Center;
            chkbtn_Enable.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("chkbtn_Enable.UnCheckedBackPic");
            chkbtn_Enable.UnCheckedColor = System.Drawing.Color.Black;
            chkbtn_Enable.UnCheckFontColor = System.Drawing.Color.Black;
            chkbtn_Enable.UnCheckText = null;
            chkbtn_Enable.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            chkbtn_Enable.UnEnabledColors = null;
            chkbtn_Enable.UnEnablePic = null;
            chkbtn_Enable.UnEnableText = null;
            chkbtn_Enable.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            levelTrackBar_Gain.ButtonImage = (System.Drawing.Image)resources.GetObject("levelTrackBar_Gain.ButtonImage");
            levelTrackBar_Gain.CausesValidation = false;
            levelTrackBar_Gain.ControlID = 0;
            levelTrackBar_Gain.CurrentValidValue = 0;
            levelTrackBar_Gain.CurrentValue = 0;
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, 0 };
            levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            levelTrackBar_Gain.IsButtonRec = false;
            levelTrackBar_Gain.IsExternalPaint = false;
            levelTrackBar_Gain.IsOnButtonLocation = false;
            levelTrackBar_Gain.IsSetp = false;
            levelTrackBar_Gain.IsShowGroupPoint = false;
            levelTrackBar_Gain.LinkControlID = 0;
            levelTrackBar_Gain.Location = new System.Drawing.Point(15, 51);
            levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            levelTrackBar_Gain.MarkWidth = 30;
            levelTrackBar_Gain.MaxValue = 0;
            levelTrackBar_Gain.MinValue = -7200;
            levelTrackBar_Gain.MyText = "";
            levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            levelTrackBar_Gain.Size = new System.Drawing.Size(20, 150);
            levelTrackBar_Gain.TabIndex = 222;
            levelTrackBar_Gain.Text = "levelTrackBar8";
            levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // chk_mute
            // 
            chk_mute.BackColor = System.Drawing.Color.Transparent;
            chk_mute.Checked = false;
            chk_mute.CheckedBackPic = Ixdenex.app.Properties.Resources.btnback2;
            chk_mute.CheckedColor = System.Drawing.Color.Black;
            chk_mute.CheckFontColor = System.Drawing.Color.White;
            chk_mute.CheckText = null;
            chk_mute.ControlID = 0;
            chk_mute.DefalutBackColor = System.Drawing.Color.Transparent;
            chk_mute.DefalutColor = System.Drawing.Color.Red;
            chk_mute.DefalutImg = (System.Drawing.Image)resources.GetObject("chk_mute.DefalutImg");
            chk_mute.DownColor = System.Drawing.Color.Red;
            chk_mute.DownImg = (System.Drawing.Image)resources.GetObject("chk_mute.DownImg");
            chk_mute.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            chk_mute.EnterColor = System.Drawing.Color.Transparent;
            chk_mute.FocusBorderColor = System.Drawing.Color.Black;
            chk_mute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            chk_mute.ForeColor = System.Drawing.Color.Black;
            chk_mute.ImageLeftRightSpiltWidth = 5;
            chk_mute.IsAutoSpiltStretchGB = true;
            chk_mute.IsChangeDownColor = false;
            chk_mute.IsChangeImage = false;
            chk_mute.IsChangeMvColor = true;
            chk_mute.IsExternalPaint = false;
            chk_mute.IsSetp = false;
            chk_mute.IsShowDownArr = false;
            chk_mute.LinkControlID = 0;
            chk_mute.Location = new System.Drawing.Point(0, 257);
            chk_mute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chk_mute.MyText = "Mute";
            chk_mute.Name = "chk_mute";
            chk_mute.ShowCheckedPic = true;
            chk_mute.ShowMytext = true;
            chk_mute.ShowPic = true;
            chk_mute.ShowRound = false;
            chk_mute.ShowText = true;
            chk_mute.Size = new System.Drawing.Size(57, 25);
            chk_mute.StartColor = System.Drawing.Color.Black;
            chk_mute.TabIndex = 221;
            chk_mute.Text = "checkedButton1";
            chk_mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chk_mute.TextHAlign = System.Drawing.StringAlignment.Center;
            chk_mute.TextVAlign = System.Drawing.StringAlignment.Center;
            chk_mute.UnCheckedBackPic = Ixdenex.app.Properties.Resources.mute2;
            chk_mute.UnCheckedColor = System.Drawing.Color.Black;
            chk_mute.UnCheckFontColor = System.Drawing.Color.Black;
            chk_mute.UnCheckText = null;
            chk_mute.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            chk_mute.UnEnabledColors = null;
            chk_mute.UnEnablePic = null;
            chk_mute.UnEnableText = null;
            // 
            // pic_del
            // 
            pic_del.BackgroundImage = Ixdenex.app.Properties.Resources.downdel1;
            pic_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_del.Location = new System.Drawing.Point(13, 205);
            pic_del.Name = "pic_del";
            pic_del.Size = new System.Drawing.Size(23, 23);
            pic_del.TabIndex = 220;
            pic_del.TabStop = false;
            // 
            // pic_Add
            // 
            pic_Add.BackgroundImage = Ixdenex.app.Properties.Resources.upadd1;
            pic_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_Add.Location = new System.Drawing.Point(13, 25);
            pic_Add.Name = "pic_Add";
            pic_Add.Size = new System.Drawing.Size(23, 23);
            pic_Add.TabIndex = 219;
            pic_Add.TabStop = false;
            // 
            // GainView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(chkbtn_Enable);
            Controls.Add(levelTrackBar_Gain);
            Controls.Add(chk_mute);
            Controls.Add(pic_del);
            Controls.Add(pic_Add);
            Controls.Add(myTextBox_Gain);
            Controls.Add(lbl_db);
            Controls.Add(lbl_chn);
            Name = "GainView";
            Size = new System.Drawing.Size(60, 285);
            ((System.ComponentModel.ISupportInitialize)pic_del).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Add).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private System.Windows.Forms.TextBox myTextBox_Gain;
        private System.Windows.Forms.Label lbl_db;
        private System.Windows.Forms.Label lbl_chn;
        private gui.UserControls.CheckedButton chkbtn_Enable;
        private gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private gui.UserControls.CheckedButton chk_mute;
        private System.Windows.Forms.PictureBox pic_del;
        private System.Windows.Forms.PictureBox pic_Add;
        #endregion
    }
}
