namespace Ixdenex.app.UserControls
{
    partial class SceneEx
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SceneEx));
            this.lbl_scene = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // lbl_scene
            // 
            this.lbl_scene.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene.ForeColor = System.Drawing.Color.Black;
            this.lbl_scene.Location = new System.Drawing.Point(0, 0);
            this.lbl_scene.Name = "lbl_scene";
            this.lbl_scene.Size = new System.Drawing.Size(115, 35);
            this.lbl_scene.TabIndex = 0;
            this.lbl_scene.Text = "场景1";
            this.lbl_scene.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "preset1.png");
            this.imageList1.Images.SetKeyName(1, "preset2.png");
            this.imageList1.Images.SetKeyName(2, "preset3.png");
            // 
            // SceneEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.preset1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lbl_scene);
            this.Name = "SceneEx";
            this.Size = new System.Drawing.Size(115, 36);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_scene;
        private System.Windows.Forms.ImageList imageList1;

    }
}
