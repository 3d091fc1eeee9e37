namespace Ixdenex.app.Forms
{
    partial class AboutForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_pwd1 = new System.Windows.Forms.Label();
            this.lbl_pwd2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_pwd1
            // 
            this.lbl_pwd1.AutoSize = true;
            this.lbl_pwd1.Location = new System.Drawing.Point(67, 63);
            this.lbl_pwd1.Name = "lbl_pwd1";
            this.lbl_pwd1.Size = new System.Drawing.Size(53, 12);
            this.lbl_pwd1.TabIndex = 0;
            this.lbl_pwd1.Text = "锁屏密码";
            // 
            // lbl_pwd2
            // 
            this.lbl_pwd2.AutoSize = true;
            this.lbl_pwd2.Location = new System.Drawing.Point(67, 105);
            this.lbl_pwd2.Name = "lbl_pwd2";
            this.lbl_pwd2.Size = new System.Drawing.Size(53, 12);
            this.lbl_pwd2.TabIndex = 2;
            this.lbl_pwd2.Text = "锁屏密码";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 311);
            this.Controls.Add(this.lbl_pwd2);
            this.Controls.Add(this.lbl_pwd1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Text = "锁屏设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_pwd1;
        private System.Windows.Forms.Label lbl_pwd2;

    }
}
