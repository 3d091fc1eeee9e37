namespace Ixdenex.app.UserControls
{
    partial class RidioBtn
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
            this.chkbtn_dante = new Ixdenex.gui.UserControls.CheckedButton();
            this.chkbtn_In = new Ixdenex.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // chkbtn_dante
            // 
            this.chkbtn_dante.BackColor = System.Drawing.Color.Transparent;
            this.chkbtn_dante.Checked = false;
            this.chkbtn_dante.CheckedBackPic = global::Ixdenex.app.Properties.Resources.checkbtn2;
            this.chkbtn_dante.CheckedColor = System.Drawing.Color.Black;
            this.chkbtn_dante.CheckFontColor = System.Drawing.Color.White;
            this.chkbtn_dante.CheckText = null;
            this.chkbtn_dante.ControlID = ((ushort)(0));
            this.chkbtn_dante.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chkbtn_dante.DefalutColor = System.Drawing.Color.Red;
            this.chkbtn_dante.DefalutImg = global::Ixdenex.app.Properties.Resources.uncheckBtn;
            this.chkbtn_dante.DownColor = System.Drawing.Color.Red;
            this.chkbtn_dante.DownImg = global::Ixdenex.app.Properties.Resources.uncheckBtn31;
            this.chkbtn_dante.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.chkbtn_dante.EnterColor = System.Drawing.Color.Transparent;
            this.chkbtn_dante.FocusBorderColor = System.Drawing.Color.Black;
            this.chkbtn_dante.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkbtn_dante.ForeColor = System.Drawing.Color.Black;
            this.chkbtn_dante.ImageLeftRightSpiltWidth = 5;
            this.chkbtn_dante.IsAutoSpiltStretchGB = true;
            this.chkbtn_dante.IsChangeDownColor = false;
            this.chkbtn_dante.IsChangeImage = false;
            this.chkbtn_dante.IsChangeMvColor = true;
            this.chkbtn_dante.IsExternalPaint = false;
            this.chkbtn_dante.IsSetp = false;
            this.chkbtn_dante.IsShowDownArr = false;
            this.chkbtn_dante.LinkControlID = ((ushort)(0));
            this.chkbtn_dante.Location = new System.Drawing.Point(40, 0);
            this.chkbtn_dante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbtn_dante.MyText = "DanteA";
            this.chkbtn_dante.Name = "chkbtn_dante";
            this.chkbtn_dante.ShowCheckedPic = true;
            this.chkbtn_dante.ShowMytext = true;
            this.chkbtn_dante.ShowPic = true;
            this.chkbtn_dante.ShowRound = false;
            this.chkbtn_dante.ShowText = true;
            this.chkbtn_dante.Size = new System.Drawing.Size(40, 20);
            this.chkbtn_dante.StartColor = System.Drawing.Color.Black;
            this.chkbtn_dante.TabIndex = 5;
            this.chkbtn_dante.Text = "checkedButton2";
            this.chkbtn_dante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbtn_dante.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_dante.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_dante.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.uncheckBtn;
            this.chkbtn_dante.UnCheckedColor = System.Drawing.Color.Black;
            this.chkbtn_dante.UnCheckFontColor = System.Drawing.Color.Black;
            this.chkbtn_dante.UnCheckText = null;
            this.chkbtn_dante.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.chkbtn_dante.UnEnabledColors = null;
            this.chkbtn_dante.UnEnablePic = null;
            this.chkbtn_dante.UnEnableText = null;
            // 
            // chkbtn_In
            // 
            this.chkbtn_In.BackColor = System.Drawing.Color.Transparent;
            this.chkbtn_In.Checked = true;
            this.chkbtn_In.CheckedBackPic = global::Ixdenex.app.Properties.Resources.checkbtn;
            this.chkbtn_In.CheckedColor = System.Drawing.Color.Black;
            this.chkbtn_In.CheckFontColor = System.Drawing.Color.White;
            this.chkbtn_In.CheckText = null;
            this.chkbtn_In.ControlID = ((ushort)(0));
            this.chkbtn_In.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chkbtn_In.DefalutColor = System.Drawing.Color.Red;
            this.chkbtn_In.DefalutImg = global::Ixdenex.app.Properties.Resources.uncheckbtn2;
            this.chkbtn_In.DownColor = System.Drawing.Color.Red;
            this.chkbtn_In.DownImg = global::Ixdenex.app.Properties.Resources.uncheckBtn32;
            this.chkbtn_In.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.chkbtn_In.EnterColor = System.Drawing.Color.Transparent;
            this.chkbtn_In.FocusBorderColor = System.Drawing.Color.Black;
            this.chkbtn_In.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkbtn_In.ForeColor = System.Drawing.Color.Black;
            this.chkbtn_In.ImageLeftRightSpiltWidth = 5;
            this.chkbtn_In.IsAutoSpiltStretchGB = true;
            this.chkbtn_In.IsChangeDownColor = false;
            this.chkbtn_In.IsChangeImage = false;
            this.chkbtn_In.IsChangeMvColor = true;
            this.chkbtn_In.IsExternalPaint = false;
            this.chkbtn_In.IsSetp = false;
            this.chkbtn_In.IsShowDownArr = false;
            this.chkbtn_In.LinkControlID = ((ushort)(0));
            this.chkbtn_In.Location = new System.Drawing.Point(0, 0);
            this.chkbtn_In.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkbtn_In.MyText = "输入A";
            this.chkbtn_In.Name = "chkbtn_In";
            this.chkbtn_In.ShowCheckedPic = true;
            this.chkbtn_In.ShowMytext = true;
            this.chkbtn_In.ShowPic = true;
            this.chkbtn_In.ShowRound = false;
            this.chkbtn_In.ShowText = true;
            this.chkbtn_In.Size = new System.Drawing.Size(40, 20);
            this.chkbtn_In.StartColor = System.Drawing.Color.Black;
            this.chkbtn_In.TabIndex = 4;
            this.chkbtn_In.Text = "checkedButton2";
            this.chkbtn_In.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbtn_In.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_In.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chkbtn_In.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.uncheckbtn2;
            this.chkbtn_In.UnCheckedColor = System.Drawing.Color.Black;
            this.chkbtn_In.UnCheckFontColor = System.Drawing.Color.Black;
            this.chkbtn_In.UnCheckText = null;
            this.chkbtn_In.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.chkbtn_In.UnEnabledColors = null;
            this.chkbtn_In.UnEnablePic = null;
            this.chkbtn_In.UnEnableText = null;
            // 
            // RidioBtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkbtn_dante);
            this.Controls.Add(this.chkbtn_In);
            this.Name = "RidioBtn";
            this.Size = new System.Drawing.Size(80, 20);
            this.ResumeLayout(false);
        }

        #endregion

        private gui.UserControls.CheckedButton chkbtn_dante;
        private gui.UserControls.CheckedButton chkbtn_In;

    }
}
