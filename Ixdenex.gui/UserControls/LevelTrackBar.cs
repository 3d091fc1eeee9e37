/*
 * Provides a horizontal or vertical slider over integer raw values, painted as a groove, a fill
 * from MinValue up to the thumb, optional scale marks and a thumb. Values map to a 0..1 fraction
 * through MapPoints; the scale runs piecewise-linearly through DividedPoints when they exactly
 * span MinValue..MaxValue and rise strictly, and linearly otherwise. Pixels come from that
 * fraction times Travel, the length the thumb's leading edge can move. Mouse drag, track click,
 * wheel and the CurrentValue setter all end in SetUserValue, which clamps, stores, writes the
 * value back and raises ValueChanged on change. A change arriving from the bound value updates
 * only the stored number and repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A slider over raw integer values MinValue..MaxValue. Bound through Value, it takes the
    /// NotifyValue's Min/Max as its range when the value has one, moves its thumb on every change
    /// of the value (shown clamped to the range, the value itself is left alone) and writes every
    /// user change (drag, click on the track, wheel, or CurrentValue set in code) back into the
    /// value, clamped to the range. ValueChanged is raised for those user changes only.
    /// DividedPoints are scale marks spread evenly along the track; when they run from MinValue to
    /// MaxValue the thumb moves linearly between neighbouring points, which gives the uneven
    /// (fader or log-like) scales the views set, and they are drawn as the scale, labelled
    /// point / 10^ValueDecimalOffset; points in other units (not spanning the range) are not drawn.
    /// </summary>
    public class LevelTrackBar : UserControlBase
    {
        /// <summary>
        /// Highlight used for the fill and thumb while isChecked is set, and as the outline of an
        /// image thumb.
        /// </summary>
        private static readonly Color CheckedColor = Color.FromArgb(0, 191, 234);

        private int minValue;
        private int maxValue = 100;
        private int currentValue;
        private int[] dividedPoints;
        private Orientation orientation = Orientation.Horizontal;
        private MarkAlign markAlign = MarkAlign.Default;
        private int markWidth;
        private Image buttonImage;
        private bool checkedLook;
        private bool dragging;
        private int dragOffset;

        public LevelTrackBar()
        {
            BackColor = Color.Transparent;
            Size = new Size(150, 24);
        }

        /// <summary>Raised when the user changes the value.</summary>
        public event EventHandler ValueChanged;

        public int MinValue
        {
            get { return minValue; }
            set
            {
                // Raising the minimum pushes the maximum up with it, so the range never inverts;
                // the current value is clamped in place without being written back or raising
                // ValueChanged.
                minValue = value;
                if (maxValue < minValue)
                {
                    maxValue = minValue;
                }
                currentValue = Clamp(currentValue);
                Invalidate();
            }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                // Lowering the maximum pulls the minimum down with it, so the range never inverts.
                maxValue = value;
                if (minValue > maxValue)
                {
                    minValue = maxValue;
                }
                currentValue = Clamp(currentValue);
                Invalidate();
            }
        }

        /// <summary>The thumb's value; setting it is a user change (see the class summary).</summary>
        public int CurrentValue
        {
            get { return currentValue; }
            set { SetUserValue(value); }
        }

        public int CurrentValidValue { get; set; }

        /// <summary>
        /// Scale marks in raw units, ascending. Two or more set MinValue/MaxValue to the first and
        /// last point, unless the bound value gives the range.
        /// </summary>
        public int[] DividedPoints
        {
            get { return dividedPoints; }
            set
            {
                dividedPoints = value;
                double lo, hi;
                // A range taken from the bound value wins over the points; then the points stay
                // marks only and are used for mapping just when they happen to match that range.
                if (value != null && value.Length >= 2 && value[value.Length - 1] > value[0]
                    && !ValueHelper.TryGetRange(Value, out lo, out hi))
                {
                    minValue = value[0];
                    maxValue = value[value.Length - 1];
                    currentValue = Clamp(currentValue);
                }
                Invalidate();
            }
        }

        public int ValueDecimalOffset { get; set; }

        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; Invalidate(); }
        }

        public MarkAlign MarkAlign
        {
            get { return markAlign; }
            set { markAlign = value; Invalidate(); }
        }

        /// <summary>Room beside the track for the scale.</summary>
        public int MarkWidth
        {
            get { return markWidth; }
            set { markWidth = value; Invalidate(); }
        }

        /// <summary>The thumb picture; without one a plain thumb is drawn.</summary>
        public Image ButtonImage
        {
            get { return buttonImage; }
            set { buttonImage = value; Invalidate(); }
        }

        /// <summary>The track's groove; its smaller side is the groove's thickness.</summary>
        public Rectangle BackImage { get; set; }

        public bool IsButtonRec { get; set; }

        public bool IsOnButtonLocation { get; set; }

        public bool IsShowGroupPoint { get; set; }

        /// <summary>Highlights the slider (the current one of a group); callers Refresh after.</summary>
        [Browsable(false)]
        public bool isChecked
        {
            get { return checkedLook; }
            set { checkedLook = value; Invalidate(); }
        }

        protected override void OnValueBound()
        {
            double lo, hi;
            if (ValueHelper.TryGetRange(Value, out lo, out hi))
            {
                // Rounds the bound range to whole raw units, since the slider works in ints; the
                // current value is not re-clamped here.
                minValue = (int)Math.Round(lo);
                maxValue = (int)Math.Round(hi);
            }
            base.OnValueBound();
            Invalidate();
        }

        protected override void OnBoundValueChanged()
        {
            // Clamped for display only: nothing is written back and ValueChanged is not raised, so
            // a bound update cannot echo back into the value.
            currentValue = Clamp((int)Math.Round(ValueHelper.ToDouble(Value.Value)));
            Invalidate();
        }

        private int Clamp(int v)
        {
            return v < minValue ? minValue : v > maxValue ? maxValue : v;
        }

        private void SetUserValue(int v)
        {
            v = Clamp(v);
            // The write-back happens even when the clamped value is unchanged, while the repaint
            // and ValueChanged happen only on a real change.
            bool changed = v != currentValue;
            currentValue = v;
            WriteValue(v);
            if (changed)
            {
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #region Geometry

        private bool Vertical
        {
            get { return orientation == Orientation.Vertical; }
        }

        private int CrossSize
        {
            get { return Vertical ? Width : Height; }
        }

        private int LengthSize
        {
            get { return Vertical ? Height : Width; }
        }

        /// <summary>0 = scale before the track (left/top), 1 = after (right/bottom), 2 = across it.</summary>
        private int MarkSide
        {
            get
            {
                switch (markAlign)
                {
                    case MarkAlign.Left:
                    case MarkAlign.ALeft:
                    case MarkAlign.Top:
                    case MarkAlign.LeftOrTop:
                        return 0;
                    case MarkAlign.MiddleCentre:
                        return 2;
                    default:
                        return 1;
                }
            }
        }

        private int MarkRoom
        {
            // The scale strip is reserved only when it is not MiddleCentre, MarkWidth is positive
            // and at least 8 px of cross size would remain for the track.
            get { return MarkSide != 2 && markWidth > 0 && CrossSize - markWidth >= 8 ? markWidth : 0; }
        }

        /// <summary>The cross-axis band the groove and thumb use.</summary>
        private void TrackBand(out int start, out int size)
        {
            int room = MarkRoom;
            // With the scale before the track the band starts after the strip; otherwise it starts
            // at 0 and the strip takes the far side.
            start = MarkSide == 0 ? room : 0;
            size = CrossSize - room;
        }

        private Size ThumbSize
        {
            get
            {
                int start, size;
                TrackBand(out start, out size);
                if (buttonImage != null)
                {
                    return buttonImage.Size;
                }
                // Without an image the plain thumb is 10 px along the track and fills the band
                // across it, less 2 px, but never under 4 px.
                return Vertical ? new Size(Math.Max(4, size - 2), 10) : new Size(10, Math.Max(4, size - 2));
            }
        }

        private int ThumbAlong
        {
            get { return Vertical ? ThumbSize.Height : ThumbSize.Width; }
        }

        /// <summary>Travel of the thumb's leading edge, in pixels.</summary>
        private int Travel
        {
            // Kept at least 1 so FractionAtPos never divides by zero when the control is no longer
            // than the thumb.
            get { return Math.Max(1, LengthSize - ThumbAlong); }
        }

        private int[] MapPoints
        {
            get
            {
                int[] p = dividedPoints;
                // Points are used only when the first and last equal MinValue and MaxValue and
                // every step rises; any other shape falls back to the two-point linear scale, and
                // DrawMarks relies on the same array being returned to decide whether to draw.
                if (p != null && p.Length >= 2 && p[0] == minValue && p[p.Length - 1] == maxValue)
                {
                    for (int i = 1; i < p.Length; i++)
                    {
                        if (p[i] <= p[i - 1])
                        {
                            return new[] { minValue, maxValue };
                        }
                    }
                    return p;
                }
                return new[] { minValue, maxValue };
            }
        }

        /// <summary>0..1 along the scale (0 at MinValue).</summary>
        internal double FractionOf(double v)
        {
            int[] p = MapPoints;
            if (p[p.Length - 1] <= p[0])
            {
                return 0;
            }
            if (v <= p[0])
            {
                return 0;
            }
            if (v >= p[p.Length - 1])
            {
                return 1;
            }
            int seg = 0;
            // Finds the segment holding v, stopping at the last one; with points {0, 50, 80, 100}
            // and v 65, segment 1 is chosen, t = 15 / 30 = 0.5, and the fraction is (1 + 0.5) / 3
            // = 0.5.
            while (seg < p.Length - 2 && v > p[seg + 1])
            {
                seg++;
            }
            double t = (v - p[seg]) / (double)(p[seg + 1] - p[seg]);
            // Each segment between neighbouring points gets an equal share of the track, whatever
            // its width in raw units.
            return (seg + t) / (p.Length - 1);
        }

        internal int ValueAtFraction(double f)
        {
            int[] p = MapPoints;
            f = Math.Max(0, Math.Min(1, f));
            // Inverse of FractionOf: 0.5 on {0, 50, 80, 100} gives x 1.5, segment 1, and 50 + 0.5
            // * 30 = 65; f 1 gives x 3, which is capped to segment 2 with t 1, so the result is
            // 100.
            double x = f * (p.Length - 1);
            int seg = Math.Min(p.Length - 2, (int)Math.Floor(x));
            double t = x - seg;
            return (int)Math.Round(p[seg] + t * (p[seg + 1] - p[seg]));
        }

        /// <summary>Leading edge of the thumb for a value.</summary>
        private int ThumbPos(double v)
        {
            double f = FractionOf(v);
            // Vertical sliders are flipped so MinValue sits at the bottom; with Travel 140 a
            // fraction of 0.5 puts the leading edge at 70.
            return (int)Math.Round(Vertical ? (1 - f) * Travel : f * Travel);
        }

        private double FractionAtPos(int pos)
        {
            double f = pos / (double)Travel;
            return Vertical ? 1 - f : f;
        }

        private Rectangle ThumbRect
        {
            get
            {
                int start, size;
                TrackBand(out start, out size);
                Size ts = ThumbSize;
                int pos = ThumbPos(currentValue);
                return Vertical
                    ? new Rectangle(start + (size - ts.Width) / 2, pos, ts.Width, ts.Height)
                    : new Rectangle(pos, start + (size - ts.Height) / 2, ts.Width, ts.Height);
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enabled)
            {
                Focus();
                Rectangle thumb = ThumbRect;
                int along = Vertical ? e.Y : e.X;
                int thumbStart = Vertical ? thumb.Y : thumb.X;
                // Grabbing the thumb keeps the cursor's offset within it so the thumb does not
                // jump; a click on the bare track centres the thumb under the cursor, and
                // MoveThumbTo jumps there at once.
                dragOffset = thumb.Contains(e.Location) ? along - thumbStart : ThumbAlong / 2;
                dragging = true;
                MoveThumbTo(along);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                MoveThumbTo(Vertical ? e.Y : e.X);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (Enabled && e.Delta != 0)
            {
                // Each 120-unit notch moves one percent of the scale, which follows the point
                // spacing when points are mapped.
                int notches = Math.Max(1, Math.Abs(e.Delta) / 120);
                int dir = e.Delta > 0 ? 1 : -1;
                double f = FractionOf(currentValue) + dir * notches * 0.01;
                int v = ValueAtFraction(f);
                // When rounding would leave the value in place, as with range 0..10 at 5, where
                // 5.1 rounds back to 5, the step becomes one raw unit so the wheel always moves
                // until the clamp stops it.
                if (v == currentValue)
                {
                    v += dir;
                }
                SetUserValue(v);
            }
            base.OnMouseWheel(e);
        }

        private void MoveThumbTo(int along)
        {
            // The leading edge is clamped to 0..Travel, so dragging past either end pins the value
            // at MinValue or MaxValue.
            int pos = Math.Max(0, Math.Min(Travel, along - dragOffset));
            SetUserValue(ValueAtFraction(FractionAtPos(pos)));
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsExternalPaint)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int start, size;
            TrackBand(out start, out size);
            int half = ThumbAlong / 2;
            int thick = 4;
            // The groove is as thick as BackImage's smaller side when one is set, otherwise 4 px,
            // then held between 2 px and a third of the band (never below 2).
            if (!BackImage.IsEmpty)
            {
                thick = Math.Min(BackImage.Width, BackImage.Height);
            }
            thick = Math.Max(2, Math.Min(thick, Math.Max(2, size / 3)));
            int cross = start + (size - thick) / 2;
            // The groove is inset by half a thumb at each end, so its ends line up with the
            // thumb's centre at MinValue and MaxValue.
            Rectangle groove = Vertical
                ? new Rectangle(cross, half, thick, LengthSize - 2 * half)
                : new Rectangle(half, cross, LengthSize - 2 * half, thick);
            using (SolidBrush b = new SolidBrush(Color.FromArgb(70, 70, 78)))
            {
                g.FillRectangle(b, groove);
            }
            // The fill runs from the MinValue position to the thumb centre; Min and Abs make it
            // work both ways, since vertically MinValue is at the bottom.
            int valuePos = ThumbPos(currentValue) + half;
            int zeroPos = ThumbPos(minValue) + half;
            Rectangle fill = Vertical
                ? new Rectangle(cross, Math.Min(valuePos, zeroPos), thick, Math.Abs(zeroPos - valuePos))
                : new Rectangle(Math.Min(valuePos, zeroPos), cross, Math.Abs(zeroPos - valuePos), thick);
            using (SolidBrush b = new SolidBrush(checkedLook ? CheckedColor : Color.FromArgb(160, 160, 160)))
            {
                g.FillRectangle(b, fill);
            }

            DrawMarks(g, start, size, half);

            Rectangle thumb = ThumbRect;
            if (buttonImage != null)
            {
                g.DrawImage(buttonImage, thumb);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(Enabled ? (checkedLook ? CheckedColor : Color.Gainsboro) : Color.Gray))
                using (Pen p = new Pen(Color.FromArgb(40, 40, 40)))
                {
                    g.FillRectangle(b, thumb);
                    g.DrawRectangle(p, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
                }
            }
            if (checkedLook && buttonImage != null)
            {
                using (Pen p = new Pen(CheckedColor))
                {
                    g.DrawRectangle(p, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
                }
            }
        }

        private void DrawMarks(Graphics g, int start, int size, int half)
        {
            int[] points = dividedPoints;
            // The reference comparison with MapPoints means marks are drawn only when these very
            // points drive the mapping, so points in other units never appear on a scale that does
            // not match them.
            if (points == null || points.Length < 2 || MapPoints != points)
            {
                return;
            }
            int side = MarkSide;
            int room = MarkRoom;
            if (side != 2 && room == 0)
            {
                return;
            }
            using (Pen pen = new Pen(Color.FromArgb(150, ForeColor)))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                foreach (int point in points)
                {
                    if (point < minValue || point > maxValue)
                    {
                        continue;
                    }
                    int pos = ThumbPos(point) + half;
                    int tick0, tick1;
                    // MiddleCentre draws ticks across the middle half of the track band and no
                    // labels; the other sides draw 3 px ticks at the edge of the strip next to the
                    // track.
                    if (side == 2)
                    {
                        tick0 = start + size / 4;
                        tick1 = start + size - size / 4;
                    }
                    else if (side == 0)
                    {
                        tick0 = room - 3;
                        tick1 = room;
                    }
                    else
                    {
                        tick0 = CrossSize - room;
                        tick1 = tick0 + 3;
                    }
                    if (Vertical)
                    {
                        g.DrawLine(pen, tick0, pos, tick1, pos);
                    }
                    else
                    {
                        g.DrawLine(pen, pos, tick0, pos, tick1);
                    }
                    // Labels need a strip of at least 10 px.
                    if (side == 2 || room < 10)
                    {
                        continue;
                    }
                    string label = MarkLabel(point);
                    SizeF ts = g.MeasureString(label, Font);
                    RectangleF r;
                    if (Vertical)
                    {
                        // Vertical labels on the left are right-aligned against the track, and on
                        // the right they start 6 px past the strip edge; each is kept inside the
                        // control's length.
                        float x = side == 0 ? 0 : CrossSize - room + 6;
                        float y = Math.Max(0, Math.Min(LengthSize - ts.Height, pos - ts.Height / 2));
                        r = new RectangleF(x, y, room - 6, ts.Height);
                        sf.Alignment = side == 0 ? StringAlignment.Far : StringAlignment.Near;
                        if (side == 0)
                        {
                            r.Width = room - 5;
                        }
                    }
                    else
                    {
                        float y = side == 0 ? 0 : CrossSize - room + 4;
                        // Horizontal labels are centred on their tick and shifted inward at either
                        // end so they stay within the control.
                        float x = Math.Max(0, Math.Min(LengthSize - ts.Width - 2, pos - ts.Width / 2 - 1));
                        r = new RectangleF(x, y, ts.Width + 2, room - 4);
                        sf.Alignment = StringAlignment.Center;
                    }
                    g.DrawString(label, Font, brush, r, sf);
                }
            }
        }

        private string MarkLabel(int point)
        {
            // A point of 15 with offset 1 reads "1.5", and 25000 with offset 1 gives 2500, shown
            // as "2.5k".
            double v = point / Math.Pow(10, ValueDecimalOffset);
            if (Math.Abs(v) >= 1000)
            {
                return (v / 1000).ToString("0.#", CultureInfo.InvariantCulture) + "k";
            }
            return v.ToString("0.##", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
