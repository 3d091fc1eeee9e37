using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using Ixdenex.gui;
using Ixdenex.bas;

namespace Ixdenex.app.View.SimpleView
{
    public partial class PeqSetView2 : BaseView
    {

        #region 窗体代码

        #region 组件初始化
        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeqSetView2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_currEqIndex14 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex13 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex12 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex11 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex10 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex9 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex8 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex7 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex6 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex5 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex4 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex3 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex2 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex1 = new System.Windows.Forms.Label();
            this.lbl_currEqIndex0 = new System.Windows.Forms.Label();
            this.txt_oct = new System.Windows.Forms.TextBox();
            this.lbl_oct = new System.Windows.Forms.Label();
            this.txt_gain = new System.Windows.Forms.TextBox();
            this.lbl_gain = new System.Windows.Forms.Label();
            this.txt_Freq = new System.Windows.Forms.TextBox();
            this.lbl_freq = new System.Windows.Forms.Label();
            this.lbl_peq = new System.Windows.Forms.Label();
            this.DrowItem_Type = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkedButton_FlattenAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass14 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass13 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass11 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass12 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass10 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPassAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.pic_oct_add = new System.Windows.Forms.PictureBox();
            this.pic_oct_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Oct = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pic_gain_add = new System.Windows.Forms.PictureBox();
            this.pic_gain_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.pnl_Type_DropDown = new System.Windows.Forms.Panel();
            this.pic_btn_freq = new System.Windows.Forms.PictureBox();
            this.lbl_Freq_Text = new System.Windows.Forms.Label();
            this.pnl_Hslope_DropDown = new System.Windows.Forms.Panel();
            this.lbl_Hslope_Text = new System.Windows.Forms.Label();
            this.pic_btn_Hslope = new System.Windows.Forms.PictureBox();
            this.pic_freq_add = new System.Windows.Forms.PictureBox();
            this.pic_freq_del = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_Freq = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.peqDiagram_out = new Ixdenex.gui.UserControls.Diagram.PeqDiagram();
            this.pic_disable = new System.Windows.Forms.PictureBox();
            this.pic_enable = new System.Windows.Forms.PictureBox();
            this.checkedButton_ByPass7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass0 = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_del)).BeginInit();
            this.pnl_Type_DropDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_freq)).BeginInit();
            this.pnl_Hslope_DropDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_Hslope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_disable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enable)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.checkedButton_FlattenAll);
            this.panel1.Controls.Add(this.lbl_currEqIndex14);
            this.panel1.Controls.Add(this.lbl_currEqIndex13);
            this.panel1.Controls.Add(this.lbl_currEqIndex12);
            this.panel1.Controls.Add(this.lbl_currEqIndex11);
            this.panel1.Controls.Add(this.lbl_currEqIndex10);
            this.panel1.Controls.Add(this.lbl_currEqIndex9);
            this.panel1.Controls.Add(this.lbl_currEqIndex8);
            this.panel1.Controls.Add(this.checkedButton_ByPass14);
            this.panel1.Controls.Add(this.checkedButton_ByPass13);
            this.panel1.Controls.Add(this.checkedButton_ByPass11);
            this.panel1.Controls.Add(this.checkedButton_ByPass12);
            this.panel1.Controls.Add(this.checkedButton_ByPass9);
            this.panel1.Controls.Add(this.checkedButton_ByPass10);
            this.panel1.Controls.Add(this.checkedButton_ByPass8);
            this.panel1.Controls.Add(this.checkedButton_ByPassAll);
            this.panel1.Controls.Add(this.lbl_currEqIndex7);
            this.panel1.Controls.Add(this.lbl_currEqIndex6);
            this.panel1.Controls.Add(this.lbl_currEqIndex5);
            this.panel1.Controls.Add(this.lbl_currEqIndex4);
            this.panel1.Controls.Add(this.lbl_currEqIndex3);
            this.panel1.Controls.Add(this.lbl_currEqIndex2);
            this.panel1.Controls.Add(this.lbl_currEqIndex1);
            this.panel1.Controls.Add(this.lbl_currEqIndex0);
            this.panel1.Controls.Add(this.txt_oct);
            this.panel1.Controls.Add(this.pic_oct_add);
            this.panel1.Controls.Add(this.pic_oct_del);
            this.panel1.Controls.Add(this.levelTrackBar_Oct);
            this.panel1.Controls.Add(this.lbl_oct);
            this.panel1.Controls.Add(this.txt_gain);
            this.panel1.Controls.Add(this.pic_gain_add);
            this.panel1.Controls.Add(this.pic_gain_del);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.lbl_gain);
            this.panel1.Controls.Add(this.txt_Freq);
            this.panel1.Controls.Add(this.pnl_Type_DropDown);
            this.panel1.Controls.Add(this.pic_freq_add);
            this.panel1.Controls.Add(this.pic_freq_del);
            this.panel1.Controls.Add(this.levelTrackBar_Freq);
            this.panel1.Controls.Add(this.lbl_freq);
            this.panel1.Controls.Add(this.peqDiagram_out);
            this.panel1.Controls.Add(this.lbl_peq);
            this.panel1.Controls.Add(this.pic_disable);
            this.panel1.Controls.Add(this.pic_enable);
            this.panel1.Controls.Add(this.checkedButton_ByPass7);
            this.panel1.Controls.Add(this.checkedButton_ByPass6);
            this.panel1.Controls.Add(this.checkedButton_ByPass5);
            this.panel1.Controls.Add(this.checkedButton_ByPass3);
            this.panel1.Controls.Add(this.checkedButton_ByPass4);
            this.panel1.Controls.Add(this.checkedButton_ByPass1);
            this.panel1.Controls.Add(this.checkedButton_ByPass2);
            this.panel1.Controls.Add(this.checkedButton_ByPass0);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 357);
            this.panel1.TabIndex = 201;
            // 
            // lbl_currEqIndex14
            // 
            this.lbl_currEqIndex14.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex14.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex14.Location = new System.Drawing.Point(508, 241);
            this.lbl_currEqIndex14.Name = "lbl_currEqIndex14";
            this.lbl_currEqIndex14.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex14.TabIndex = 332;
            this.lbl_currEqIndex14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex14.Visible = false;
            // 
            // lbl_currEqIndex13
            // 
            this.lbl_currEqIndex13.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex13.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex13.Location = new System.Drawing.Point(442, 241);
            this.lbl_currEqIndex13.Name = "lbl_currEqIndex13";
            this.lbl_currEqIndex13.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex13.TabIndex = 331;
            this.lbl_currEqIndex13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex13.Visible = false;
            // 
            // lbl_currEqIndex12
            // 
            this.lbl_currEqIndex12.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex12.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex12.Location = new System.Drawing.Point(378, 241);
            this.lbl_currEqIndex12.Name = "lbl_currEqIndex12";
            this.lbl_currEqIndex12.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex12.TabIndex = 330;
            this.lbl_currEqIndex12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex12.Visible = false;
            // 
            // lbl_currEqIndex11
            // 
            this.lbl_currEqIndex11.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex11.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex11.Location = new System.Drawing.Point(316, 241);
            this.lbl_currEqIndex11.Name = "lbl_currEqIndex11";
            this.lbl_currEqIndex11.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex11.TabIndex = 329;
            this.lbl_currEqIndex11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex11.Visible = false;
            // 
            // lbl_currEqIndex10
            // 
            this.lbl_currEqIndex10.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex10.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex10.Location = new System.Drawing.Point(249, 241);
            this.lbl_currEqIndex10.Name = "lbl_currEqIndex10";
            this.lbl_currEqIndex10.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex10.TabIndex = 328;
            this.lbl_currEqIndex10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex10.Visible = false;
            // 
            // lbl_currEqIndex9
            // 
            this.lbl_currEqIndex9.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex9.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex9.Location = new System.Drawing.Point(185, 241);
            this.lbl_currEqIndex9.Name = "lbl_currEqIndex9";
            this.lbl_currEqIndex9.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex9.TabIndex = 327;
            this.lbl_currEqIndex9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex9.Visible = false;
            // 
            // lbl_currEqIndex8
            // 
            this.lbl_currEqIndex8.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex8.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex8.Location = new System.Drawing.Point(121, 241);
            this.lbl_currEqIndex8.Name = "lbl_currEqIndex8";
            this.lbl_currEqIndex8.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex8.TabIndex = 326;
            this.lbl_currEqIndex8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_currEqIndex8.Visible = false;
            // 
            // lbl_currEqIndex7
            // 
            this.lbl_currEqIndex7.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex7.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex7.Location = new System.Drawing.Point(569, 241);
            this.lbl_currEqIndex7.Name = "lbl_currEqIndex7";
            this.lbl_currEqIndex7.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex7.TabIndex = 317;
            this.lbl_currEqIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex6
            // 
            this.lbl_currEqIndex6.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex6.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex6.Location = new System.Drawing.Point(508, 241);
            this.lbl_currEqIndex6.Name = "lbl_currEqIndex6";
            this.lbl_currEqIndex6.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex6.TabIndex = 316;
            this.lbl_currEqIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex5
            // 
            this.lbl_currEqIndex5.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex5.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex5.Location = new System.Drawing.Point(442, 241);
            this.lbl_currEqIndex5.Name = "lbl_currEqIndex5";
            this.lbl_currEqIndex5.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex5.TabIndex = 315;
            this.lbl_currEqIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex4
            // 
            this.lbl_currEqIndex4.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex4.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex4.Location = new System.Drawing.Point(378, 241);
            this.lbl_currEqIndex4.Name = "lbl_currEqIndex4";
            this.lbl_currEqIndex4.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex4.TabIndex = 314;
            this.lbl_currEqIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex3
            // 
            this.lbl_currEqIndex3.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex3.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex3.Location = new System.Drawing.Point(316, 241);
            this.lbl_currEqIndex3.Name = "lbl_currEqIndex3";
            this.lbl_currEqIndex3.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex3.TabIndex = 313;
            this.lbl_currEqIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex2
            // 
            this.lbl_currEqIndex2.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex2.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex2.Location = new System.Drawing.Point(249, 241);
            this.lbl_currEqIndex2.Name = "lbl_currEqIndex2";
            this.lbl_currEqIndex2.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex2.TabIndex = 312;
            this.lbl_currEqIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex1
            // 
            this.lbl_currEqIndex1.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex1.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex1.Location = new System.Drawing.Point(185, 241);
            this.lbl_currEqIndex1.Name = "lbl_currEqIndex1";
            this.lbl_currEqIndex1.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex1.TabIndex = 311;
            this.lbl_currEqIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_currEqIndex0
            // 
            this.lbl_currEqIndex0.BackColor = System.Drawing.Color.Gray;
            this.lbl_currEqIndex0.ForeColor = System.Drawing.Color.Black;
            this.lbl_currEqIndex0.Location = new System.Drawing.Point(121, 241);
            this.lbl_currEqIndex0.Name = "lbl_currEqIndex0";
            this.lbl_currEqIndex0.Size = new System.Drawing.Size(15, 15);
            this.lbl_currEqIndex0.TabIndex = 310;
            this.lbl_currEqIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_oct
            // 
            this.txt_oct.Location = new System.Drawing.Point(498, 325);
            this.txt_oct.MaxLength = 4;
            this.txt_oct.Name = "txt_oct";
            this.txt_oct.Size = new System.Drawing.Size(70, 23);
            this.txt_oct.TabIndex = 265;
            // 
            // lbl_oct
            // 
            this.lbl_oct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_oct.Location = new System.Drawing.Point(3, 327);
            this.lbl_oct.Name = "lbl_oct";
            this.lbl_oct.Size = new System.Drawing.Size(73, 20);
            this.lbl_oct.TabIndex = 260;
            this.lbl_oct.Text = "带宽";
            this.lbl_oct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_gain
            // 
            this.txt_gain.Location = new System.Drawing.Point(498, 295);
            this.txt_gain.MaxLength = 5;
            this.txt_gain.Name = "txt_gain";
            this.txt_gain.Size = new System.Drawing.Size(70, 23);
            this.txt_gain.TabIndex = 259;
            // 
            // lbl_gain
            // 
            this.lbl_gain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_gain.Location = new System.Drawing.Point(3, 296);
            this.lbl_gain.Name = "lbl_gain";
            this.lbl_gain.Size = new System.Drawing.Size(73, 20);
            this.lbl_gain.TabIndex = 254;
            this.lbl_gain.Text = "增益";
            this.lbl_gain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Freq
            // 
            this.txt_Freq.Location = new System.Drawing.Point(498, 265);
            this.txt_Freq.MaxLength = 7;
            this.txt_Freq.Name = "txt_Freq";
            this.txt_Freq.Size = new System.Drawing.Size(70, 23);
            this.txt_Freq.TabIndex = 253;
            // 
            // lbl_freq
            // 
            this.lbl_freq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_freq.Location = new System.Drawing.Point(3, 265);
            this.lbl_freq.Name = "lbl_freq";
            this.lbl_freq.Size = new System.Drawing.Size(73, 20);
            this.lbl_freq.TabIndex = 247;
            this.lbl_freq.Text = "频率";
            this.lbl_freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_peq
            // 
            this.lbl_peq.Location = new System.Drawing.Point(10, 10);
            this.lbl_peq.Name = "lbl_peq";
            this.lbl_peq.Size = new System.Drawing.Size(120, 25);
            this.lbl_peq.TabIndex = 245;
            this.lbl_peq.Text = "均衡器";
            this.lbl_peq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DrowItem_Type
            // 
            this.DrowItem_Type.AutoSize = false;
            this.DrowItem_Type.BackColor = System.Drawing.Color.Black;
            this.DrowItem_Type.Name = "DrowItem_Type";
            this.DrowItem_Type.ShowImageMargin = false;
            this.DrowItem_Type.Size = new System.Drawing.Size(156, 26);
            this.DrowItem_Type.Tag = "0";
            // 
            // checkedButton_FlattenAll
            // 
            this.checkedButton_FlattenAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.Checked = false;
            this.checkedButton_FlattenAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.CheckedBackPic")));
            this.checkedButton_FlattenAll.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.CheckText = null;
            this.checkedButton_FlattenAll.ControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.DefalutImg")));
            this.checkedButton_FlattenAll.DownColor = System.Drawing.Color.Red;
            this.checkedButton_FlattenAll.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.DownImg")));
            this.checkedButton_FlattenAll.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_FlattenAll.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_FlattenAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_FlattenAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_FlattenAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_FlattenAll.IsChangeDownColor = false;
            this.checkedButton_FlattenAll.IsChangeImage = false;
            this.checkedButton_FlattenAll.IsChangeMvColor = true;
            this.checkedButton_FlattenAll.IsExternalPaint = false;
            this.checkedButton_FlattenAll.IsSetp = false;
            this.checkedButton_FlattenAll.IsShowDownArr = false;
            this.checkedButton_FlattenAll.LinkControlID = ((ushort)(0));
            this.checkedButton_FlattenAll.Location = new System.Drawing.Point(621, 209);
            this.checkedButton_FlattenAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_FlattenAll.MyText = "复位";
            this.checkedButton_FlattenAll.Name = "checkedButton_FlattenAll";
            this.checkedButton_FlattenAll.ShowCheckedPic = true;
            this.checkedButton_FlattenAll.ShowMytext = true;
            this.checkedButton_FlattenAll.ShowPic = true;
            this.checkedButton_FlattenAll.ShowRound = false;
            this.checkedButton_FlattenAll.ShowText = true;
            this.checkedButton_FlattenAll.Size = new System.Drawing.Size(70, 28);
            this.checkedButton_FlattenAll.StartColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.TabIndex = 333;
            this.checkedButton_FlattenAll.Text = "checkedButton1";
            this.checkedButton_FlattenAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_FlattenAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_FlattenAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_FlattenAll.UnCheckedBackPic")));
            this.checkedButton_FlattenAll.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_FlattenAll.UnCheckText = null;
            this.checkedButton_FlattenAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_FlattenAll.UnEnabledColors = null;
            this.checkedButton_FlattenAll.UnEnablePic = null;
            this.checkedButton_FlattenAll.UnEnableText = null;
            // 
            // checkedButton_ByPass14
            // 
            this.checkedButton_ByPass14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass14.Checked = true;
            this.checkedButton_ByPass14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass14.CheckedBackPic")));
            this.checkedButton_ByPass14.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.CheckText = null;
            this.checkedButton_ByPass14.ControlID = ((ushort)(0));
            this.checkedButton_ByPass14.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass14.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass14.DefalutImg")));
            this.checkedButton_ByPass14.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass14.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass14.DownImg")));
            this.checkedButton_ByPass14.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass14.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass14.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass14.IsChangeDownColor = false;
            this.checkedButton_ByPass14.IsChangeImage = false;
            this.checkedButton_ByPass14.IsChangeMvColor = true;
            this.checkedButton_ByPass14.IsExternalPaint = false;
            this.checkedButton_ByPass14.IsSetp = false;
            this.checkedButton_ByPass14.IsShowDownArr = false;
            this.checkedButton_ByPass14.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass14.Location = new System.Drawing.Point(483, 209);
            this.checkedButton_ByPass14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass14.MyText = "滤波器7";
            this.checkedButton_ByPass14.Name = "checkedButton_ByPass14";
            this.checkedButton_ByPass14.ShowCheckedPic = true;
            this.checkedButton_ByPass14.ShowMytext = true;
            this.checkedButton_ByPass14.ShowPic = true;
            this.checkedButton_ByPass14.ShowRound = false;
            this.checkedButton_ByPass14.ShowText = true;
            this.checkedButton_ByPass14.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass14.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.TabIndex = 325;
            this.checkedButton_ByPass14.Text = "checkedButton1";
            this.checkedButton_ByPass14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass14.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass14.UnCheckedBackPic")));
            this.checkedButton_ByPass14.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass14.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass14.UnCheckText = null;
            this.checkedButton_ByPass14.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass14.UnEnabledColors = null;
            this.checkedButton_ByPass14.UnEnablePic = null;
            this.checkedButton_ByPass14.UnEnableText = null;
            this.checkedButton_ByPass14.Visible = false;
            // 
            // checkedButton_ByPass13
            // 
            this.checkedButton_ByPass13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass13.Checked = true;
            this.checkedButton_ByPass13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass13.CheckedBackPic")));
            this.checkedButton_ByPass13.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.CheckText = null;
            this.checkedButton_ByPass13.ControlID = ((ushort)(0));
            this.checkedButton_ByPass13.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass13.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass13.DefalutImg")));
            this.checkedButton_ByPass13.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass13.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass13.DownImg")));
            this.checkedButton_ByPass13.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass13.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass13.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass13.IsChangeDownColor = false;
            this.checkedButton_ByPass13.IsChangeImage = false;
            this.checkedButton_ByPass13.IsChangeMvColor = true;
            this.checkedButton_ByPass13.IsExternalPaint = false;
            this.checkedButton_ByPass13.IsSetp = false;
            this.checkedButton_ByPass13.IsShowDownArr = false;
            this.checkedButton_ByPass13.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass13.Location = new System.Drawing.Point(419, 209);
            this.checkedButton_ByPass13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass13.MyText = "滤波器6";
            this.checkedButton_ByPass13.Name = "checkedButton_ByPass13";
            this.checkedButton_ByPass13.ShowCheckedPic = true;
            this.checkedButton_ByPass13.ShowMytext = true;
            this.checkedButton_ByPass13.ShowPic = true;
            this.checkedButton_ByPass13.ShowRound = false;
            this.checkedButton_ByPass13.ShowText = true;
            this.checkedButton_ByPass13.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass13.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.TabIndex = 324;
            this.checkedButton_ByPass13.Text = "checkedButton1";
            this.checkedButton_ByPass13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass13.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass13.UnCheckedBackPic")));
            this.checkedButton_ByPass13.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass13.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass13.UnCheckText = null;
            this.checkedButton_ByPass13.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass13.UnEnabledColors = null;
            this.checkedButton_ByPass13.UnEnablePic = null;
            this.checkedButton_ByPass13.UnEnableText = null;
            this.checkedButton_ByPass13.Visible = false;
            // 
            // checkedButton_ByPass11
            // 
            this.checkedButton_ByPass11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass11.Checked = true;
            this.checkedButton_ByPass11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass11.CheckedBackPic")));
            this.checkedButton_ByPass11.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.CheckText = null;
            this.checkedButton_ByPass11.ControlID = ((ushort)(0));
            this.checkedButton_ByPass11.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass11.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass11.DefalutImg")));
            this.checkedButton_ByPass11.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass11.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass11.DownImg")));
            this.checkedButton_ByPass11.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass11.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass11.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass11.IsChangeDownColor = false;
            this.checkedButton_ByPass11.IsChangeImage = false;
            this.checkedButton_ByPass11.IsChangeMvColor = true;
            this.checkedButton_ByPass11.IsExternalPaint = false;
            this.checkedButton_ByPass11.IsSetp = false;
            this.checkedButton_ByPass11.IsShowDownArr = false;
            this.checkedButton_ByPass11.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass11.Location = new System.Drawing.Point(291, 209);
            this.checkedButton_ByPass11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass11.MyText = "滤波器4";
            this.checkedButton_ByPass11.Name = "checkedButton_ByPass11";
            this.checkedButton_ByPass11.ShowCheckedPic = true;
            this.checkedButton_ByPass11.ShowMytext = true;
            this.checkedButton_ByPass11.ShowPic = true;
            this.checkedButton_ByPass11.ShowRound = false;
            this.checkedButton_ByPass11.ShowText = true;
            this.checkedButton_ByPass11.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass11.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.TabIndex = 323;
            this.checkedButton_ByPass11.Text = "checkedButton1";
            this.checkedButton_ByPass11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass11.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass11.UnCheckedBackPic")));
            this.checkedButton_ByPass11.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass11.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass11.UnCheckText = null;
            this.checkedButton_ByPass11.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass11.UnEnabledColors = null;
            this.checkedButton_ByPass11.UnEnablePic = null;
            this.checkedButton_ByPass11.UnEnableText = null;
            this.checkedButton_ByPass11.Visible = false;
            // 
            // checkedButton_ByPass12
            // 
            this.checkedButton_ByPass12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass12.Checked = true;
            this.checkedButton_ByPass12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass12.CheckedBackPic")));
            this.checkedButton_ByPass12.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.CheckText = null;
            this.checkedButton_ByPass12.ControlID = ((ushort)(0));
            this.checkedButton_ByPass12.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass12.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass12.DefalutImg")));
            this.checkedButton_ByPass12.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass12.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass12.DownImg")));
            this.checkedButton_ByPass12.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass12.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass12.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass12.IsChangeDownColor = false;
            this.checkedButton_ByPass12.IsChangeImage = false;
            this.checkedButton_ByPass12.IsChangeMvColor = true;
            this.checkedButton_ByPass12.IsExternalPaint = false;
            this.checkedButton_ByPass12.IsSetp = false;
            this.checkedButton_ByPass12.IsShowDownArr = false;
            this.checkedButton_ByPass12.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass12.Location = new System.Drawing.Point(355, 209);
            this.checkedButton_ByPass12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass12.MyText = "滤波器5";
            this.checkedButton_ByPass12.Name = "checkedButton_ByPass12";
            this.checkedButton_ByPass12.ShowCheckedPic = true;
            this.checkedButton_ByPass12.ShowMytext = true;
            this.checkedButton_ByPass12.ShowPic = true;
            this.checkedButton_ByPass12.ShowRound = false;
            this.checkedButton_ByPass12.ShowText = true;
            this.checkedButton_ByPass12.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass12.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.TabIndex = 322;
            this.checkedButton_ByPass12.Text = "checkedButton1";
            this.checkedButton_ByPass12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass12.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass12.UnCheckedBackPic")));
            this.checkedButton_ByPass12.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass12.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass12.UnCheckText = null;
            this.checkedButton_ByPass12.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass12.UnEnabledColors = null;
            this.checkedButton_ByPass12.UnEnablePic = null;
            this.checkedButton_ByPass12.UnEnableText = null;
            this.checkedButton_ByPass12.Visible = false;
            // 
            // checkedButton_ByPass9
            // 
            this.checkedButton_ByPass9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass9.Checked = true;
            this.checkedButton_ByPass9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.CheckedBackPic")));
            this.checkedButton_ByPass9.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.CheckText = null;
            this.checkedButton_ByPass9.ControlID = ((ushort)(0));
            this.checkedButton_ByPass9.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass9.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.DefalutImg")));
            this.checkedButton_ByPass9.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass9.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.DownImg")));
            this.checkedButton_ByPass9.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass9.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass9.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass9.IsChangeDownColor = false;
            this.checkedButton_ByPass9.IsChangeImage = false;
            this.checkedButton_ByPass9.IsChangeMvColor = true;
            this.checkedButton_ByPass9.IsExternalPaint = false;
            this.checkedButton_ByPass9.IsSetp = false;
            this.checkedButton_ByPass9.IsShowDownArr = false;
            this.checkedButton_ByPass9.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass9.Location = new System.Drawing.Point(163, 209);
            this.checkedButton_ByPass9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass9.MyText = "滤波器2";
            this.checkedButton_ByPass9.Name = "checkedButton_ByPass9";
            this.checkedButton_ByPass9.ShowCheckedPic = true;
            this.checkedButton_ByPass9.ShowMytext = true;
            this.checkedButton_ByPass9.ShowPic = true;
            this.checkedButton_ByPass9.ShowRound = false;
            this.checkedButton_ByPass9.ShowText = true;
            this.checkedButton_ByPass9.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass9.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.TabIndex = 321;
            this.checkedButton_ByPass9.Text = "checkedButton1";
            this.checkedButton_ByPass9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass9.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.UnCheckedBackPic")));
            this.checkedButton_ByPass9.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass9.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass9.UnCheckText = null;
            this.checkedButton_ByPass9.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass9.UnEnabledColors = null;
            this.checkedButton_ByPass9.UnEnablePic = null;
            this.checkedButton_ByPass9.UnEnableText = null;
            this.checkedButton_ByPass9.Visible = false;
            // 
            // checkedButton_ByPass10
            // 
            this.checkedButton_ByPass10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass10.Checked = true;
            this.checkedButton_ByPass10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass10.CheckedBackPic")));
            this.checkedButton_ByPass10.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.CheckText = null;
            this.checkedButton_ByPass10.ControlID = ((ushort)(0));
            this.checkedButton_ByPass10.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass10.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass10.DefalutImg")));
            this.checkedButton_ByPass10.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass10.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass10.DownImg")));
            this.checkedButton_ByPass10.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass10.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass10.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass10.IsChangeDownColor = false;
            this.checkedButton_ByPass10.IsChangeImage = false;
            this.checkedButton_ByPass10.IsChangeMvColor = true;
            this.checkedButton_ByPass10.IsExternalPaint = false;
            this.checkedButton_ByPass10.IsSetp = false;
            this.checkedButton_ByPass10.IsShowDownArr = false;
            this.checkedButton_ByPass10.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass10.Location = new System.Drawing.Point(227, 209);
            this.checkedButton_ByPass10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass10.MyText = "滤波器3";
            this.checkedButton_ByPass10.Name = "checkedButton_ByPass10";
            this.checkedButton_ByPass10.ShowCheckedPic = true;
            this.checkedButton_ByPass10.ShowMytext = true;
            this.checkedButton_ByPass10.ShowPic = true;
            this.checkedButton_ByPass10.ShowRound = false;
            this.checkedButton_ByPass10.ShowText = true;
            this.checkedButton_ByPass10.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass10.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.TabIndex = 320;
            this.checkedButton_ByPass10.Text = "checkedButton1";
            this.checkedButton_ByPass10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass10.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass10.UnCheckedBackPic")));
            this.checkedButton_ByPass10.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass10.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass10.UnCheckText = null;
            this.checkedButton_ByPass10.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass10.UnEnabledColors = null;
            this.checkedButton_ByPass10.UnEnablePic = null;
            this.checkedButton_ByPass10.UnEnableText = null;
            this.checkedButton_ByPass10.Visible = false;
            // 
            // checkedButton_ByPass8
            // 
            this.checkedButton_ByPass8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass8.Checked = true;
            this.checkedButton_ByPass8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.CheckedBackPic")));
            this.checkedButton_ByPass8.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.CheckText = null;
            this.checkedButton_ByPass8.ControlID = ((ushort)(0));
            this.checkedButton_ByPass8.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass8.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.DefalutImg")));
            this.checkedButton_ByPass8.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass8.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.DownImg")));
            this.checkedButton_ByPass8.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass8.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass8.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass8.IsChangeDownColor = false;
            this.checkedButton_ByPass8.IsChangeImage = false;
            this.checkedButton_ByPass8.IsChangeMvColor = true;
            this.checkedButton_ByPass8.IsExternalPaint = false;
            this.checkedButton_ByPass8.IsSetp = false;
            this.checkedButton_ByPass8.IsShowDownArr = false;
            this.checkedButton_ByPass8.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass8.Location = new System.Drawing.Point(99, 209);
            this.checkedButton_ByPass8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass8.MyText = "滤波器1";
            this.checkedButton_ByPass8.Name = "checkedButton_ByPass8";
            this.checkedButton_ByPass8.ShowCheckedPic = true;
            this.checkedButton_ByPass8.ShowMytext = true;
            this.checkedButton_ByPass8.ShowPic = true;
            this.checkedButton_ByPass8.ShowRound = false;
            this.checkedButton_ByPass8.ShowText = true;
            this.checkedButton_ByPass8.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass8.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.TabIndex = 319;
            this.checkedButton_ByPass8.Text = "checkedButton1";
            this.checkedButton_ByPass8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass8.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.UnCheckedBackPic")));
            this.checkedButton_ByPass8.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass8.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass8.UnCheckText = null;
            this.checkedButton_ByPass8.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass8.UnEnabledColors = null;
            this.checkedButton_ByPass8.UnEnablePic = null;
            this.checkedButton_ByPass8.UnEnableText = null;
            this.checkedButton_ByPass8.Visible = false;
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.Checked = true;
            this.checkedButton_ByPassAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback;
            this.checkedButton_ByPassAll.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.CheckText = null;
            this.checkedButton_ByPassAll.ControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.DefalutImg = global::Ixdenex.app.Properties.Resources.btn1;
            this.checkedButton_ByPassAll.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.DownImg = global::Ixdenex.app.Properties.Resources.btn3;
            this.checkedButton_ByPassAll.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPassAll.IsChangeDownColor = false;
            this.checkedButton_ByPassAll.IsChangeImage = false;
            this.checkedButton_ByPassAll.IsChangeMvColor = true;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.IsShowDownArr = false;
            this.checkedButton_ByPassAll.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(7, 209);
            this.checkedButton_ByPassAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPassAll.MyText = "BYPASS ALL";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowCheckedPic = true;
            this.checkedButton_ByPassAll.ShowMytext = true;
            this.checkedButton_ByPassAll.ShowPic = true;
            this.checkedButton_ByPassAll.ShowRound = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(80, 28);
            this.checkedButton_ByPassAll.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.TabIndex = 318;
            this.checkedButton_ByPassAll.Text = "checkedButton1";
            this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPassAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.btnback5;
            this.checkedButton_ByPassAll.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPassAll.UnCheckText = null;
            this.checkedButton_ByPassAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPassAll.UnEnabledColors = null;
            this.checkedButton_ByPassAll.UnEnablePic = null;
            this.checkedButton_ByPassAll.UnEnableText = null;
            // 
            // pic_oct_add
            // 
            this.pic_oct_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_oct_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_oct_add.Location = new System.Drawing.Point(474, 325);
            this.pic_oct_add.Name = "pic_oct_add";
            this.pic_oct_add.Size = new System.Drawing.Size(23, 23);
            this.pic_oct_add.TabIndex = 263;
            this.pic_oct_add.TabStop = false;
            // 
            // pic_oct_del
            // 
            this.pic_oct_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_oct_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_oct_del.Location = new System.Drawing.Point(77, 325);
            this.pic_oct_del.Name = "pic_oct_del";
            this.pic_oct_del.Size = new System.Drawing.Size(23, 23);
            this.pic_oct_del.TabIndex = 262;
            this.pic_oct_del.TabStop = false;
            // 
            // levelTrackBar_Oct
            // 
            this.levelTrackBar_Oct.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Oct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Oct.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Oct.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Oct.ButtonImage")));
            this.levelTrackBar_Oct.CausesValidation = false;
            this.levelTrackBar_Oct.ControlID = ((ushort)(0));
            this.levelTrackBar_Oct.CurrentValidValue = 0;
            this.levelTrackBar_Oct.CurrentValue = 12;
            this.levelTrackBar_Oct.DividedPoints = new int[] {
        5,
        400};
            this.levelTrackBar_Oct.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Oct.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Oct.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Oct.IsButtonRec = false;
            this.levelTrackBar_Oct.IsExternalPaint = false;
            this.levelTrackBar_Oct.IsOnButtonLocation = false;
            this.levelTrackBar_Oct.IsSetp = false;
            this.levelTrackBar_Oct.IsShowGroupPoint = false;
            this.levelTrackBar_Oct.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Oct.Location = new System.Drawing.Point(102, 326);
            this.levelTrackBar_Oct.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Oct.MarkWidth = 30;
            this.levelTrackBar_Oct.MaxValue = 400;
            this.levelTrackBar_Oct.MinValue = 5;
            this.levelTrackBar_Oct.MyText = "";
            this.levelTrackBar_Oct.Name = "levelTrackBar_Oct";
            this.levelTrackBar_Oct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Oct.Size = new System.Drawing.Size(371, 20);
            this.levelTrackBar_Oct.TabIndex = 261;
            this.levelTrackBar_Oct.Text = "levelTrackBar3";
            this.levelTrackBar_Oct.ValueDecimalOffset = 1;
            // 
            // pic_gain_add
            // 
            this.pic_gain_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_gain_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_gain_add.Location = new System.Drawing.Point(474, 295);
            this.pic_gain_add.Name = "pic_gain_add";
            this.pic_gain_add.Size = new System.Drawing.Size(23, 23);
            this.pic_gain_add.TabIndex = 257;
            this.pic_gain_add.TabStop = false;
            // 
            // pic_gain_del
            // 
            this.pic_gain_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_gain_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_gain_del.Location = new System.Drawing.Point(77, 295);
            this.pic_gain_del.Name = "pic_gain_del";
            this.pic_gain_del.Size = new System.Drawing.Size(23, 23);
            this.pic_gain_del.TabIndex = 256;
            this.pic_gain_del.TabStop = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Gain.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.ButtonImage")));
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -150,
        150};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(102, 299);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Gain.MarkWidth = 30;
            this.levelTrackBar_Gain.MaxValue = 150;
            this.levelTrackBar_Gain.MinValue = -150;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(371, 20);
            this.levelTrackBar_Gain.TabIndex = 255;
            this.levelTrackBar_Gain.Text = "levelTrackBar2";
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // pnl_Type_DropDown
            // 
            this.pnl_Type_DropDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.comboxBack;
            this.pnl_Type_DropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Type_DropDown.Controls.Add(this.pic_btn_freq);
            this.pnl_Type_DropDown.Controls.Add(this.lbl_Freq_Text);
            this.pnl_Type_DropDown.Controls.Add(this.pnl_Hslope_DropDown);
            this.pnl_Type_DropDown.Location = new System.Drawing.Point(582, 263);
            this.pnl_Type_DropDown.Name = "pnl_Type_DropDown";
            this.pnl_Type_DropDown.Size = new System.Drawing.Size(100, 30);
            this.pnl_Type_DropDown.TabIndex = 251;
            // 
            // pic_btn_freq
            // 
            this.pic_btn_freq.BackColor = System.Drawing.Color.Transparent;
            this.pic_btn_freq.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_btn_freq.Location = new System.Drawing.Point(73, 2);
            this.pic_btn_freq.Name = "pic_btn_freq";
            this.pic_btn_freq.Size = new System.Drawing.Size(25, 25);
            this.pic_btn_freq.TabIndex = 197;
            this.pic_btn_freq.TabStop = false;
            // 
            // lbl_Freq_Text
            // 
            this.lbl_Freq_Text.ForeColor = System.Drawing.Color.Black;
            this.lbl_Freq_Text.Location = new System.Drawing.Point(6, 4);
            this.lbl_Freq_Text.Name = "lbl_Freq_Text";
            this.lbl_Freq_Text.Size = new System.Drawing.Size(63, 21);
            this.lbl_Freq_Text.TabIndex = 1;
            this.lbl_Freq_Text.Tag = "3";
            this.lbl_Freq_Text.Text = "PEQ";
            this.lbl_Freq_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Hslope_DropDown
            // 
            this.pnl_Hslope_DropDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.comboxBack;
            this.pnl_Hslope_DropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_Hslope_DropDown.Controls.Add(this.lbl_Hslope_Text);
            this.pnl_Hslope_DropDown.Controls.Add(this.pic_btn_Hslope);
            this.pnl_Hslope_DropDown.Location = new System.Drawing.Point(128, -4);
            this.pnl_Hslope_DropDown.Name = "pnl_Hslope_DropDown";
            this.pnl_Hslope_DropDown.Size = new System.Drawing.Size(100, 25);
            this.pnl_Hslope_DropDown.TabIndex = 196;
            // 
            // lbl_Hslope_Text
            // 
            this.lbl_Hslope_Text.ForeColor = System.Drawing.Color.Black;
            this.lbl_Hslope_Text.Location = new System.Drawing.Point(4, 1);
            this.lbl_Hslope_Text.Name = "lbl_Hslope_Text";
            this.lbl_Hslope_Text.Size = new System.Drawing.Size(63, 21);
            this.lbl_Hslope_Text.TabIndex = 1;
            this.lbl_Hslope_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_btn_Hslope
            // 
            this.pic_btn_Hslope.Image = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_Hslope.Location = new System.Drawing.Point(74, 0);
            this.pic_btn_Hslope.Name = "pic_btn_Hslope";
            this.pic_btn_Hslope.Size = new System.Drawing.Size(25, 25);
            this.pic_btn_Hslope.TabIndex = 0;
            this.pic_btn_Hslope.TabStop = false;
            // 
            // pic_freq_add
            // 
            this.pic_freq_add.BackgroundImage = global::Ixdenex.app.Properties.Resources.add1;
            this.pic_freq_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_freq_add.Location = new System.Drawing.Point(474, 265);
            this.pic_freq_add.Name = "pic_freq_add";
            this.pic_freq_add.Size = new System.Drawing.Size(23, 23);
            this.pic_freq_add.TabIndex = 250;
            this.pic_freq_add.TabStop = false;
            // 
            // pic_freq_del
            // 
            this.pic_freq_del.BackgroundImage = global::Ixdenex.app.Properties.Resources.del1;
            this.pic_freq_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_freq_del.Location = new System.Drawing.Point(77, 265);
            this.pic_freq_del.Name = "pic_freq_del";
            this.pic_freq_del.Size = new System.Drawing.Size(23, 23);
            this.pic_freq_del.TabIndex = 249;
            this.pic_freq_del.TabStop = false;
            // 
            // levelTrackBar_Freq
            // 
            this.levelTrackBar_Freq.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Freq.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Freq.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.ButtonImage")));
            this.levelTrackBar_Freq.CausesValidation = false;
            this.levelTrackBar_Freq.ControlID = ((ushort)(0));
            this.levelTrackBar_Freq.CurrentValidValue = 0;
            this.levelTrackBar_Freq.CurrentValue = 12;
            this.levelTrackBar_Freq.DividedPoints = new int[] {
        200,
        200000};
            this.levelTrackBar_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Freq.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Freq.IsButtonRec = false;
            this.levelTrackBar_Freq.IsExternalPaint = false;
            this.levelTrackBar_Freq.IsOnButtonLocation = false;
            this.levelTrackBar_Freq.IsSetp = false;
            this.levelTrackBar_Freq.IsShowGroupPoint = false;
            this.levelTrackBar_Freq.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Freq.Location = new System.Drawing.Point(102, 267);
            this.levelTrackBar_Freq.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Freq.MarkWidth = 30;
            this.levelTrackBar_Freq.MaxValue = 200000;
            this.levelTrackBar_Freq.MinValue = 200;
            this.levelTrackBar_Freq.MyText = "";
            this.levelTrackBar_Freq.Name = "levelTrackBar_Freq";
            this.levelTrackBar_Freq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Freq.Size = new System.Drawing.Size(371, 20);
            this.levelTrackBar_Freq.TabIndex = 248;
            this.levelTrackBar_Freq.Text = "levelTrackBar1";
            this.levelTrackBar_Freq.ValueDecimalOffset = 1;
            // 
            // peqDiagram_out
            // 
            this.peqDiagram_out.ActivedFilter = 0;
            this.peqDiagram_out.AllBypass = false;
            this.peqDiagram_out.BgMargin = new System.Windows.Forms.Padding(32, 8, 52, 18);
            this.peqDiagram_out.CurrentEQIndex = ((byte)(0));
            this.peqDiagram_out.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.peqDiagram_out.FilterNum = ((byte)(5));
            this.peqDiagram_out.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.peqDiagram_out.GridBackColor = System.Drawing.Color.Transparent;
            this.peqDiagram_out.GridBackImage = ((System.Drawing.Image)(resources.GetObject("peqDiagram_out.GridBackImage")));
            this.peqDiagram_out.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(71)))), ((int)(((byte)(70)))));
            this.peqDiagram_out.GridNotMarkWidth = ((byte)(4));
            this.peqDiagram_out.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram_out.HBypass = false;
            this.peqDiagram_out.HFilterType = Ixdenex.gui.UserControls.FilterType.Bypass;
            this.peqDiagram_out.HighFrep = ((double)(0));
            this.peqDiagram_out.HighOct = ((byte)(0));
            this.peqDiagram_out.LBypass = false;
            this.peqDiagram_out.LFilterType = Ixdenex.gui.UserControls.FilterType.Bypass;
            this.peqDiagram_out.LineColor = System.Drawing.Color.Maroon;
            this.peqDiagram_out.Location = new System.Drawing.Point(14, 48);
            this.peqDiagram_out.LowFrep = ((double)(0));
            this.peqDiagram_out.LowOct = ((byte)(0));
            this.peqDiagram_out.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.peqDiagram_out.MarkPadding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.peqDiagram_out.MaxFre = 32000F;
            this.peqDiagram_out.Name = "peqDiagram_out";
            this.peqDiagram_out.PeqParam = null;
            this.peqDiagram_out.Size = new System.Drawing.Size(729, 149);
            this.peqDiagram_out.TabIndex = 246;
            this.peqDiagram_out.TabStop = false;
            // 
            // pic_disable
            // 
            this.pic_disable.BackgroundImage = global::Ixdenex.app.Properties.Resources.disable;
            this.pic_disable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_disable.Location = new System.Drawing.Point(611, 212);
            this.pic_disable.Name = "pic_disable";
            this.pic_disable.Size = new System.Drawing.Size(6, 20);
            this.pic_disable.TabIndex = 238;
            this.pic_disable.TabStop = false;
            // 
            // pic_enable
            // 
            this.pic_enable.BackgroundImage = global::Ixdenex.app.Properties.Resources.enable;
            this.pic_enable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_enable.Location = new System.Drawing.Point(90, 212);
            this.pic_enable.Name = "pic_enable";
            this.pic_enable.Size = new System.Drawing.Size(6, 20);
            this.pic_enable.TabIndex = 230;
            this.pic_enable.TabStop = false;
            // 
            // checkedButton_ByPass7
            // 
            this.checkedButton_ByPass7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.Checked = true;
            this.checkedButton_ByPass7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.CheckedBackPic")));
            this.checkedButton_ByPass7.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.CheckText = null;
            this.checkedButton_ByPass7.ControlID = ((ushort)(0));
            this.checkedButton_ByPass7.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass7.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.DefalutImg")));
            this.checkedButton_ByPass7.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass7.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.DownImg")));
            this.checkedButton_ByPass7.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass7.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass7.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass7.IsChangeDownColor = false;
            this.checkedButton_ByPass7.IsChangeImage = false;
            this.checkedButton_ByPass7.IsChangeMvColor = true;
            this.checkedButton_ByPass7.IsExternalPaint = false;
            this.checkedButton_ByPass7.IsSetp = false;
            this.checkedButton_ByPass7.IsShowDownArr = false;
            this.checkedButton_ByPass7.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass7.Location = new System.Drawing.Point(547, 209);
            this.checkedButton_ByPass7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass7.MyText = "FIRTER15";
            this.checkedButton_ByPass7.Name = "checkedButton_ByPass7";
            this.checkedButton_ByPass7.ShowCheckedPic = true;
            this.checkedButton_ByPass7.ShowMytext = true;
            this.checkedButton_ByPass7.ShowPic = true;
            this.checkedButton_ByPass7.ShowRound = false;
            this.checkedButton_ByPass7.ShowText = true;
            this.checkedButton_ByPass7.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass7.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.TabIndex = 213;
            this.checkedButton_ByPass7.Text = "checkedButton1";
            this.checkedButton_ByPass7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.UnCheckedBackPic")));
            this.checkedButton_ByPass7.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass7.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass7.UnCheckText = null;
            this.checkedButton_ByPass7.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass7.UnEnabledColors = null;
            this.checkedButton_ByPass7.UnEnablePic = null;
            this.checkedButton_ByPass7.UnEnableText = null;
            // 
            // checkedButton_ByPass6
            // 
            this.checkedButton_ByPass6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.Checked = true;
            this.checkedButton_ByPass6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.CheckedBackPic")));
            this.checkedButton_ByPass6.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.CheckText = null;
            this.checkedButton_ByPass6.ControlID = ((ushort)(0));
            this.checkedButton_ByPass6.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass6.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.DefalutImg")));
            this.checkedButton_ByPass6.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass6.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.DownImg")));
            this.checkedButton_ByPass6.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass6.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass6.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass6.IsChangeDownColor = false;
            this.checkedButton_ByPass6.IsChangeImage = false;
            this.checkedButton_ByPass6.IsChangeMvColor = true;
            this.checkedButton_ByPass6.IsExternalPaint = false;
            this.checkedButton_ByPass6.IsSetp = false;
            this.checkedButton_ByPass6.IsShowDownArr = false;
            this.checkedButton_ByPass6.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass6.Location = new System.Drawing.Point(483, 209);
            this.checkedButton_ByPass6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass6.MyText = "滤波器7";
            this.checkedButton_ByPass6.Name = "checkedButton_ByPass6";
            this.checkedButton_ByPass6.ShowCheckedPic = true;
            this.checkedButton_ByPass6.ShowMytext = true;
            this.checkedButton_ByPass6.ShowPic = true;
            this.checkedButton_ByPass6.ShowRound = false;
            this.checkedButton_ByPass6.ShowText = true;
            this.checkedButton_ByPass6.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass6.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.TabIndex = 212;
            this.checkedButton_ByPass6.Text = "checkedButton1";
            this.checkedButton_ByPass6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass6.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.UnCheckedBackPic")));
            this.checkedButton_ByPass6.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass6.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass6.UnCheckText = null;
            this.checkedButton_ByPass6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass6.UnEnabledColors = null;
            this.checkedButton_ByPass6.UnEnablePic = null;
            this.checkedButton_ByPass6.UnEnableText = null;
            // 
            // checkedButton_ByPass5
            // 
            this.checkedButton_ByPass5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.Checked = true;
            this.checkedButton_ByPass5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.CheckedBackPic")));
            this.checkedButton_ByPass5.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.CheckText = null;
            this.checkedButton_ByPass5.ControlID = ((ushort)(0));
            this.checkedButton_ByPass5.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.DefalutImg")));
            this.checkedButton_ByPass5.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.DownImg")));
            this.checkedButton_ByPass5.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass5.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass5.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass5.IsChangeDownColor = false;
            this.checkedButton_ByPass5.IsChangeImage = false;
            this.checkedButton_ByPass5.IsChangeMvColor = true;
            this.checkedButton_ByPass5.IsExternalPaint = false;
            this.checkedButton_ByPass5.IsSetp = false;
            this.checkedButton_ByPass5.IsShowDownArr = false;
            this.checkedButton_ByPass5.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass5.Location = new System.Drawing.Point(419, 209);
            this.checkedButton_ByPass5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass5.MyText = "滤波器6";
            this.checkedButton_ByPass5.Name = "checkedButton_ByPass5";
            this.checkedButton_ByPass5.ShowCheckedPic = true;
            this.checkedButton_ByPass5.ShowMytext = true;
            this.checkedButton_ByPass5.ShowPic = true;
            this.checkedButton_ByPass5.ShowRound = false;
            this.checkedButton_ByPass5.ShowText = true;
            this.checkedButton_ByPass5.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass5.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.TabIndex = 210;
            this.checkedButton_ByPass5.Text = "checkedButton1";
            this.checkedButton_ByPass5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.UnCheckedBackPic")));
            this.checkedButton_ByPass5.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass5.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass5.UnCheckText = null;
            this.checkedButton_ByPass5.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass5.UnEnabledColors = null;
            this.checkedButton_ByPass5.UnEnablePic = null;
            this.checkedButton_ByPass5.UnEnableText = null;
            // 
            // checkedButton_ByPass3
            // 
            this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.Checked = true;
            this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
            this.checkedButton_ByPass3.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.CheckText = null;
            this.checkedButton_ByPass3.ControlID = ((ushort)(0));
            this.checkedButton_ByPass3.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.DefalutImg")));
            this.checkedButton_ByPass3.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.DownImg")));
            this.checkedButton_ByPass3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass3.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass3.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass3.IsChangeDownColor = false;
            this.checkedButton_ByPass3.IsChangeImage = false;
            this.checkedButton_ByPass3.IsChangeMvColor = true;
            this.checkedButton_ByPass3.IsExternalPaint = false;
            this.checkedButton_ByPass3.IsSetp = false;
            this.checkedButton_ByPass3.IsShowDownArr = false;
            this.checkedButton_ByPass3.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass3.Location = new System.Drawing.Point(291, 209);
            this.checkedButton_ByPass3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass3.MyText = "滤波器4";
            this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
            this.checkedButton_ByPass3.ShowCheckedPic = true;
            this.checkedButton_ByPass3.ShowMytext = true;
            this.checkedButton_ByPass3.ShowPic = true;
            this.checkedButton_ByPass3.ShowRound = false;
            this.checkedButton_ByPass3.ShowText = true;
            this.checkedButton_ByPass3.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass3.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.TabIndex = 209;
            this.checkedButton_ByPass3.Text = "checkedButton1";
            this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
            this.checkedButton_ByPass3.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass3.UnCheckText = null;
            this.checkedButton_ByPass3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass3.UnEnabledColors = null;
            this.checkedButton_ByPass3.UnEnablePic = null;
            this.checkedButton_ByPass3.UnEnableText = null;
            // 
            // checkedButton_ByPass4
            // 
            this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.Checked = true;
            this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
            this.checkedButton_ByPass4.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.CheckText = null;
            this.checkedButton_ByPass4.ControlID = ((ushort)(0));
            this.checkedButton_ByPass4.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass4.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.DefalutImg")));
            this.checkedButton_ByPass4.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass4.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.DownImg")));
            this.checkedButton_ByPass4.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass4.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass4.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass4.IsChangeDownColor = false;
            this.checkedButton_ByPass4.IsChangeImage = false;
            this.checkedButton_ByPass4.IsChangeMvColor = true;
            this.checkedButton_ByPass4.IsExternalPaint = false;
            this.checkedButton_ByPass4.IsSetp = false;
            this.checkedButton_ByPass4.IsShowDownArr = false;
            this.checkedButton_ByPass4.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass4.Location = new System.Drawing.Point(355, 209);
            this.checkedButton_ByPass4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass4.MyText = "滤波器5";
            this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
            this.checkedButton_ByPass4.ShowCheckedPic = true;
            this.checkedButton_ByPass4.ShowMytext = true;
            this.checkedButton_ByPass4.ShowPic = true;
            this.checkedButton_ByPass4.ShowRound = false;
            this.checkedButton_ByPass4.ShowText = true;
            this.checkedButton_ByPass4.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass4.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.TabIndex = 208;
            this.checkedButton_ByPass4.Text = "checkedButton1";
            this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
            this.checkedButton_ByPass4.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass4.UnCheckText = null;
            this.checkedButton_ByPass4.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass4.UnEnabledColors = null;
            this.checkedButton_ByPass4.UnEnablePic = null;
            this.checkedButton_ByPass4.UnEnableText = null;
            // 
            // checkedButton_ByPass1
            // 
            this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.Checked = true;
            this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
            this.checkedButton_ByPass1.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.CheckText = null;
            this.checkedButton_ByPass1.ControlID = ((ushort)(0));
            this.checkedButton_ByPass1.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass1.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.DefalutImg")));
            this.checkedButton_ByPass1.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass1.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.DownImg")));
            this.checkedButton_ByPass1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass1.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass1.IsChangeDownColor = false;
            this.checkedButton_ByPass1.IsChangeImage = false;
            this.checkedButton_ByPass1.IsChangeMvColor = true;
            this.checkedButton_ByPass1.IsExternalPaint = false;
            this.checkedButton_ByPass1.IsSetp = false;
            this.checkedButton_ByPass1.IsShowDownArr = false;
            this.checkedButton_ByPass1.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass1.Location = new System.Drawing.Point(163, 209);
            this.checkedButton_ByPass1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass1.MyText = "滤波器2";
            this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
            this.checkedButton_ByPass1.ShowCheckedPic = true;
            this.checkedButton_ByPass1.ShowMytext = true;
            this.checkedButton_ByPass1.ShowPic = true;
            this.checkedButton_ByPass1.ShowRound = false;
            this.checkedButton_ByPass1.ShowText = true;
            this.checkedButton_ByPass1.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass1.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.TabIndex = 207;
            this.checkedButton_ByPass1.Text = "checkedButton1";
            this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
            this.checkedButton_ByPass1.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass1.UnCheckText = null;
            this.checkedButton_ByPass1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass1.UnEnabledColors = null;
            this.checkedButton_ByPass1.UnEnablePic = null;
            this.checkedButton_ByPass1.UnEnableText = null;
            // 
            // checkedButton_ByPass2
            // 
            this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.Checked = true;
            this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
            this.checkedButton_ByPass2.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.CheckText = null;
            this.checkedButton_ByPass2.ControlID = ((ushort)(0));
            this.checkedButton_ByPass2.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.DefalutImg")));
            this.checkedButton_ByPass2.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.DownImg")));
            this.checkedButton_ByPass2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass2.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass2.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass2.IsChangeDownColor = false;
            this.checkedButton_ByPass2.IsChangeImage = false;
            this.checkedButton_ByPass2.IsChangeMvColor = true;
            this.checkedButton_ByPass2.IsExternalPaint = false;
            this.checkedButton_ByPass2.IsSetp = false;
            this.checkedButton_ByPass2.IsShowDownArr = false;
            this.checkedButton_ByPass2.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass2.Location = new System.Drawing.Point(227, 209);
            this.checkedButton_ByPass2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass2.MyText = "滤波器3";
            this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
            this.checkedButton_ByPass2.ShowCheckedPic = true;
            this.checkedButton_ByPass2.ShowMytext = true;
            this.checkedButton_ByPass2.ShowPic = true;
            this.checkedButton_ByPass2.ShowRound = false;
            this.checkedButton_ByPass2.ShowText = true;
            this.checkedButton_ByPass2.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass2.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.TabIndex = 206;
            this.checkedButton_ByPass2.Text = "checkedButton1";
            this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
            this.checkedButton_ByPass2.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass2.UnCheckText = null;
            this.checkedButton_ByPass2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass2.UnEnabledColors = null;
            this.checkedButton_ByPass2.UnEnablePic = null;
            this.checkedButton_ByPass2.UnEnableText = null;
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = true;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.CheckText = null;
            this.checkedButton_ByPass0.ControlID = ((ushort)(0));
            this.checkedButton_ByPass0.DefalutBackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.DefalutImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.DefalutImg")));
            this.checkedButton_ByPass0.DownColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.DownImg = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.DownImg")));
            this.checkedButton_ByPass0.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(19)))), ((int)(((byte)(18)))));
            this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.ImageLeftRightSpiltWidth = 5F;
            this.checkedButton_ByPass0.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass0.IsChangeDownColor = false;
            this.checkedButton_ByPass0.IsChangeImage = false;
            this.checkedButton_ByPass0.IsChangeMvColor = true;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.IsShowDownArr = false;
            this.checkedButton_ByPass0.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(99, 209);
            this.checkedButton_ByPass0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass0.MyText = "滤波器1";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.ShowCheckedPic = true;
            this.checkedButton_ByPass0.ShowMytext = true;
            this.checkedButton_ByPass0.ShowPic = true;
            this.checkedButton_ByPass0.ShowRound = false;
            this.checkedButton_ByPass0.ShowText = true;
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(63, 28);
            this.checkedButton_ByPass0.StartColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.TabIndex = 205;
            this.checkedButton_ByPass0.Text = "checkedButton1";
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
            this.checkedButton_ByPass0.UnCheckedColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(234)))));
            this.checkedButton_ByPass0.UnCheckText = null;
            this.checkedButton_ByPass0.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass0.UnEnabledColors = null;
            this.checkedButton_ByPass0.UnEnablePic = null;
            this.checkedButton_ByPass0.UnEnableText = null;
            // 
            // PeqSetView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "PeqSetView2";
            this.Size = new System.Drawing.Size(700, 357);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_oct_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_gain_del)).EndInit();
            this.pnl_Type_DropDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_freq)).EndInit();
            this.pnl_Hslope_DropDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_Hslope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_freq_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_disable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_enable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
