/*
 * Lays out and paints the input gain panel: one GainView strip per input channel, with a thin
 * separator image between neighbours, on a rounded background. At construction each strip and
 * separator is placed at fixed design pixels. Its position and size are stored as fractions of
 * BaseView.ContentFormWidth and ContentFormHeight in keyValuePairs_Rate. On every resize, and on
 * every MainForm.EventHandler_gangExView notification, those fractions are multiplied by the
 * current size, while Change_W_X_Rate narrows and re-centres the panel for
 * BaseConfigView.InitInputCount. OnPaint draws the background under the same rectangle and hides
 * strips and separators beyond that count.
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
    public class GainSetView : BaseView
    {
        private IContainer components;

        private Panel pnl_gains;

        private Label lbl_Gain;

        /// <summary>
        /// Design point and size of each strip, keyed by strip name, as recorded by
        /// ControlInitMsg.InitCtrl in InitCrtlLoaction.
        /// </summary>
        private Dictionary<string, object> keyValuePairs = new Dictionary<string, object>();

        /// <summary>
        /// Panel left edge as a fraction of ContentFormWidth; Change_W_X_Rate overwrites it before
        /// each layout and paint, so this initial value is the four-input layout.
        /// </summary>
        private float _LocationX = (204f) / BaseView.ContentFormWidth;

        private float _width = (440f) / BaseView.ContentFormWidth;

        /// <summary>
        /// Per-control ratios {x, y, width, height}, keyed by control name; every child of
        /// pnl_gains needs an entry, or the lookup in the resize handler throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<string, float[]> keyValuePairs_Rate = new Dictionary<string, float[]>();

        /// <summary>
        /// Design position of the next strip; InitCrtlLoaction advances startX while placing
        /// strips.
        /// </summary>
        int startX = 17;
        int startY = 42;

        public GainSetView()
        {
            // InitializeComponent must run first because InitCrtlLoaction reads lbl_Gain and
            // this.Width; the SizeChanged handler is attached only after keyValuePairs_Rate holds
            // every child's entry.
            this.InitializeComponent();
            this.InitCrtlLoaction();
            this.ChangeLanguage(BaseView.g_rs_man, BaseView.g_cul);
            this.InitEventheader();
            this.InOrOut = EViewType.In;
        }

        /// <summary>
        /// Calls UpdateParamIn only on strips whose Tag index is below the current input count, so
        /// strips hidden by OnPaint are skipped; the label and separators fail the cast.
        /// </summary>
        public void GetDataSource()
        {
            foreach (Control control in this.pnl_gains.Controls)
            {
                GainView gainView = control as GainView;
                if (gainView != null && int.Parse(gainView.Tag.ToString()) < BaseConfigView.InitInputCount)
                {
                    gainView.UpdateParamIn();
                }
            }
        }

        private void InitEventheader()
        {
            this.SizeChanged += new EventHandler(GainSetView1_SizeChanged);
            MainForm.EventHandler_gangExView += EventHandler_GainView;
        }

        /// <summary>
        /// Relayout and repaint on the main form's notification, so a changed input count takes
        /// effect without a size change.
        /// </summary>
        private void EventHandler_GainView(object sender, EventArgs e)
        {
            this.GainSetView1_SizeChanged(this, null);
            this.Refresh();
        }

        /// <summary>
        /// Shrinks the panel by 110 design pixels per input below four and moves its left edge
        /// right by half that, keeping its centre at 424. Example: two inputs give width 440 - 220
        /// = 220 and left 204 + 110 = 314, centre 314 + 110 = 424.
        /// </summary>
        private void Change_W_X_Rate()
        {
            _width = (440f - ((4 - BaseConfigView.InitInputCount) * 110)) / ContentFormWidth;
            _LocationX = (204f + ((4 - BaseConfigView.InitInputCount) * 110) / 2) / ContentFormWidth;
        }

        /// <summary>
        /// Scales the panel and each child by the view's own current size, not the panel's.
        /// </summary>
        private void GainSetView1_SizeChanged(object sender, EventArgs e)
        {
            Change_W_X_Rate();
            this.pnl_gains.Width = GetInt((float)this.Width * _width);
            this.pnl_gains.Height = GetInt((float)this.Height * BaseView.Rate_height);
            this.pnl_gains.Location = new Point(GetInt((float)this.Width * _LocationX), GetInt((float)this.Height * BaseView.Rate_locationY));
            foreach (Control control in this.pnl_gains.Controls)
            {
                float[] array = this.keyValuePairs_Rate[control.Name];
                control.Location = new Point(GetInt((float)this.Width * array[0]), GetInt((float)this.Height * array[1]));
                // Separators keep their 2 px design width; only their position and height scale.
                if (!(control is PictureBox))
                {
                    control.Width = GetInt((float)this.Width * array[2]);
                }
                control.Height = GetInt((float)this.Height * array[3]);
                // TitleFont is applied only once the label has a positive size.
                if (control.Name.Equals(this.lbl_Gain.Name) && control.Width > 0 && control.Height > 0)
                {
                    control.Font = BaseView.TitleFont;
                }
            }
        }

        /// <summary>
        /// Rates are recomputed so the rounded background (radius 10), filled on this view beneath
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
            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#4b4b55")))
            using (GraphicsPath path = UserControlBaseBackground.SetWindowRegion(GetInt((float)this.Width * _LocationX), GetInt((float)this.Height * BaseView.Rate_locationY), GetInt((float)this.Width * _width), GetInt((float)this.Height * BaseView.Rate_height), 10))
            {
                graphics.FillPath(brush, path);
            }
            // Strips show when their index is below the count, and separators only when below
            // count - 1, so none trails the last strip. Example: with three inputs gain0 to gain2
            // and pic0, pic1 show, while pic2 is hidden.
            foreach (object control in this.pnl_gains.Controls)
            {
                if (control is GainView)
                {
                    GainView gainScore = control as GainView;
                    if (int.Parse(gainScore.Tag.ToString()) < BaseConfigView.InitInputCount)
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
                    if (int.Parse(pictureBox.Tag.ToString()) < (BaseConfigView.InitInputCount - 1))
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
            // Caption is the localized gain text followed by the selected input channel name in
            // brackets.
            this.lbl_Gain.Text = g_rs_man.GetString("EQView_Gain", g_cul) + "[" + BaseView.InputChnName[BaseConfigView.Index_In] + "]";
        }

        public override void ChangeChannel(int _inChn, int _outChn, object sender)
        {
            this.lbl_Gain.Text = BaseView.g_rs_man.GetString("EQView_Gain", BaseView.g_cul) + "[" + BaseView.InputChnName[BaseConfigView.Index_In] + "]";
        }

        /// <summary>
        /// Calls CheckCurrlevelTrackBars(0) on every GainView child, skipping the label and
        /// separators.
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
            // Computed from the design width 440: (440 - 34) / 4 - 62 = 101 - 62 = 39 with integer
            // division, so each strip starts 60 + 39 = 99 px after the previous one (17, 116, 215,
            // 314).
            int spilt = (this.Width - startX * 2) / 4 - 62;
            lbl_Gain.ForeColor = title_color;
            float[] keyValue = new float[] { (float)this.lbl_Gain.Location.X /BaseView.ContentFormWidth, (float)this.lbl_Gain.Location.Y / BaseView.ContentFormHeight, (float)this.lbl_Gain.Width / BaseView.ContentFormWidth, (float)this.lbl_Gain.Height / BaseView.ContentFormHeight };
            keyValuePairs_Rate.Add(this.lbl_Gain.Name, keyValue);
            for (int i = 0; i < BaseConfigView.InitInputCount; i++)
            {

                GainView gainScore = new GainView();
                gainScore.isGain = true;
                gainScore.Name = "gain" + i.ToString();
                gainScore.init();
                gainScore.Tag = i;
                gainScore.Width = 60;
                gainScore.Height = 220;
                gainScore.Location = new Point(startX, startY);
                gainScore.InOrOutGain = "In";
                UserControlBaseBackground.ControlInitMsg controlInitMsg = default(UserControlBaseBackground.ControlInitMsg);
                Point point = new Point(startX, startY);
                controlInitMsg.InitCtrl(point, gainScore.Width, gainScore.Height);
                this.pnl_gains.Controls.Add(gainScore);

                float[] values = new float[] { (float)startX / BaseView.ContentFormWidth, (float)startY / BaseView.ContentFormHeight, (float)gainScore.Width / BaseView.ContentFormWidth, (float)gainScore.Height / BaseView.ContentFormHeight };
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
                // 116, so x = 116 - 19 - 2 = 95, y = 52, height 160.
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
        /// Design-time layout at 440 x 335; the label caption is replaced by ChangeLanguage in the
        /// constructor.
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
            this.pnl_gains.Size = new Size(440, 335);
            this.pnl_gains.TabIndex = 6;
            this.lbl_Gain.BackColor = Color.Transparent;
            this.lbl_Gain.Location = new Point(10, 10);
            this.lbl_Gain.Name = "lbl_Gain";
            this.lbl_Gain.Size = new Size(120, 20);
            this.lbl_Gain.TabIndex = 5;
            this.lbl_Gain.Text = "增益";
            this.lbl_Gain.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            // Not scaled by font: SizeChanged places the controls in proportion to their design coordinates.
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pnl_gains);
            base.Name = "GainSetView";
            base.Size = new Size(440, 335);
            this.pnl_gains.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
