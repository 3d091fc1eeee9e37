/*
 * Provides a custom drop-down: a label shows the current choice, and a picture-box arrow toggles a
 * ContextMenuStrip of items. InitDataSource fills the menu and gives each item its index as Tag.
 * Clicking an item copies its text to the label, stores that index in the control's Tag, hides the
 * menu and raises EventHandler_TypeChange, so listeners read the selection from Tag. On resize,
 * the label and arrow are placed at fixed percentages of the control, and new fonts scaled to the
 * width replace and dispose the previous ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// Drop-down control whose selected index lives in Tag.
    /// </summary>
    public class ComboxEx : CtrlBase
    {
        #region UserDefine
        #endregion

        #region Comp
        private IContainer components;
        private PictureBox pic_btn_UpDown;
        private Label lbl_Item_Text;
        private ContextMenuStrip DrowItem_Type;
        #endregion

        #region value
        /// <summary>
        /// 标题 
        /// </summary>
        public string strText = "";
        /// <summary>
        /// True after the arrow opened the menu. It is reset when an item is chosen or the arrow
        /// closes the menu.
        /// </summary>
        private bool isClick = false;
        /// <summary>
        /// Raised with a null EventArgs after each item click. It must be assigned before the first
        /// click, since it is invoked without a check.
        /// </summary>
        public EventHandler EventHandler_TypeChange;
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();
        /// <summary>
        /// Fonts created by this control. They are disposed when replaced on resize and again in
        /// Dispose.
        /// </summary>
        private System.Drawing.Font font_Text = null;
        private System.Drawing.Font font_Item = null;
        #endregion

        #region Public function
        /// <summary>
        /// InitEventHeader runs after InitializeComponent because it subscribes to the menu and
        /// arrow created there.
        /// </summary>
        public ComboxEx()
        {
            InitializeComponent();
            InitCrtlLoaction();
            InitEventHeader();
        }
        /// <summary>
        /// Shows strText on the label; strText must be assigned beforehand.
        /// </summary>
        public void initText()
        {
            this.lbl_Item_Text.Text = strText;
        }
        /// <summary>
        /// Rebuilds the menu. Each item is 22 pixels high and 2 pixels narrower than the control.
        /// With 3 entries the menu height is 2+2+22*3 = 70. When the label should show text, a
        /// non-null Tag selects the item at that index; otherwise item 0 is shown and Tag becomes
        /// 0.
        /// </summary>
        public void InitDataSource(string[] dataSource, bool isShowText)
        {
            this.DrowItem_Type.Items.Clear();
            this.DrowItem_Type.AutoSize = false;
            for (int i = 0; i < dataSource.Length; i++)
            {
                this.DrowItem_Type.Items.Add(dataSource[i]);
                this.DrowItem_Type.Items[i].AutoSize = false;
                this.DrowItem_Type.Items[i].Tag = i;
                this.DrowItem_Type.Items[i].Width = this.Width - 2;
                this.DrowItem_Type.Items[i].Height = 22;

            }
            this.DrowItem_Type.ForeColor = System.Drawing.Color.White;
            this.DrowItem_Type.Width = this.Width - 2;
            this.DrowItem_Type.Height = 2 + 2 + 22 * dataSource.Length;
            if (isShowText)
            {
                if (this.Tag != null)
                {
                    // Tag may be a string or a boxed int; ToString then Parse handles both. It
                    // must be a valid index, or the Items indexer throws. An empty dataSource also
                    // throws in the else branch.
                    this.lbl_Item_Text.Text = this.DrowItem_Type.Items[Int32.Parse(this.Tag.ToString())].ToString();
                }
                else
                {
                    this.lbl_Item_Text.Text = this.DrowItem_Type.Items[0].ToString();
                    this.Tag = 0;
                }
            }
            else
            {
                // With text hidden, only an unset Tag is defaulted to 0 with a blank label; an
                // existing Tag and label are left as they are.
                if (this.Tag == null)
                {
                    this.lbl_Item_Text.Text = string.Empty;
                    this.Tag = 0;
                }
            }
  
        }
        /// <summary>
        /// 设置所有需要捕获触发事件的控件信号响应
        /// </summary>
        private void InitEventHeader()
        {
            this.SizeChanged += new System.EventHandler(ComboxEx_SizeChanged);//绑定控件尺寸变化事件
            this.DrowItem_Type.ItemClicked += DrowItem_Type_ItemClicked;
            this.pic_btn_UpDown.MouseEnter += new System.EventHandler(this.pic_btn_UpDown_MouseEnter);
            this.pic_btn_UpDown.MouseLeave += new System.EventHandler(this.pic_btn_UpDown_MouseLeave);
            this.pic_btn_UpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_btn_UpDown_MouseDown);
            this.DrowItem_Type.VisibleChanged += new System.EventHandler(this.DrowItem_Type_VisibleChanged);
        }

        /// <summary>
        /// Records each child's position and size as fractions of the 100x30 designer size. For
        /// example, the arrow at X 75 gets 0.75 and its 24-pixel height gets 0.8.
        /// </summary>
        private void InitCrtlLoaction()
        {
            foreach (var item in this.Controls)
            {
                Control itemCtrl = item as Control;
                float[] ctrlSize = new float[]
                    {
                    ((float)itemCtrl.Location.X)/100,
                    ((float)itemCtrl.Location.Y)/30,
                     ((float)itemCtrl.Width)/100,
                     ((float)itemCtrl.Height)/30,
                    };
                keyValuePairs_Rate.Add(itemCtrl.Name, ctrlSize);
            }
        }

        #endregion

        #region Private function
        /// <summary>
        /// 跟随窗口实时改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboxEx_SizeChanged(object sender, System.EventArgs e)
        {
            // Fixed proportions: the label takes 63% of the width and 21/30 of the height, and
            // starts at 6% from the left. At 100x30 it becomes 63x21 at (6, 4), since integer
            // division turns (30-21)/2 into 4.
            this.lbl_Item_Text.Width = GetInt((this.Width * 63f / 100f));
            this.lbl_Item_Text.Height = GetInt((this.Height * 21f / 30f));
            this.lbl_Item_Text.Location = new System.Drawing.Point(GetInt((this.Width * 6f) / 100f), (this.Height - this.lbl_Item_Text.Height) / 2);

            // The arrow is a square sized at 25% of the width and placed at 72%, centered
            // vertically. At 100x30 that gives 25x25 at (72, 2).
            this.pic_btn_UpDown.Width = GetInt((this.Width * 25f) / 100f);
            this.pic_btn_UpDown.Height = this.pic_btn_UpDown.Width;
            this.pic_btn_UpDown.Location = new System.Drawing.Point(GetInt((this.Width * 72f) / 100f), (this.Height - this.pic_btn_UpDown.Height) / 2);
            this.DrowItem_Type.Width = this.Width-2;

            System.Drawing.Font oldText = this.font_Text;
            System.Drawing.Font oldItem = this.font_Item;
            // Font sizes must be positive, so new fonts are made only when Width > 0. At Width 100
            // the label font is 8 points and the item font 9 points.
            if (this.Width > 0)
            {
                this.font_Text = new System.Drawing.Font(CtrlBase._FontStyle, this.Width * 0.08f, System.Drawing.FontStyle.Regular);
                this.lbl_Item_Text.Font = this.font_Text;
                this.font_Item = new System.Drawing.Font(CtrlBase._FontStyle, this.Width * 0.09f, System.Drawing.FontStyle.Regular);
            }
            for (int i = 0; i < this.DrowItem_Type.Items.Count; i++)
            {
                if (this.Width > 0)
                {
                    this.DrowItem_Type.Items[i].Font = this.font_Item;
                }
            }
            // Old fonts are disposed only after their replacements are assigned, and only when
            // replacements were created. The label's old font is kept if it is still in use.
            if (this.Width > 0)
            {
                if (oldText != null && oldText != this.lbl_Item_Text.Font) oldText.Dispose();
                if (oldItem != null) oldItem.Dispose();
            }
        }
        /// <summary>
        /// 打开关闭下拉框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrowItem_Type_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the arrow image in step with the menu even when it closes by itself, for
            // example after a click elsewhere.
            if (!this.DrowItem_Type.Visible)
            {
                this.pic_btn_UpDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
            }
            else
            {
                this.pic_btn_UpDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.up;

            }
        }
        /// <summary>
        /// 响应 单击下拉框选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrowItem_Type_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.lbl_Item_Text.Text = e.ClickedItem.Text;
            // Stores the clicked item's index, which InitDataSource put in its Tag, as the
            // control's selection.
            this.Tag = e.ClickedItem.Tag;
            this.DrowItem_Type.Hide();
            this.isClick = false;
            this.EventHandler_TypeChange.Invoke(this, null);
        }
        /// <summary>
        /// 点击按钮 下拉列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_btn_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Reopens the menu when it closed without the arrow, which leaves isClick true but
                // Visible false. The user then needs one click, not two.
                if (!this.isClick || !this.DrowItem_Type.Visible)
                {
                    this.pic_btn_UpDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.up;
                    this.isClick = true;
                    // Opens the menu 2 pixels in from the left, with its top 2 pixels above the
                    // control's bottom edge.
                    this.DrowItem_Type.Show(this, 2, (int)this.Height - 2);
                }
                else
                {
                    this.pic_btn_UpDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
                    this.isClick = false;
                    this.DrowItem_Type.Hide();
                }
            }
        }
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_btn_UpDown_MouseLeave(object sender, EventArgs e)
        {
            this.pic_btn_UpDown.BackColor = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_btn_UpDown_MouseEnter(object sender, EventArgs e)
        {
            this.pic_btn_UpDown.BackColor = System.Drawing.Color.Gray;
        }
        #endregion

        #region Component
        /// <summary>
        /// The container holds DrowItem_Type and disposes it. The two owned fonts are disposed
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                if (font_Text != null) font_Text.Dispose();
                if (font_Item != null) font_Item.Dispose();
            }
        }

        /// <summary>
        /// Designer layout for a 100x30 control: the label is 75x22 at (0, 4) and the arrow is
        /// 24x24 at (75, 3). The menu is created inside components so that Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pic_btn_UpDown = new PictureBox();
            this.lbl_Item_Text = new Label();
            this.DrowItem_Type = new ContextMenuStrip(this.components);
            ((ISupportInitialize)(this.pic_btn_UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_btn_UpDown
            // 
            this.pic_btn_UpDown.BackColor = System.Drawing.Color.Transparent;
            this.pic_btn_UpDown.BackgroundImage = global::Ixdenex.app.Properties.Resources.down;
            this.pic_btn_UpDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_btn_UpDown.Location = new System.Drawing.Point(75, 3);
            this.pic_btn_UpDown.Name = "pic_btn_UpDown";
            this.pic_btn_UpDown.Size = new System.Drawing.Size(24, 24);
            this.pic_btn_UpDown.TabIndex = 199;
            this.pic_btn_UpDown.TabStop = false;
            // 
            // lbl_Item_Text
            // 
            this.lbl_Item_Text.ForeColor = System.Drawing.Color.Black;
            this.lbl_Item_Text.Location = new System.Drawing.Point(0, 4);
            this.lbl_Item_Text.Name = "lbl_Item_Text";
            this.lbl_Item_Text.Size = new System.Drawing.Size(75, 22);
            this.lbl_Item_Text.TabIndex = 198;
            this.lbl_Item_Text.Tag = "3";
            this.lbl_Item_Text.Text = "关闭";
            this.lbl_Item_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // ComboxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.comboxBack;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.pic_btn_UpDown);
            this.Controls.Add(this.lbl_Item_Text);
            this.Name = "ComboxEx";
            this.Size = new System.Drawing.Size(100, 30);
            ((ISupportInitialize)(this.pic_btn_UpDown)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
