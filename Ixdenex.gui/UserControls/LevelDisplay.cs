/*
 * Draws a vertical meter bar whose lit part grows from the bottom, or from the top when IsUpToDown
 * is set, in proportion to where CurrentValue lies between MinValue and MaxValue. When a bound
 * value changes, the new value is routed through CurrentValue, which clamps it when
 * IsLimitMeterValue is set and repaints only on a real change. Painting fills the whole bar with
 * the background image or a dark fill first. It then draws the lit picture over the full bar,
 * clipped to the lit height, so the picture keeps its scale instead of being squashed. Scale ticks
 * and labels go into a strip MarkWidth wide on one side, chosen by MarkAlign.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A vertical level meter over MinValue..MaxValue: lit from the bottom up to CurrentValue, or
    /// with IsUpToDown from the top down to it (gain reduction). Bound through Value, CurrentValue
    /// follows the NotifyValue. Scale marks at DividedPoints sit in MarkWidth pixels beside the bar,
    /// labelled point / 10^ValueDecimalOffset.
    /// </summary>
    public class LevelDisplay : UserControlBase
    {
        private float minValue = -60;
        private float maxValue;
        private float currentValue = -60;
        private float[] dividedPoints;
        private bool isUpToDown;
        private MarkAlign markAlign = MarkAlign.Default;
        private int markWidth;
        private Image meterBackImage;
        private Image downToUpImage;
        private Image upToDownImage;

        public LevelDisplay()
        {
            BackColor = Color.Transparent;
            Size = new Size(15, 150);
        }

        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Invalidate(); }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        /// <summary>The level shown; clamped to the range when IsLimitMeterValue.</summary>
        public float CurrentValue
        {
            get { return currentValue; }
            set
            {
                if (IsLimitMeterValue)
                {
                    // Without IsLimitMeterValue an out-of-range value is stored as given and only
                    // the drawing clamps it, through Fraction.
                    value = Math.Max(minValue, Math.Min(maxValue, value));
                }
                // Equal values skip the repaint, so frequent meter updates with the same reading
                // cost nothing.
                if (currentValue != value)
                {
                    currentValue = value;
                    Invalidate();
                }
            }
        }

        public float MinMeterValue { get; set; }

        public bool IsLimitMeterValue { get; set; }

        public float[] DividedPoints
        {
            get { return dividedPoints; }
            set { dividedPoints = value; Invalidate(); }
        }

        public int ValueDecimalOffset { get; set; }

        public bool IsUpToDown
        {
            get { return isUpToDown; }
            set { isUpToDown = value; Invalidate(); }
        }

        public MarkAlign MarkAlign
        {
            get { return markAlign; }
            set { markAlign = value; Invalidate(); }
        }

        public int MarkWidth
        {
            get { return markWidth; }
            set { markWidth = value; Invalidate(); }
        }

        /// <summary>The unlit bar.</summary>
        public Image MeterBackImage
        {
            get { return meterBackImage; }
            set { meterBackImage = value; Invalidate(); }
        }

        /// <summary>The lit bar when lit from the bottom.</summary>
        public Image DownToUpImage
        {
            get { return downToUpImage; }
            set { downToUpImage = value; Invalidate(); }
        }

        /// <summary>The lit bar when lit from the top (IsUpToDown).</summary>
        public Image UpToDownImage
        {
            get { return upToDownImage; }
            set { upToDownImage = value; Invalidate(); }
        }

        protected override void OnBoundValueChanged()
        {
            // Goes through the CurrentValue setter rather than the field, so clamping and the
            // repaint check apply to bound updates as well.
            CurrentValue = (float)ValueHelper.ToDouble(Value.Value);
        }

        private bool MarksLeft
        {
            get
            {
                // Top and LeftOrTop count as left here, because the bar is vertical and has no top
                // side for a scale.
                return markAlign == MarkAlign.Left || markAlign == MarkAlign.LeftOrTop
                       || markAlign == MarkAlign.ALeft || markAlign == MarkAlign.Top;
            }
        }

        private int MarkRoom
        {
            // The scale strip is reserved only when it is not MiddleCentre, MarkWidth is positive
            // and at least 6 px of bar would remain; otherwise the bar takes the full width and
            // DrawMarks draws nothing.
            get { return markAlign != MarkAlign.MiddleCentre && markWidth > 0 && Width - markWidth >= 6 ? markWidth : 0; }
        }

        /// <summary>0..1 of the bar for a value.</summary>
        private float Fraction(float v)
        {
            // An empty or inverted range shows the bar as unlit rather than dividing by zero or a
            // negative span.
            if (maxValue <= minValue)
            {
                return 0;
            }
            // With MinValue -60 and MaxValue 0, a value of -12 gives 48 / 60 = 0.8, and anything
            // beyond the range is pinned to 0 or 1.
            return Math.Max(0, Math.Min(1, (v - minValue) / (maxValue - minValue)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsExternalPaint)
            {
                return;
            }
            Graphics g = e.Graphics;
            int room = MarkRoom;
            Rectangle bar = new Rectangle(MarksLeft ? room : 0, 0, Width - room, Height);
            if (bar.Width <= 0 || bar.Height <= 0)
            {
                return;
            }
            if (meterBackImage != null)
            {
                g.DrawImage(meterBackImage, bar);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(40, 40, 46)))
                {
                    g.FillRectangle(b, bar);
                }
            }

            float f = Fraction(currentValue);
            Rectangle lit;
            Image litImage;
            if (isUpToDown)
            {
                // Up-to-down lights the complement from the top: at 0.8 on a 150 px bar the top 30
                // px are lit, while bottom-up lights the lower 120 px.
                int h = (int)Math.Round((1 - f) * bar.Height);
                lit = new Rectangle(bar.X, bar.Y, bar.Width, h);
                litImage = upToDownImage;
            }
            else
            {
                int h = (int)Math.Round(f * bar.Height);
                lit = new Rectangle(bar.X, bar.Bottom - h, bar.Width, h);
                litImage = downToUpImage;
            }
            if (lit.Height > 0)
            {
                // The previous clip is saved and restored afterwards so the marks drawn next are
                // not cut to the lit area.
                Region clip = g.Clip;
                g.SetClip(lit);
                if (litImage != null)
                {
                    g.DrawImage(litImage, bar);
                }
                else
                {
                    // The default gradient spans the whole bar and is only clipped, so a colour
                    // marks a position on the scale rather than the current level; bottom-up runs
                    // from green at the bottom to red at the top, and up-to-down is plain orange.
                    Color top = isUpToDown ? Color.Orange : Color.Red;
                    Color bottom = isUpToDown ? Color.Orange : Color.LimeGreen;
                    using (LinearGradientBrush b = new LinearGradientBrush(bar, top, bottom, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(b, bar);
                    }
                }
                g.Clip = clip;
            }
            DrawMarks(g, bar, room);
        }

        private void DrawMarks(Graphics g, Rectangle bar, int room)
        {
            if (dividedPoints == null || room < 6)
            {
                return;
            }
            using (Pen pen = new Pen(ForeColor))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = MarksLeft ? StringAlignment.Far : StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                foreach (float point in dividedPoints)
                {
                    // Points outside the range are skipped rather than pinned to the ends.
                    if (point < minValue || point > maxValue)
                    {
                        continue;
                    }
                    // Maps onto 0..Height-1 pixels from the bottom; with range -60..0 and height
                    // 150, -60 lands at y 149 and 0 at y 0.
                    int y = bar.Bottom - 1 - (int)Math.Round(Fraction(point) * (bar.Height - 1));
                    int x0 = MarksLeft ? room - 3 : bar.Right;
                    g.DrawLine(pen, x0, y, x0 + 3, y);
                    // A point of -120 with ValueDecimalOffset 1 is labelled "-12", with at most
                    // two decimals and a dot as separator whatever the culture.
                    string label = (point / Math.Pow(10, ValueDecimalOffset)).ToString("0.##", CultureInfo.InvariantCulture);
                    float h = Font.GetHeight(g);
                    // Keeps each label inside the control, so labels at the very top or bottom are
                    // shifted inward instead of being cut off.
                    float top = Math.Max(0, Math.Min(Height - h, y - h / 2));
                    RectangleF r = MarksLeft
                        ? new RectangleF(0, top, room - 4, h)
                        : new RectangleF(bar.Right + 4, top, room - 4, h);
                    g.DrawString(label, Font, brush, r, sf);
                }
            }
        }
    }
}
