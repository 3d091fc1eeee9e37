/*
 * Lays out and paints the output gain panel: one GainView strip per output channel, up to eight,
 * separated by thin images on a rounded background. Strips and separators are created once at
 * design pixels and stored as ratios of BaseView.ContentFormWidth and ContentFormHeight in
 * keyValuePairs_Rate. Resizes and MainForm.EventHandler_gangExView notifications rescale every
 * child from those ratios. Change_W_X_Rate narrows and re-centres the panel for
 * BaseConfigView.InitOutputCount. OnPaint fills the background under the panel and hides strips
 * and separators past that count.
 */
using Ixdenex.app.UserControls;
using Ixdenex.gui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public class GainSetView2 : BaseView
    {
        private IContainer components;

        private Panel pnl_gains;

        private Label lbl_Gain;

        /// <summary>
        /// Design point and size of each strip, keyed by strip name, filled once in
        /// InitCrtlLoaction.
        /// </summary>
        private Dictionary<string, object> keyValuePairs = new Dictionary<string, object>();

        /// <summary>
        /// Panel left edge as a fraction of ContentFormWidth; recomputed by Change_W_X_Rate before
        /// each layout and paint, so this initial value is the eight-output layout.
        /// </summary>
        private float _LocationX = (84f) / ContentFormWidth;

        private float _width = (680f) / ContentFormWidth;

        /// <summary>
        /// Per-control ratios {x, y, width, height}, keyed by control name; every child of
        /// pnl_gains needs an entry, or the resize lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();

        int startX = 17;
        int startY = 42;

        #region 增益设置窗口

        public GainSetView2()
        {
            // InitializeComponent must run before InitCrtlLoaction, which reads lbl_Gain and the
            // 816 px design width; the SizeChanged handler is attached only after every child has
            // its ratio entry.
            this.InitializeComponent();
            this.InitCrtlLoaction();
            this.ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            this.InitEventheader();
            this.InOrOut = EViewType.Out;
        }

        /// <summary>
        /// Calls UpdateParamOut only on strips whose Tag index is below the current output count;
        /// the label and separators fail the cast.
        /// </summary>
        public void GetDataSource()
        {
            foreach (Control control in this.pnl_gains.Controls)
            {
                GainView gainView = control as GainView;
                if (gainView != null && int.Parse(gainView.Tag.ToString()) < BaseConfigView.InitOutputCount)
                {
                    gainView.UpdateParamOut();
                }
            }
        }

        private void InitEventheader()
        {
            this.SizeChanged += new EventHandler(GainSetView2_SizeChanged);
            MainForm.EventHandler_gangExView += EventHandler_GainView;
        }

        /// <summary>
        /// Relayout and repaint on the main form's notification, so a changed output count takes
        /// effect without a resize.
        /// </summary>
        private void EventHandler_GainView(object sender, EventArgs e)
        {
            this.GainSetView2_SizeChanged(this, null);
            this.Refresh();
        }
        /// <summary>
        /// Shrinks the panel by 83 design pixels per output below eight and shifts its left edge
        /// right by half that, keeping its centre at 424. Example: five outputs give width 680 -
        /// 249 = 431 and left 84 + 124.5 = 208.5, centre 208.5 + 215.5 = 424.
        /// </summary>
        private void Change_W_X_Rate()
        {
            _width = (680f - (8 - BaseConfigView.InitOutputCount) * 83) / ContentFormWidth;
            _LocationX = (84f + ((8 - BaseConfigView.InitOutputCount) * 83f ) / 2) / ContentFormWidth;
        }

        /// <summary>
        /// Scales the panel and each child by the view's own current size; separators keep their 2
        /// px width.
        /// </summary>
        private void GainSetView2_SizeChanged(object sender, EventArgs e)
        {
            Change_W_X_Rate();
            this.pnl_gains.Width = GetInt(this.Width * _width);
            this.pnl_gains.Height = GetInt(this.Height * BaseView.Rate_height);
            this.pnl_gains.Location = new Point(GetInt(this.Width * _LocationX), GetInt(this.Height * BaseView.Rate_locationY));
            foreach (Control control in this.pnl_gains.Controls)
            {
                float[] array = this.keyValuePairs_Rate[control.Name];
                control.Location = new Point(GetInt(this.Width * array[0]), GetInt(this.Height * array[1]));
                if (!(control is PictureBox))
                {
                    control.Width = GetInt(this.Width * array[2]);
                }
                control.Height = GetInt(this.Height * array[3]);
                if (control.Name.Equals(this.lbl_Gain.Name) && control.Width > 0 && control.Height > 0)
                {
                    // Label.Font returns the parent's font when none is set, so the old font is
                    // disposed only if it is neither the panel's font nor the newly assigned
                    // TitleFont. When TitleFont returns the same object each time, the reference
                    // check keeps it alive on later resizes.
                    Font oldFont = control.Font;
                    control.Font = BaseView.TitleFont;
                    if (oldFont != null && !object.ReferenceEquals(oldFont, this.pnl_gains.Font) && !object.ReferenceEquals(oldFont, control.Font))
                    {
                        oldFont.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Rates are recomputed so the rounded background (radius 10), drawn on this view beneath
        /// the transparent panel, matches the panel even if the count changed since the last
        /// resize.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Change_W_X_Rate();
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#424b54")))
            using (GraphicsPath path = UserControlBaseBackground.SetWindowRegion(GetInt((float)this.Width * _LocationX), GetInt((float)this.Height * BaseView.Rate_locationY), GetInt((float)this.Width * _width), GetInt((float)this.Height * BaseView.Rate_height), 10))
            {
                graphics.FillPath(brush, path);
            }
            // Strips show when their index is below the output count, separators only when below
            // count - 1. Example: with six outputs gain0 to gain5 and pic0 to pic4 show, while
            // pic5 is hidden.
            foreach (object control in this.pnl_gains.Controls)
            {
                if (control is GainView)
                {
                    GainView gainScore = control as GainView;
                    if (int.Parse(gainScore.Tag.ToString()) < BaseConfigView.InitOutputCount)
                    {
                        gainScore.Visible = true;
                    }
                    else
                    {
                        gainScore.Visible = false;
                    }
                }
                if (control is PictureBox)
                {
                    PictureBox pictureBox = control as PictureBox;
                    if (int.Parse(pictureBox.Tag.ToString()) < (BaseConfigView.InitOutputCount - 1))
                    {
                        pictureBox.Visible = true;
                    }
                    else
                    {
                        pictureBox.Visible = false;
                    }
                }
            }
        }

        public override void ChangeLanguage(System.Resources.ResourceManager g_rs_man, System.Globalization.CultureInfo g_cul)
        {
            // Caption is the localized gain text followed by the selected output channel name in
            // brackets.
            this.lbl_Gain.Text = g_rs_man.GetString("EQView_Gain", g_cul) + "[" + BaseView.OutputChnName[BaseConfigView.Index_out] + "]";
        }

        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            // Unlike ChangeLanguage, the channel name here comes from the _outChn argument rather
            // than BaseConfigView.Index_out.
            this.lbl_Gain.Text = BaseView.g_rs_man.GetString("EQView_Gain", BaseView.g_cul) + "[" + BaseView.OutputChnName[_outChn] + "]";
        }

        /// <summary>
        /// Calls CheckCurrlevelTrackBars(0) on every GainView child.
        /// </summary>
        private void CheckCurrlevelTrackBars()
        {
            foreach (Control control in this.pnl_gains.Controls)
            {
                GainView gainScore = control as GainView;
                if (gainScore != null)
                {
                    gainScore.CheckCurrlevelTrackBars(0);
                }
            }
        }

        private void InitCrtlLoaction()
        {
            this.lbl_Gain.ForeColor = BaseView.title_color;

            float[] keyValue = new float[] { (float)this.lbl_Gain.Location.X / ContentFormWidth, (float)this.lbl_Gain.Location.Y / ContentFormHeight, (float)this.lbl_Gain.Width / ContentFormWidth, (float)this.lbl_Gain.Height / ContentFormHeight };
            keyValuePairs_Rate.Add(this.lbl_Gain.Name, keyValue);

            // Computed from the design width 816: (816 - 34) / 8 - 83 = 97 - 83 = 14 with integer
            // division, so strips start 74 px apart (17, 91, 165, ...).
            int spilt = (this.Width - startX * 2) / 8 - 83;
            for (int i = 0; i < BaseConfigView.InitOutputCount; i++)
            {
                GainView gainScore = new GainView();
                gainScore.isGain = true;
                gainScore.Name = "gain" + i.ToString();
                gainScore.init();
                gainScore.Tag = i;
                gainScore.Width = 60;
                gainScore.Height = 220;
                gainScore.Location = new Point(startX, startY);
                gainScore.InOrOutGain = "Out";
                UserControlBaseBackground.ControlInitMsg controlInitMsg = default(UserControlBaseBackground.ControlInitMsg);
                Point point = new Point(startX, startY);
                controlInitMsg.InitCtrl(point, gainScore.Width, gainScore.Height);

                this.pnl_gains.Controls.Add(gainScore);

                float[] values = new float[] { (float)startX / ContentFormWidth, (float)startY / ContentFormHeight, (float)gainScore.Width / ContentFormWidth, (float)gainScore.Height / ContentFormHeight };
                keyValuePairs_Rate.Add(gainScore.Name, values);

                keyValuePairs.Add(gainScore.Name.ToString(), controlInitMsg);
                startX += gainScore.Width + spilt;

                PictureBox spliteTexts = new PictureBox();
                spliteTexts.Name = "pic" + i.ToString();
                spliteTexts.Tag = i;
                spliteTexts.BackgroundImage = Properties.Resources.splitLine;
                spliteTexts.BackgroundImageLayout = ImageLayout.Stretch;
                spliteTexts.Width = 2;
                spliteTexts.Height = gainScore.Height - 60;
                // Centres the separator in the gap after its strip: for i = 0 startX is already
                // 91, so x = 91 - 7 - 2 = 82, y = 52, height 160.
                spliteTexts.Location = new Point(startX - spilt / 2 - 2, gainScore.Location.Y + 10);
                float[] valuesSpli = new float[] { (float)spliteTexts.Location.X / ContentFormWidth, (float)spliteTexts.Location.Y / ContentFormHeight, (float)spliteTexts.Width / ContentFormWidth, (float)spliteTexts.Height / ContentFormHeight };
                keyValuePairs_Rate.Add(spliteTexts.Name, valuesSpli);
                this.pnl_gains.Controls.Add(spliteTexts);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design layout: the view is 816 x 528 and the panel 680 x 335; ratios are taken against
        /// ContentFormWidth and ContentFormHeight, not against either size.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_gains = new Panel();
            this.lbl_Gain = new Label();
            this.pnl_gains.SuspendLayout();
            this.SuspendLayout();
            this.pnl_gains.BackColor = Color.Transparent;
            this.pnl_gains.Controls.Add(this.lbl_Gain);
            this.pnl_gains.Location = new Point(0, 0);
            this.pnl_gains.Name = "pnl_gains";
            this.pnl_gains.Size = new Size(680, 335);
            this.pnl_gains.TabIndex = 5;
            this.lbl_Gain.BackColor = Color.Transparent;
            this.lbl_Gain.Location = new Point(10, 10);
            this.lbl_Gain.Name = "lbl_Gain";
            this.lbl_Gain.Size = new Size(120, 25);
            this.lbl_Gain.TabIndex = 5;
            this.lbl_Gain.Text = "增益";
            this.lbl_Gain.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pnl_gains);
            base.Name = "GainSetView2";
            base.Size = new Size(816, 528);
            this.pnl_gains.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
