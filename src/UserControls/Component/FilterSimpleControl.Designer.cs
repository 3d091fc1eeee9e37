namespace Ixdenex.app.UserControls.Component
{
    partial class FilterSimpleControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterSimpleControl));
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_Freq = new Ixdenex.gui.UserControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_QValue = new Ixdenex.gui.UserControls.MyTextBox();
            this.checkedButton_DropDown = new Ixdenex.gui.UserControls.CheckedButton();
            this.label_Color = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(0, 12);
            this.checkedButton_ByPass.MyText = "段5直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(46, 16);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "F";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq.Location = new System.Drawing.Point(18, 37);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 5;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "G";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(18, 55);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 6;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Q";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_QValue
            // 
            this.myTextBox_QValue.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue.BackgroundImage")));
            this.myTextBox_QValue.ControlID = ((ushort)(0));
            this.myTextBox_QValue.CurrentValue = null;
            this.myTextBox_QValue.DecimalOffset = 2;
            this.myTextBox_QValue.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue.IsExternalPaint = false;
            this.myTextBox_QValue.IsNumberText = true;
            this.myTextBox_QValue.IsSetp = false;
            this.myTextBox_QValue.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue.Location = new System.Drawing.Point(18, 73);
            this.myTextBox_QValue.MaxLength = 0;
            this.myTextBox_QValue.MyText = "";
            this.myTextBox_QValue.Name = "myTextBox_QValue";
            this.myTextBox_QValue.ReadOnly = false;
            this.myTextBox_QValue.SelectionLength = 0;
            this.myTextBox_QValue.SelectionStart = 0;
            this.myTextBox_QValue.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue.TabIndex = 7;
            this.myTextBox_QValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_DropDown
            // 
            this.checkedButton_DropDown.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DropDown.Checked = false;
            this.checkedButton_DropDown.CheckText = null;
            this.checkedButton_DropDown.ControlID = ((ushort)(0));
            this.checkedButton_DropDown.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DropDown.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_DropDown.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DropDown.ImageLeftRightSpiltWidth = 4;
            this.checkedButton_DropDown.IsAutoSpiltStretchGB = true;
            this.checkedButton_DropDown.IsExternalPaint = false;
            this.checkedButton_DropDown.IsSetp = false;
            this.checkedButton_DropDown.LinkControlID = ((ushort)(0));
            this.checkedButton_DropDown.Location = new System.Drawing.Point(42, 11);
            this.checkedButton_DropDown.Name = "checkedButton_DropDown";
            this.checkedButton_DropDown.Size = new System.Drawing.Size(18, 18);
            this.checkedButton_DropDown.TabIndex = 4;
            this.checkedButton_DropDown.TabStop = false;
            this.checkedButton_DropDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DropDown.UnCheckText = null;
            this.checkedButton_DropDown.UnEnablePic = null;
            this.checkedButton_DropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseDown);
            this.checkedButton_DropDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseUp);
            // 
            // label_Color
            // 
            this.label_Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label_Color.Location = new System.Drawing.Point(28, 3);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(6, 6);
            this.label_Color.TabIndex = 8;
            // 
            // FilterSimpleControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_Color);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.checkedButton_DropDown);
            this.Controls.Add(this.myTextBox_QValue);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FilterSimpleControl";
            this.Size = new System.Drawing.Size(65, 94);
            this.ResumeLayout(false);
        }

        public Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq;
        private System.Windows.Forms.Label label2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label3;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue;
        public Ixdenex.gui.UserControls.CheckedButton checkedButton_DropDown;
        public System.Windows.Forms.Label label_Color;
    }
}
