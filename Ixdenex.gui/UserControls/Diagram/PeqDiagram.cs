/*
 * Draws an equalizer's magnitude response and lets the user edit bands on it. BandResponseDb
 * evaluates one band, and ResponseDb sums the active bands. The coordinate helpers map frequency
 * logarithmically to x and gain linearly to y (±18 dB), with inverse mappings for the mouse.
 * OnPaint draws the grid, the selected band's own curve, the summed curve and a point per band. A
 * left press on a point selects that band, and moving with the button held writes the frequency
 * and gain under the cursor into it, clamped to the values' ranges, until the button is released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Numerics;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// The magnitude response (dB over log frequency, 20 Hz to MaxFre) of the bands of PeqParam:
    /// the sum of the bands that are not bypassed (none while ByPassAll or AllBypass), each from
    /// the standard second-order (biquad) section of its type, evaluated in its analog form so that
    /// no sample rate is needed. Band units: Freq 0.1 Hz, Gain 0.1 dB, QValue x 100. Types as the
    /// PEQ views name them: Peq peaking, LS6/HS6 first-order low/high shelf, LS12/HS12
    /// second-order low/high shelf. Each band's point (EQColorList colour) can be clicked to select
    /// it (CurrentEQIndex, CurrentEQIndexChanged) and dragged to set its frequency and gain. The
    /// diagram redraws on every change of a band.
    /// </summary>
    public class PeqDiagram : DiagramBase
    {
        /// <summary>
        /// Left end of the frequency axis, in Hz; frequencies below it map to the left edge.
        /// </summary>
        private const double MinFreq = 20;
        /// <summary>
        /// The gain axis spans -MaxDb to +MaxDb; curves beyond that are drawn at the edge.
        /// </summary>
        private const double MaxDb = 18;
        /// <summary>
        /// Half-size in pixels of the square around a band point that counts as a hit.
        /// </summary>
        private const int HitRadius = 7;

        private Equalizer_P peqParam;
        private int currentEQIndex;
        private float maxFre = 20000;
        /// <summary>
        /// Set when a left press lands on a band point and cleared on any button release; mouse
        /// movement edits the band only while it is set.
        /// </summary>
        private bool dragging;

        public PeqDiagram()
        {
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        public event EventHandler CurrentEQIndexChanged;

        [DefaultValue(null)]
        public Equalizer_P PeqParam
        {
            get { return peqParam; }
            set
            {
                peqParam = value;
                // The band values are collected when the property is set, and a change to any of
                // them redraws the diagram.
                List<INotifyValue> values = new List<INotifyValue>();
                if (value != null)
                {
                    values.Add(value.ByPassAll);
                    foreach (Filter band in value.EQFilter)
                    {
                        values.Add(band.Freq);
                        values.Add(band.Gain);
                        values.Add(band.QValue);
                        values.Add(band.SubType);
                        values.Add(band.ByPass);
                    }
                }
                Watch(values.ToArray());
            }
        }

        /// <summary>The selected band; a change raises CurrentEQIndexChanged.</summary>
        public int CurrentEQIndex
        {
            get { return currentEQIndex; }
            set
            {
                // Setting the same index again raises no event.
                if (currentEQIndex == value)
                {
                    return;
                }
                currentEQIndex = value;
                Invalidate();
                CurrentEQIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>One colour per band; bands past its end use LineColor.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Color> EQColorList { get; set; }

        /// <summary>Upper end of the frequency axis, Hz.</summary>
        public float MaxFre
        {
            get { return maxFre; }
            set
            {
                maxFre = value;
                Invalidate();
            }
        }

        /// <summary>Draws the flat line: every band counts as bypassed.</summary>
        public bool AllBypass { get; set; }

        public int ActivedFilter { get; set; }

        public Padding BgMargin { get; set; }

        public string Filter { get; set; }

        public int FilterNum { get; set; }

        public bool HBypass { get; set; }

        public FilterType HFilterType { get; set; }

        public double HighFrep { get; set; }

        public short HighOct { get; set; }

        public bool LBypass { get; set; }

        public FilterType LFilterType { get; set; }

        public double LowFrep { get; set; }

        public short LowOct { get; set; }

        #region Response

        /// <summary>
        /// Gain in dB at frequency f (Hz) of one band of the given type, centre/corner f0 (Hz),
        /// gain (dB) and Q.
        /// </summary>
        internal static double BandResponseDb(EqFilterType type, double f0, double gainDb, double q, double f)
        {
            if (f0 <= 0 || f <= 0)
            {
                return 0;
            }
            // A non-positive Q falls back to 0.707.
            q = q > 0 ? q : 0.707;
            // Frequency normalised to the band: s = j·f/f0, so s = j at the centre or corner
            // frequency.
            Complex s = new Complex(0, f / f0);
            // a is the square root of the linear gain: for 6 dB, a = 10^0.15 ≈ 1.41.
            double a = Math.Pow(10, gainDb / 40);
            double sqrtA = Math.Sqrt(a);
            Complex h;
            switch (type)
            {
                case EqFilterType.Peq:
                    // At f = f0 (s = j), the numerator is j·a/q and the denominator j/(a·q), so
                    // |h| = a², the full gain: 1.41² ≈ 2.0, i.e. 6 dB. Far from f0, |h| tends to 1
                    // (0 dB).
                    h = (s * s + s * (a / q) + 1) / (s * s + s / (a * q) + 1);
                    break;
                case EqFilterType.LS6:
                    h = sqrtA * (s + sqrtA) / (sqrtA * s + 1);
                    break;
                // Tends to a² (the full gain) as f goes to 0, and to 1 (0 dB) far above f0. HS12
                // is the mirror image, reaching a² far above f0.
                case EqFilterType.LS12:
                    h = a * (s * s + s * (sqrtA / q) + a) / (a * s * s + s * (sqrtA / q) + 1);
                    break;
                case EqFilterType.HS6:
                    h = sqrtA * (sqrtA * s + 1) / (s + sqrtA);
                    break;
                case EqFilterType.HS12:
                    h = a * (a * s * s + s * (sqrtA / q) + 1) / (s * s + s * (sqrtA / q) + a);
                    break;
                default:
                    // An unknown type contributes nothing.
                    return 0;
            }
            // The magnitude is floored at 1e-12 (-240 dB), so Log10 never gets zero.
            return 20 * Math.Log10(Math.Max(1e-12, h.Magnitude));
        }

        private bool AllBypassed
        {
            // No parameter counts as all bypassed, which draws the flat 0 dB line.
            get { return AllBypass || peqParam == null || peqParam.ByPassAll.Value; }
        }

        /// <summary>The combined response in dB at f (Hz) of the bands that are not bypassed.</summary>
        internal double ResponseDb(double f)
        {
            if (AllBypassed)
            {
                return 0;
            }
            // Cascaded bands multiply magnitudes, which in dB is a sum.
            double sum = 0;
            foreach (Filter band in peqParam.EQFilter)
            {
                if (!band.ByPass.Value)
                {
                    sum += BandDb(band, f);
                }
            }
            return sum;
        }

        private static double BandDb(Filter band, double f)
        {
            // Converts band units: e.g. Freq 10000, Gain -35 and QValue 141 mean 1000 Hz, -3.5 dB
            // and Q 1.41.
            return BandResponseDb(band.SubType.Value, band.Freq.Value / 10.0, band.Gain.Value / 10.0, band.QValue.Value / 100.0, f);
        }

        #endregion

        #region Coordinates

        private double TopFreq
        {
            // At least 40 Hz, so the log span ln(TopFreq/20) stays positive and the mappings never
            // divide by zero.
            get { return Math.Max(MinFreq * 2, maxFre); }
        }

        private float FreqToX(double f)
        {
            Rectangle plot = PlotRect;
            // t runs from 0 to 1 over the log span. With MaxFre 20000, 632 Hz (the geometric
            // middle of 20 and 20000) lands at the plot centre.
            double t = Math.Log(Math.Max(MinFreq, f) / MinFreq) / Math.Log(TopFreq / MinFreq);
            return (float)(plot.Left + t * plot.Width);
        }

        private double XToFreq(float x)
        {
            Rectangle plot = PlotRect;
            double t = (x - plot.Left) / (double)plot.Width;
            // Inverse of FreqToX; an x outside the plot gives a frequency outside 20 Hz to
            // TopFreq, which DragCurrentBand clamps.
            return MinFreq * Math.Pow(TopFreq / MinFreq, t);
        }

        private float DbToY(double db)
        {
            Rectangle plot = PlotRect;
            // Clamped to ±18 dB: 0 dB lies on the middle line and +18 dB at the top.
            db = Math.Max(-MaxDb, Math.Min(MaxDb, db));
            return (float)(plot.Top + (MaxDb - db) / (2 * MaxDb) * plot.Height);
        }

        private double YToDb(float y)
        {
            Rectangle plot = PlotRect;
            // Inverse of DbToY, without clamping: in a 360 px plot, 60 px below its top gives 18 -
            // 60/360 × 36 = 12 dB.
            return MaxDb - (y - plot.Top) / (double)plot.Height * 2 * MaxDb;
        }

        private PointF BandPoint(Filter band)
        {
            return new PointF(FreqToX(band.Freq.Value / 10.0), DbToY(band.Gain.Value / 10.0));
        }

        private Color BandColor(int index)
        {
            // Bands past the end of EQColorList, or all bands when there is no list, use
            // LineColor.
            return EQColorList != null && index < EQColorList.Count ? EQColorList[index] : LineColor;
        }

        #endregion

        #region Mouse

        /// <summary>The band whose point is at p, the current band first; -1 for none.</summary>
        internal int HitBand(Point p)
        {
            if (peqParam == null)
            {
                return -1;
            }
            // The current band is tested first, so where points overlap, a press keeps the
            // selected band.
            List<int> order = new List<int>();
            if (currentEQIndex >= 0 && currentEQIndex < peqParam.EQFilter.Count)
            {
                order.Add(currentEQIndex);
            }
            for (int i = 0; i < peqParam.EQFilter.Count; i++)
            {
                if (i != currentEQIndex)
                {
                    order.Add(i);
                }
            }
            foreach (int i in order)
            {
                PointF c = BandPoint(peqParam.EQFilter[i]);
                // Square hit box: within HitRadius on both axes.
                if (Math.Abs(c.X - p.X) <= HitRadius && Math.Abs(c.Y - p.Y) <= HitRadius)
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int hit = HitBand(e.Location);
            if (hit >= 0)
            {
                // Selecting raises CurrentEQIndexChanged before any drag edit reaches the band.
                CurrentEQIndex = hit;
                dragging = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                DragCurrentBand(e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        /// <summary>Writes the frequency and gain under p into the current band, within their ranges.</summary>
        internal void DragCurrentBand(Point p)
        {
            if (peqParam == null || currentEQIndex < 0 || currentEQIndex >= peqParam.EQFilter.Count)
            {
                return;
            }
            Filter band = peqParam.EQFilter[currentEQIndex];
            // The frequency is kept within 20 Hz to TopFreq and then turned into 0.1 Hz units;
            // e.g. 1000 Hz gives 10000.
            double freq = Math.Max(MinFreq, Math.Min(TopFreq, XToFreq(p.X))) * 10;
            // Gain in 0.1 dB units, rounded; e.g. 12.34 dB gives 123.
            double gain = Math.Round(YToDb(p.Y) * 10);
            ((INotifyValue)band.Freq).Value = Math.Round(Clamp(band.Freq, freq));
            ((INotifyValue)band.Gain).Value = Clamp(band.Gain, gain);
        }

        private static double Clamp(INotifyValue value, double v)
        {
            double min, max;
            // Only values for which ValueHelper.TryGetRange reports a range are clamped; the
            // others pass through unchanged.
            if (ValueHelper.TryGetRange(value, out min, out max))
            {
                v = Math.Max(min, Math.Min(max, v));
            }
            return v;
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            DrawGridBack(g);
            Rectangle plot = PlotRect;

            // Only these frequencies get a label; the other multiples (1 to 9) of each decade are
            // unlabelled lines.
            double[] labelled = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            // Decades 10, 100, 1000 … while below TopFreq; the 10 Hz line falls below MinFreq and
            // is skipped. E.g. 2000 is labelled "2k" and 500 stays "500".
            for (double decade = 10; decade < TopFreq; decade *= 10)
            {
                for (int k = 1; k <= 9; k++)
                {
                    double f = decade * k;
                    if (f < MinFreq || f > TopFreq)
                    {
                        continue;
                    }
                    string label = Array.IndexOf(labelled, f) >= 0 ? (f >= 1000 ? (f / 1000) + "k" : f.ToString()) : null;
                    DrawXLine(g, FreqToX(f), label, true);
                }
            }
            // Seven lines, from -18 to +18 dB in 6 dB steps.
            for (int db = -(int)MaxDb; db <= MaxDb; db += 6)
            {
                DrawYLine(g, DbToY(db), db.ToString(), true);
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;
            Region clip = g.Clip;
            g.SetClip(plot);
            // The selected band's own curve is drawn faintly (alpha 160) under the sum, and only
            // when neither the band nor the whole set is bypassed.
            if (peqParam != null && !AllBypassed && currentEQIndex >= 0 && currentEQIndex < peqParam.EQFilter.Count
                && !peqParam.EQFilter[currentEQIndex].ByPass.Value)
            {
                Filter current = peqParam.EQFilter[currentEQIndex];
                using (Pen p = new Pen(Color.FromArgb(160, BandColor(currentEQIndex))))
                {
                    g.DrawLines(p, Curve(plot, f => BandDb(current, f)));
                }
            }
            using (Pen p = new Pen(LineColor, 2))
            {
                // The summed curve; with everything bypassed, ResponseDb gives a flat 0 dB line.
                g.DrawLines(p, Curve(plot, ResponseDb));
            }
            // The clip is restored before the points are drawn, so points at the plot edge aren't
            // cut off.
            g.Clip = clip;

            if (peqParam != null)
            {
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    Filter band = peqParam.EQFilter[i];
                    PointF c = BandPoint(band);
                    Color color = BandColor(i);
                    // Bypassed bands are drawn translucent, and the selected band gets a white
                    // ring.
                    bool off = band.ByPass.Value || AllBypassed;
                    using (SolidBrush b = new SolidBrush(off ? Color.FromArgb(90, color) : color))
                    using (Pen ring = new Pen(i == currentEQIndex ? Color.White : Color.FromArgb(140, Color.Gray)))
                    {
                        g.FillEllipse(b, c.X - 5, c.Y - 5, 10, 10);
                        g.DrawEllipse(ring, c.X - 5, c.Y - 5, 10, 10);
                    }
                }
            }
        }

        private PointF[] Curve(Rectangle plot, Func<double, double> db)
        {
            // One sample per pixel column from plot.Left, with at least two so that DrawLines
            // always gets a valid array.
            PointF[] points = new PointF[Math.Max(2, plot.Width + 1)];
            for (int i = 0; i < points.Length; i++)
            {
                float x = plot.Left + i;
                points[i] = new PointF(x, DbToY(db(XToFreq(x))));
            }
            return points;
        }

        #endregion
    }
}
