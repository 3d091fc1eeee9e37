/*
 * Draws a static dynamics curve from the abstract Output and Threshold that subclasses provide.
 * OnPaint frames the grid and draws the x and y marks as labelled grid lines. It then samples
 * Output once per pixel column across the input span, draws the result clipped to the plot area,
 * and dots the threshold point. The two mark arrays are the only axis state. Both InitCoordRange
 * overloads replace them and request a redraw, and each axis span comes from the minimum and
 * maximum of its marks, not from their order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Base of the dynamics diagrams: the static curve output level over input level (dB) of a
    /// compressor, limiter or expander. InitCoordRange sets the marked input (x) and output (y)
    /// levels; the axes span from the smallest to the largest mark.
    /// </summary>
    public abstract class CoordDiagram : DiagramBase
    {
        /// <summary>
        /// By default both axes run from -48 to 0 dB in 6 dB steps, with the output marks listed
        /// from 0 downward.
        /// </summary>
        private float[] xMarks = Range(-48, 0, 6);
        private float[] yMarks = Range(0, -48, -6);

        public float[] Feqr_X_Points { get; set; }

        /// <summary>Marks from xStart to xEnd by xStep (input) and yStart to yEnd by yStep (output).</summary>
        public void InitCoordRange(float xStart, float xEnd, float xStep, float yStart, float yEnd, float yStep)
        {
            xMarks = Range(xStart, xEnd, xStep);
            yMarks = Range(yStart, yEnd, yStep);
            Invalidate();
        }

        /// <summary>The marked input levels and output levels.</summary>
        public void InitCoordRange(float[] levels, float[] pulses)
        {
            // Null arrays, or arrays of fewer than two entries, leave the current marks in place;
            // the arrays are cloned, so later edits by the caller don't change the axes.
            if (levels != null && levels.Length >= 2)
            {
                xMarks = (float[])levels.Clone();
            }
            if (pulses != null && pulses.Length >= 2)
            {
                yMarks = (float[])pulses.Clone();
            }
            Invalidate();
        }

        private static float[] Range(float start, float end, float step)
        {
            List<float> marks = new List<float>();
            // A zero step, or a step pointing away from end, yields just the two ends, so the
            // result always holds at least two marks.
            if (step == 0 || Math.Sign(end - start) != Math.Sign(step))
            {
                marks.Add(start);
                marks.Add(end);
                return marks.ToArray();
            }
            // E.g. Range(-48, 0, 6): (0 + 48) / 6 = 8, giving nine marks -48, -42 … 0. The 1e-6
            // keeps a quotient that comes out as 7.99999 from losing the end mark. A step that
            // doesn't divide the span stops at the last whole step.
            int count = (int)Math.Floor((end - start) / step + 1e-6);
            for (int i = 0; i <= count; i++)
            {
                marks.Add(start + i * step);
            }
            return marks.ToArray();
        }

        private static void Span(float[] marks, out float lo, out float hi)
        {
            lo = float.MaxValue;
            hi = float.MinValue;
            foreach (float m in marks)
            {
                lo = Math.Min(lo, m);
                hi = Math.Max(hi, m);
            }
            // Equal marks (e.g. start = end) would give a zero span and a division by zero in the
            // mappings, so the span is widened to one unit.
            if (hi <= lo)
            {
                hi = lo + 1;
            }
        }

        /// <summary>Output level (dB) for an input level (dB); NaN while there is no parameter.</summary>
        internal abstract double Output(double input);

        /// <summary>The threshold (dB) marked on the curve; NaN for none.</summary>
        internal abstract double Threshold { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            DrawGridBack(g);
            Rectangle plot = PlotRect;
            float xLo, xHi, yLo, yHi;
            Span(xMarks, out xLo, out xHi);
            Span(yMarks, out yLo, out yHi);
            Func<double, float> toX = v => (float)(plot.Left + (v - xLo) / (xHi - xLo) * plot.Width);
            // Screen y grows downward, so yLo maps to the plot bottom and yHi to its top.
            Func<double, float> toY = v => (float)(plot.Bottom - (v - yLo) / (yHi - yLo) * plot.Height);
            foreach (float m in xMarks)
            {
                DrawXLine(g, toX(m), m.ToString("0.#", CultureInfo.InvariantCulture), true);
            }
            foreach (float m in yMarks)
            {
                DrawYLine(g, toY(m), m.ToString("0.#", CultureInfo.InvariantCulture), true);
            }

            List<PointF> points = new List<PointF>();
            for (int px = 0; px <= plot.Width; px++)
            {
                // Samples run from xLo at px 0 to xHi at px = plot width, one per pixel column;
                // Max(1, …) guards a zero width.
                double input = xLo + (xHi - xLo) * px / Math.Max(1, plot.Width);
                double output = Output(input);
                if (double.IsNaN(output))
                {
                    // NaN means there is no parameter: the curve and the threshold dot are
                    // skipped, and only the grid and marks remain.
                    return;
                }
                // The output is clamped to the y span, so the curve runs along the edge instead of
                // leaving the plot.
                output = Math.Max(yLo, Math.Min(yHi, output));
                points.Add(new PointF(plot.Left + px, toY(output)));
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Region clip = g.Clip;
            // Drawing is clipped to the plot area; the previous clip is restored at the end.
            g.SetClip(plot);
            using (Pen p = new Pen(LineColor, 2))
            {
                if (points.Count > 1)
                {
                    g.DrawLines(p, points.ToArray());
                }
            }
            double t = Threshold;
            // The dot is drawn only when the threshold lies inside the input span, at its clamped
            // output level.
            if (!double.IsNaN(t) && t >= xLo && t <= xHi)
            {
                float x = toX(t);
                float y = toY(Math.Max(yLo, Math.Min(yHi, Output(t))));
                using (SolidBrush b = new SolidBrush(LineColor))
                {
                    g.FillEllipse(b, x - 3, y - 3, 6, 6);
                }
            }
            g.Clip = clip;
        }
    }
}
