namespace Ixdenex.app.UserControls
{
    partial class SceneView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SceneView));
            this.chk_reset = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_saveAs = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_IP = new Ixdenex.gui.UserControls.CheckedButton();
            this.loadBtn = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_loadAs = new Ixdenex.gui.UserControls.CheckedButton();
            this.btn_editpwd = new Ixdenex.gui.UserControls.CheckedButton();
            this.myLabel_stime = new System.Windows.Forms.Label();
            this.lbl_preset = new System.Windows.Forms.Label();
            this.saveBtn = new Ixdenex.gui.UserControls.CheckedButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.sceneEx1 = new SceneEx();
            this.sceneEx2 = new SceneEx();
            this.sceneEx3 = new SceneEx();
            this.sceneEx4 = new SceneEx();
            this.sceneEx5 = new SceneEx();
            this.sceneEx6 = new SceneEx();
            this.sceneEx7 = new SceneEx();
            this.sceneEx8 = new SceneEx();
            this.chk_deviceMsg = new Ixdenex.gui.UserControls.CheckedButton();
            this.rbtn_close = new System.Windows.Forms.RadioButton();
            this.rbtn_one = new System.Windows.Forms.RadioButton();
            this.rbtn_five = new System.Windows.Forms.RadioButton();
            this.rbtn_ten = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // chk_reset
            // 
            this.chk_reset.BackColor = System.Drawing.Color.Transparent;
            this.chk_reset.Checked = false;
            this.chk_reset.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback5;
            this.chk_reset.CheckedColor = System.Drawing.Color.Black;
            this.chk_reset.CheckFontColor = System.Drawing.Color.White;
            this.chk_reset.CheckText = null;
            this.chk_reset.ControlID = 0;
            this.chk_reset.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chk_reset.DefalutColor = System.Drawing.Color.Red;
            this.chk_reset.DefalutImg = global::Ixdenex.app.Properties.Resources.btnback;
            this.chk_reset.DownColor = System.Drawing.Color.Red;
            this.chk_reset.DownImg = global::Ixdenex.app.Properties.Resources.btnback3;
            this.chk_reset.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.chk_reset.EnterColor = System.Drawing.Color.Transparent;
            this.chk_reset.FocusBorderColor = System.Drawing.Color.Black;
            this.chk_reset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.chk_reset.ForeColor = System.Drawing.Color.Black;
            this.chk_reset.ImageLeftRightSpiltWidth = 5;
            this.chk_reset.IsAutoSpiltStretchGB = true;
            this.chk_reset.IsChangeDownColor = false;
            this.chk_reset.IsChangeImage = false;
            this.chk_reset.IsChangeMvColor = true;
            this.chk_reset.IsExternalPaint = false;
            this.chk_reset.IsSetp = false;
            this.chk_reset.IsShowDownArr = false;
            this.chk_reset.LinkControlID = 0;
            this.chk_reset.Location = new System.Drawing.Point(450, 72);
            this.chk_reset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_reset.MyText = "恢复场景设置";
            this.chk_reset.Name = "chk_reset";
            this.chk_reset.ShowCheckedPic = true;
            this.chk_reset.ShowMytext = true;
            this.chk_reset.ShowPic = true;
            this.chk_reset.ShowRound = false;
            this.chk_reset.ShowText = true;
            this.chk_reset.Size = new System.Drawing.Size(100, 40);
            this.chk_reset.StartColor = System.Drawing.Color.Black;
            this.chk_reset.TabIndex = 287;
            this.chk_reset.Text = "checkedButton1";
            this.chk_reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_reset.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chk_reset.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chk_reset.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.chk_reset.UnCheckedColor = System.Drawing.Color.Black;
            this.chk_reset.UnCheckFontColor = System.Drawing.Color.Black;
            this.chk_reset.UnCheckText = null;
            this.chk_reset.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.chk_reset.UnEnabledColors = null;
            this.chk_reset.UnEnablePic = null;
            this.chk_reset.UnEnableText = null;
            // 
            // btn_saveAs
            // 
            this.btn_saveAs.BackColor = System.Drawing.Color.Transparent;
            this.btn_saveAs.Checked = false;
            this.btn_saveAs.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_saveAs.CheckedBackPic")));
            this.btn_saveAs.CheckedColor = System.Drawing.Color.Black;
            this.btn_saveAs.CheckFontColor = System.Drawing.Color.White;
            this.btn_saveAs.CheckText = null;
            this.btn_saveAs.ControlID = 0;
            this.btn_saveAs.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_saveAs.DefalutColor = System.Drawing.Color.Red;
            this.btn_saveAs.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_saveAs.DefalutImg")));
            this.btn_saveAs.DownColor = System.Drawing.Color.Red;
            this.btn_saveAs.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_saveAs.DownImg")));
            this.btn_saveAs.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_saveAs.EnterColor = System.Drawing.Color.Transparent;
            this.btn_saveAs.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_saveAs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_saveAs.ForeColor = System.Drawing.Color.Black;
            this.btn_saveAs.ImageLeftRightSpiltWidth = 5;
            this.btn_saveAs.IsAutoSpiltStretchGB = true;
            this.btn_saveAs.IsChangeDownColor = false;
            this.btn_saveAs.IsChangeImage = false;
            this.btn_saveAs.IsChangeMvColor = true;
            this.btn_saveAs.IsExternalPaint = false;
            this.btn_saveAs.IsSetp = false;
            this.btn_saveAs.IsShowDownArr = false;
            this.btn_saveAs.LinkControlID = 0;
            this.btn_saveAs.Location = new System.Drawing.Point(237, 204);
            this.btn_saveAs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_saveAs.MyText = "导出场景";
            this.btn_saveAs.Name = "btn_saveAs";
            this.btn_saveAs.ShowCheckedPic = true;
            this.btn_saveAs.ShowMytext = true;
            this.btn_saveAs.ShowPic = true;
            this.btn_saveAs.ShowRound = false;
            this.btn_saveAs.ShowText = true;
            this.btn_saveAs.Size = new System.Drawing.Size(100, 40);
            this.btn_saveAs.StartColor = System.Drawing.Color.Black;
            this.btn_saveAs.TabIndex = 285;
            this.btn_saveAs.Text = "checkedButton1";
            this.btn_saveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_saveAs.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_saveAs.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_saveAs.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_saveAs.UnCheckedBackPic")));
            this.btn_saveAs.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_saveAs.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_saveAs.UnCheckText = null;
            this.btn_saveAs.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_saveAs.UnEnabledColors = null;
            this.btn_saveAs.UnEnablePic = null;
            this.btn_saveAs.UnEnableText = null;
            // 
            // btn_IP
            // 
            this.btn_IP.BackColor = System.Drawing.Color.Transparent;
            this.btn_IP.Checked = false;
            this.btn_IP.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_IP.CheckedBackPic")));
            this.btn_IP.CheckedColor = System.Drawing.Color.Black;
            this.btn_IP.CheckFontColor = System.Drawing.Color.White;
            this.btn_IP.CheckText = null;
            this.btn_IP.ControlID = 0;
            this.btn_IP.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_IP.DefalutColor = System.Drawing.Color.Red;
            this.btn_IP.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_IP.DefalutImg")));
            this.btn_IP.DownColor = System.Drawing.Color.Red;
            this.btn_IP.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_IP.DownImg")));
            this.btn_IP.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_IP.EnterColor = System.Drawing.Color.Transparent;
            this.btn_IP.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_IP.ForeColor = System.Drawing.Color.Black;
            this.btn_IP.ImageLeftRightSpiltWidth = 5;
            this.btn_IP.IsAutoSpiltStretchGB = true;
            this.btn_IP.IsChangeDownColor = false;
            this.btn_IP.IsChangeImage = false;
            this.btn_IP.IsChangeMvColor = true;
            this.btn_IP.IsExternalPaint = false;
            this.btn_IP.IsSetp = false;
            this.btn_IP.IsShowDownArr = false;
            this.btn_IP.LinkControlID = 0;
            this.btn_IP.Location = new System.Drawing.Point(450, 160);
            this.btn_IP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_IP.MyText = "修改IP";
            this.btn_IP.Name = "btn_IP";
            this.btn_IP.ShowCheckedPic = true;
            this.btn_IP.ShowMytext = true;
            this.btn_IP.ShowPic = true;
            this.btn_IP.ShowRound = false;
            this.btn_IP.ShowText = true;
            this.btn_IP.Size = new System.Drawing.Size(100, 40);
            this.btn_IP.StartColor = System.Drawing.Color.Black;
            this.btn_IP.TabIndex = 284;
            this.btn_IP.Text = "checkedButton1";
            this.btn_IP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_IP.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_IP.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_IP.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_IP.UnCheckedBackPic")));
            this.btn_IP.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_IP.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_IP.UnCheckText = null;
            this.btn_IP.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_IP.UnEnabledColors = null;
            this.btn_IP.UnEnablePic = null;
            this.btn_IP.UnEnableText = null;
            this.btn_IP.Visible = false;
            // 
            // loadBtn
            // 
            this.loadBtn.BackColor = System.Drawing.Color.Transparent;
            this.loadBtn.Checked = false;
            this.loadBtn.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("loadBtn.CheckedBackPic")));
            this.loadBtn.CheckedColor = System.Drawing.Color.Black;
            this.loadBtn.CheckFontColor = System.Drawing.Color.White;
            this.loadBtn.CheckText = null;
            this.loadBtn.ControlID = 0;
            this.loadBtn.DefalutBackColor = System.Drawing.Color.Transparent;
            this.loadBtn.DefalutColor = System.Drawing.Color.Red;
            this.loadBtn.DefalutImg = ((System.Drawing.Image)(resources.GetObject("loadBtn.DefalutImg")));
            this.loadBtn.DownColor = System.Drawing.Color.Red;
            this.loadBtn.DownImg = ((System.Drawing.Image)(resources.GetObject("loadBtn.DownImg")));
            this.loadBtn.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.loadBtn.EnterColor = System.Drawing.Color.Transparent;
            this.loadBtn.FocusBorderColor = System.Drawing.Color.Black;
            this.loadBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.loadBtn.ForeColor = System.Drawing.Color.Black;
            this.loadBtn.ImageLeftRightSpiltWidth = 5;
            this.loadBtn.IsAutoSpiltStretchGB = true;
            this.loadBtn.IsChangeDownColor = false;
            this.loadBtn.IsChangeImage = false;
            this.loadBtn.IsChangeMvColor = true;
            this.loadBtn.IsExternalPaint = false;
            this.loadBtn.IsSetp = false;
            this.loadBtn.IsShowDownArr = false;
            this.loadBtn.LinkControlID = 0;
            this.loadBtn.Location = new System.Drawing.Point(237, 72);
            this.loadBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loadBtn.MyText = "加载场景";
            this.loadBtn.Name = "loadBtn";
            this.loadBtn.ShowCheckedPic = true;
            this.loadBtn.ShowMytext = true;
            this.loadBtn.ShowPic = true;
            this.loadBtn.ShowRound = false;
            this.loadBtn.ShowText = true;
            this.loadBtn.Size = new System.Drawing.Size(100, 40);
            this.loadBtn.StartColor = System.Drawing.Color.Black;
            this.loadBtn.TabIndex = 283;
            this.loadBtn.Text = "checkedButton1";
            this.loadBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loadBtn.TextHAlign = System.Drawing.StringAlignment.Center;
            this.loadBtn.TextVAlign = System.Drawing.StringAlignment.Center;
            this.loadBtn.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("loadBtn.UnCheckedBackPic")));
            this.loadBtn.UnCheckedColor = System.Drawing.Color.Black;
            this.loadBtn.UnCheckFontColor = System.Drawing.Color.Black;
            this.loadBtn.UnCheckText = null;
            this.loadBtn.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.loadBtn.UnEnabledColors = null;
            this.loadBtn.UnEnablePic = null;
            this.loadBtn.UnEnableText = null;
            // 
            // btn_loadAs
            // 
            this.btn_loadAs.BackColor = System.Drawing.Color.Transparent;
            this.btn_loadAs.Checked = false;
            this.btn_loadAs.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_loadAs.CheckedBackPic")));
            this.btn_loadAs.CheckedColor = System.Drawing.Color.Black;
            this.btn_loadAs.CheckFontColor = System.Drawing.Color.White;
            this.btn_loadAs.CheckText = null;
            this.btn_loadAs.ControlID = 0;
            this.btn_loadAs.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_loadAs.DefalutColor = System.Drawing.Color.Red;
            this.btn_loadAs.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_loadAs.DefalutImg")));
            this.btn_loadAs.DownColor = System.Drawing.Color.Red;
            this.btn_loadAs.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_loadAs.DownImg")));
            this.btn_loadAs.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_loadAs.EnterColor = System.Drawing.Color.Transparent;
            this.btn_loadAs.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_loadAs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_loadAs.ForeColor = System.Drawing.Color.Black;
            this.btn_loadAs.ImageLeftRightSpiltWidth = 5;
            this.btn_loadAs.IsAutoSpiltStretchGB = true;
            this.btn_loadAs.IsChangeDownColor = false;
            this.btn_loadAs.IsChangeImage = false;
            this.btn_loadAs.IsChangeMvColor = true;
            this.btn_loadAs.IsExternalPaint = false;
            this.btn_loadAs.IsSetp = false;
            this.btn_loadAs.IsShowDownArr = false;
            this.btn_loadAs.LinkControlID = 0;
            this.btn_loadAs.Location = new System.Drawing.Point(237, 160);
            this.btn_loadAs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_loadAs.MyText = "导入场景";
            this.btn_loadAs.Name = "btn_loadAs";
            this.btn_loadAs.ShowCheckedPic = true;
            this.btn_loadAs.ShowMytext = true;
            this.btn_loadAs.ShowPic = true;
            this.btn_loadAs.ShowRound = false;
            this.btn_loadAs.ShowText = true;
            this.btn_loadAs.Size = new System.Drawing.Size(100, 40);
            this.btn_loadAs.StartColor = System.Drawing.Color.Black;
            this.btn_loadAs.TabIndex = 282;
            this.btn_loadAs.Text = "checkedButton1";
            this.btn_loadAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_loadAs.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_loadAs.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_loadAs.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_loadAs.UnCheckedBackPic")));
            this.btn_loadAs.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_loadAs.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_loadAs.UnCheckText = null;
            this.btn_loadAs.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_loadAs.UnEnabledColors = null;
            this.btn_loadAs.UnEnablePic = null;
            this.btn_loadAs.UnEnableText = null;
            // 
            // btn_editpwd
            // 
            this.btn_editpwd.BackColor = System.Drawing.Color.Transparent;
            this.btn_editpwd.Checked = false;
            this.btn_editpwd.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_editpwd.CheckedBackPic")));
            this.btn_editpwd.CheckedColor = System.Drawing.Color.Black;
            this.btn_editpwd.CheckFontColor = System.Drawing.Color.White;
            this.btn_editpwd.CheckText = null;
            this.btn_editpwd.ControlID = 0;
            this.btn_editpwd.DefalutBackColor = System.Drawing.Color.Transparent;
            this.btn_editpwd.DefalutColor = System.Drawing.Color.Red;
            this.btn_editpwd.DefalutImg = ((System.Drawing.Image)(resources.GetObject("btn_editpwd.DefalutImg")));
            this.btn_editpwd.DownColor = System.Drawing.Color.Red;
            this.btn_editpwd.DownImg = ((System.Drawing.Image)(resources.GetObject("btn_editpwd.DownImg")));
            this.btn_editpwd.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.btn_editpwd.EnterColor = System.Drawing.Color.Transparent;
            this.btn_editpwd.FocusBorderColor = System.Drawing.Color.Black;
            this.btn_editpwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_editpwd.ForeColor = System.Drawing.Color.Black;
            this.btn_editpwd.ImageLeftRightSpiltWidth = 5;
            this.btn_editpwd.IsAutoSpiltStretchGB = true;
            this.btn_editpwd.IsChangeDownColor = false;
            this.btn_editpwd.IsChangeImage = false;
            this.btn_editpwd.IsChangeMvColor = true;
            this.btn_editpwd.IsExternalPaint = false;
            this.btn_editpwd.IsSetp = false;
            this.btn_editpwd.IsShowDownArr = false;
            this.btn_editpwd.LinkControlID = 0;
            this.btn_editpwd.Location = new System.Drawing.Point(450, 204);
            this.btn_editpwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_editpwd.MyText = "修改密码";
            this.btn_editpwd.Name = "btn_editpwd";
            this.btn_editpwd.ShowCheckedPic = true;
            this.btn_editpwd.ShowMytext = true;
            this.btn_editpwd.ShowPic = true;
            this.btn_editpwd.ShowRound = false;
            this.btn_editpwd.ShowText = true;
            this.btn_editpwd.Size = new System.Drawing.Size(100, 40);
            this.btn_editpwd.StartColor = System.Drawing.Color.Black;
            this.btn_editpwd.TabIndex = 281;
            this.btn_editpwd.Text = "checkedButton1";
            this.btn_editpwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_editpwd.TextHAlign = System.Drawing.StringAlignment.Center;
            this.btn_editpwd.TextVAlign = System.Drawing.StringAlignment.Center;
            this.btn_editpwd.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("btn_editpwd.UnCheckedBackPic")));
            this.btn_editpwd.UnCheckedColor = System.Drawing.Color.Black;
            this.btn_editpwd.UnCheckFontColor = System.Drawing.Color.Black;
            this.btn_editpwd.UnCheckText = null;
            this.btn_editpwd.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.btn_editpwd.UnEnabledColors = null;
            this.btn_editpwd.UnEnablePic = null;
            this.btn_editpwd.UnEnableText = null;
            this.btn_editpwd.Visible = false;
            // 
            // myLabel_stime
            // 
            this.myLabel_stime.Location = new System.Drawing.Point(373, 27);
            this.myLabel_stime.Name = "myLabel_stime";
            this.myLabel_stime.Size = new System.Drawing.Size(126, 29);
            this.myLabel_stime.TabIndex = 280;
            this.myLabel_stime.Text = "熄屏时间:";
            this.myLabel_stime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_preset
            // 
            this.lbl_preset.Location = new System.Drawing.Point(72, 27);
            this.lbl_preset.Name = "lbl_preset";
            this.lbl_preset.Size = new System.Drawing.Size(126, 29);
            this.lbl_preset.TabIndex = 279;
            this.lbl_preset.Text = "场景:";
            this.lbl_preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveBtn
            // 
            this.saveBtn.BackColor = System.Drawing.Color.Transparent;
            this.saveBtn.Checked = false;
            this.saveBtn.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("saveBtn.CheckedBackPic")));
            this.saveBtn.CheckedColor = System.Drawing.Color.Black;
            this.saveBtn.CheckFontColor = System.Drawing.Color.White;
            this.saveBtn.CheckText = null;
            this.saveBtn.ControlID = 0;
            this.saveBtn.DefalutBackColor = System.Drawing.Color.Transparent;
            this.saveBtn.DefalutColor = System.Drawing.Color.Red;
            this.saveBtn.DefalutImg = ((System.Drawing.Image)(resources.GetObject("saveBtn.DefalutImg")));
            this.saveBtn.DownColor = System.Drawing.Color.Red;
            this.saveBtn.DownImg = ((System.Drawing.Image)(resources.GetObject("saveBtn.DownImg")));
            this.saveBtn.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.saveBtn.EnterColor = System.Drawing.Color.Transparent;
            this.saveBtn.FocusBorderColor = System.Drawing.Color.Black;
            this.saveBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.saveBtn.ForeColor = System.Drawing.Color.Black;
            this.saveBtn.ImageLeftRightSpiltWidth = 5;
            this.saveBtn.IsAutoSpiltStretchGB = true;
            this.saveBtn.IsChangeDownColor = false;
            this.saveBtn.IsChangeImage = false;
            this.saveBtn.IsChangeMvColor = true;
            this.saveBtn.IsExternalPaint = false;
            this.saveBtn.IsSetp = false;
            this.saveBtn.IsShowDownArr = false;
            this.saveBtn.LinkControlID = 0;
            this.saveBtn.Location = new System.Drawing.Point(237, 116);
            this.saveBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveBtn.MyText = "保存场景";
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.ShowCheckedPic = true;
            this.saveBtn.ShowMytext = true;
            this.saveBtn.ShowPic = true;
            this.saveBtn.ShowRound = false;
            this.saveBtn.ShowText = true;
            this.saveBtn.Size = new System.Drawing.Size(100, 40);
            this.saveBtn.StartColor = System.Drawing.Color.Black;
            this.saveBtn.TabIndex = 278;
            this.saveBtn.Text = "checkedButton1";
            this.saveBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saveBtn.TextHAlign = System.Drawing.StringAlignment.Center;
            this.saveBtn.TextVAlign = System.Drawing.StringAlignment.Center;
            this.saveBtn.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("saveBtn.UnCheckedBackPic")));
            this.saveBtn.UnCheckedColor = System.Drawing.Color.Black;
            this.saveBtn.UnCheckFontColor = System.Drawing.Color.Black;
            this.saveBtn.UnCheckText = null;
            this.saveBtn.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.saveBtn.UnEnabledColors = null;
            this.saveBtn.UnEnablePic = null;
            this.saveBtn.UnEnableText = null;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList.ImageSize = new System.Drawing.Size(64, 64);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // sceneEx1
            // 
            this.sceneEx1.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx1.BackgroundImage")));
            this.sceneEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx1.Location = new System.Drawing.Point(72, 72);
            this.sceneEx1.Name = "sceneEx1";
            this.sceneEx1.Size = new System.Drawing.Size(75, 28);
            this.sceneEx1.TabIndex = 289;
            // 
            // sceneEx2
            // 
            this.sceneEx2.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx2.BackgroundImage")));
            this.sceneEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx2.Location = new System.Drawing.Point(72, 108);
            this.sceneEx2.Name = "sceneEx2";
            this.sceneEx2.Size = new System.Drawing.Size(75, 28);
            this.sceneEx2.TabIndex = 290;
            // 
            // sceneEx3
            // 
            this.sceneEx3.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx3.BackgroundImage")));
            this.sceneEx3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx3.Location = new System.Drawing.Point(72, 144);
            this.sceneEx3.Name = "sceneEx3";
            this.sceneEx3.Size = new System.Drawing.Size(75, 28);
            this.sceneEx3.TabIndex = 291;
            // 
            // sceneEx4
            // 
            this.sceneEx4.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx4.BackgroundImage")));
            this.sceneEx4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx4.Location = new System.Drawing.Point(72, 180);
            this.sceneEx4.Name = "sceneEx4";
            this.sceneEx4.Size = new System.Drawing.Size(75, 28);
            this.sceneEx4.TabIndex = 292;
            // 
            // sceneEx5
            // 
            this.sceneEx5.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx5.BackgroundImage")));
            this.sceneEx5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx5.Location = new System.Drawing.Point(150, 72);
            this.sceneEx5.Name = "sceneEx5";
            this.sceneEx5.Size = new System.Drawing.Size(75, 28);
            this.sceneEx5.TabIndex = 293;
            // 
            // sceneEx6
            // 
            this.sceneEx6.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx6.BackgroundImage")));
            this.sceneEx6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx6.Location = new System.Drawing.Point(150, 108);
            this.sceneEx6.Name = "sceneEx6";
            this.sceneEx6.Size = new System.Drawing.Size(75, 28);
            this.sceneEx6.TabIndex = 294;
            // 
            // sceneEx7
            // 
            this.sceneEx7.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx7.BackgroundImage")));
            this.sceneEx7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx7.Location = new System.Drawing.Point(150, 144);
            this.sceneEx7.Name = "sceneEx7";
            this.sceneEx7.Size = new System.Drawing.Size(75, 28);
            this.sceneEx7.TabIndex = 295;
            // 
            // sceneEx8
            // 
            this.sceneEx8.BackColor = System.Drawing.Color.Transparent;
            this.sceneEx8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sceneEx8.BackgroundImage")));
            this.sceneEx8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sceneEx8.Location = new System.Drawing.Point(150, 180);
            this.sceneEx8.Name = "sceneEx8";
            this.sceneEx8.Size = new System.Drawing.Size(75, 28);
            this.sceneEx8.TabIndex = 296;
            // 
            // chk_deviceMsg
            // 
            this.chk_deviceMsg.BackColor = System.Drawing.Color.Transparent;
            this.chk_deviceMsg.Checked = false;
            this.chk_deviceMsg.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback5;
            this.chk_deviceMsg.CheckedColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.CheckFontColor = System.Drawing.Color.White;
            this.chk_deviceMsg.CheckText = null;
            this.chk_deviceMsg.ControlID = 0;
            this.chk_deviceMsg.DefalutBackColor = System.Drawing.Color.Transparent;
            this.chk_deviceMsg.DefalutColor = System.Drawing.Color.Red;
            this.chk_deviceMsg.DefalutImg = global::Ixdenex.app.Properties.Resources.btnback;
            this.chk_deviceMsg.DownColor = System.Drawing.Color.Red;
            this.chk_deviceMsg.DownImg = global::Ixdenex.app.Properties.Resources.btnback3;
            this.chk_deviceMsg.EndColor = System.Drawing.Color.FromArgb(22, 19, 18);
            this.chk_deviceMsg.EnterColor = System.Drawing.Color.Transparent;
            this.chk_deviceMsg.FocusBorderColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.chk_deviceMsg.ForeColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.ImageLeftRightSpiltWidth = 5;
            this.chk_deviceMsg.IsAutoSpiltStretchGB = true;
            this.chk_deviceMsg.IsChangeDownColor = false;
            this.chk_deviceMsg.IsChangeImage = false;
            this.chk_deviceMsg.IsChangeMvColor = true;
            this.chk_deviceMsg.IsExternalPaint = false;
            this.chk_deviceMsg.IsSetp = false;
            this.chk_deviceMsg.IsShowDownArr = false;
            this.chk_deviceMsg.LinkControlID = 0;
            this.chk_deviceMsg.Location = new System.Drawing.Point(450, 116);
            this.chk_deviceMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_deviceMsg.MyText = "修改设备信息";
            this.chk_deviceMsg.Name = "chk_deviceMsg";
            this.chk_deviceMsg.ShowCheckedPic = true;
            this.chk_deviceMsg.ShowMytext = true;
            this.chk_deviceMsg.ShowPic = true;
            this.chk_deviceMsg.ShowRound = false;
            this.chk_deviceMsg.ShowText = true;
            this.chk_deviceMsg.Size = new System.Drawing.Size(100, 40);
            this.chk_deviceMsg.StartColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.TabIndex = 297;
            this.chk_deviceMsg.Text = "checkedButton1";
            this.chk_deviceMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_deviceMsg.TextHAlign = System.Drawing.StringAlignment.Center;
            this.chk_deviceMsg.TextVAlign = System.Drawing.StringAlignment.Center;
            this.chk_deviceMsg.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.chk_deviceMsg.UnCheckedColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.UnCheckFontColor = System.Drawing.Color.Black;
            this.chk_deviceMsg.UnCheckText = null;
            this.chk_deviceMsg.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.chk_deviceMsg.UnEnabledColors = null;
            this.chk_deviceMsg.UnEnablePic = null;
            this.chk_deviceMsg.UnEnableText = null;
            // 
            // rbtn_close
            // 
            this.rbtn_close.Checked = true;
            this.rbtn_close.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbtn_close.ForeColor = System.Drawing.Color.White;
            this.rbtn_close.Location = new System.Drawing.Point(373, 72);
            this.rbtn_close.Name = "rbtn_close";
            this.rbtn_close.Size = new System.Drawing.Size(74, 24);
            this.rbtn_close.TabIndex = 298;
            this.rbtn_close.TabStop = true;
            this.rbtn_close.Text = "关闭";
            this.rbtn_close.UseVisualStyleBackColor = true;
            // 
            // rbtn_one
            // 
            this.rbtn_one.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbtn_one.ForeColor = System.Drawing.Color.White;
            this.rbtn_one.Location = new System.Drawing.Point(373, 108);
            this.rbtn_one.Name = "rbtn_one";
            this.rbtn_one.Size = new System.Drawing.Size(74, 24);
            this.rbtn_one.TabIndex = 299;
            this.rbtn_one.Text = "1分钟";
            this.rbtn_one.UseVisualStyleBackColor = true;
            // 
            // rbtn_five
            // 
            this.rbtn_five.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbtn_five.ForeColor = System.Drawing.Color.White;
            this.rbtn_five.Location = new System.Drawing.Point(373, 144);
            this.rbtn_five.Name = "rbtn_five";
            this.rbtn_five.Size = new System.Drawing.Size(74, 24);
            this.rbtn_five.TabIndex = 300;
            this.rbtn_five.Text = "5分钟";
            this.rbtn_five.UseVisualStyleBackColor = true;
            // 
            // rbtn_ten
            // 
            this.rbtn_ten.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rbtn_ten.ForeColor = System.Drawing.Color.White;
            this.rbtn_ten.Location = new System.Drawing.Point(373, 180);
            this.rbtn_ten.Name = "rbtn_ten";
            this.rbtn_ten.Size = new System.Drawing.Size(74, 24);
            this.rbtn_ten.TabIndex = 301;
            this.rbtn_ten.Text = "10分钟";
            this.rbtn_ten.UseVisualStyleBackColor = true;
            // 
            // SceneView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rbtn_ten);
            this.Controls.Add(this.rbtn_five);
            this.Controls.Add(this.rbtn_one);
            this.Controls.Add(this.rbtn_close);
            this.Controls.Add(this.chk_deviceMsg);
            this.Controls.Add(this.sceneEx8);
            this.Controls.Add(this.sceneEx7);
            this.Controls.Add(this.sceneEx6);
            this.Controls.Add(this.sceneEx5);
            this.Controls.Add(this.sceneEx4);
            this.Controls.Add(this.sceneEx3);
            this.Controls.Add(this.sceneEx2);
            this.Controls.Add(this.sceneEx1);
            this.Controls.Add(this.chk_reset);
            this.Controls.Add(this.btn_saveAs);
            this.Controls.Add(this.btn_IP);
            this.Controls.Add(this.loadBtn);
            this.Controls.Add(this.btn_loadAs);
            this.Controls.Add(this.btn_editpwd);
            this.Controls.Add(this.myLabel_stime);
            this.Controls.Add(this.lbl_preset);
            this.Controls.Add(this.saveBtn);
            this.Name = "SceneView";
            this.Size = new System.Drawing.Size(685, 263);
            this.ResumeLayout(false);

        }

        #endregion

        private Ixdenex.gui.UserControls.CheckedButton chk_reset;
        private Ixdenex.gui.UserControls.CheckedButton btn_saveAs;
        private Ixdenex.gui.UserControls.CheckedButton btn_IP;
        private Ixdenex.gui.UserControls.CheckedButton loadBtn;
        private Ixdenex.gui.UserControls.CheckedButton btn_loadAs;
        private Ixdenex.gui.UserControls.CheckedButton btn_editpwd;
        private System.Windows.Forms.Label myLabel_stime;
        private System.Windows.Forms.Label lbl_preset;
        private Ixdenex.gui.UserControls.CheckedButton saveBtn;
        private System.Windows.Forms.ImageList imgList;
        private SceneEx sceneEx1;
        private SceneEx sceneEx2;
        private SceneEx sceneEx3;
        private SceneEx sceneEx4;
        private SceneEx sceneEx5;
        private SceneEx sceneEx6;
        private SceneEx sceneEx7;
        private SceneEx sceneEx8;
        private Ixdenex.gui.UserControls.CheckedButton chk_deviceMsg;
        private System.Windows.Forms.RadioButton rbtn_close;
        private System.Windows.Forms.RadioButton rbtn_one;
        private System.Windows.Forms.RadioButton rbtn_five;
        private System.Windows.Forms.RadioButton rbtn_ten;
    }
}
