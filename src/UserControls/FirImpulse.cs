/*
 * Draws FIR coefficients as an impulse response. Setting PonitList parses the text coefficients
 * into samples with FirMagnitude.ToSamples. Each paint then draws the amplitude grid from
 * VerValuesMark, the time grid from HorValuesMark, and a polyline of the samples. Amplitude maps
 * linearly between the smallest and largest amplitude marks, and time runs from 0 to the largest
 * time mark. OnPaint recomputes graphWidth and graphHeight before TimeToX and ValueToY read them,
 * so those helpers depend on that order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// FIR系数的脉冲响应，横轴为时间(ms)，纵轴为幅度
    /// </summary>
    public class FirImpulse : FirBase
    {
        private string[] _ponitList = new string[0];
        private float[] _samples;

        public FirImpulse()
        {
            DoubleBuffered = true;
            ForeColor = Color.White;
        }

        /// <summary>
        /// FIR系数(文本)，设置后重画脉冲响应
        /// </summary>
        public string[] PonitList
        {
            get { return _ponitList; }
            set
            {
                // A null value becomes an empty array, so the getter never returns null; an empty
                // list sets the samples to null and only the grid is painted.
                _ponitList = value ?? new string[0];
                _samples = _ponitList.Length == 0 ? null : FirMagnitude.ToSamples(_ponitList);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            float minValue = VerValuesMark.Min();
            float maxValue = VerValuesMark.Max();
            float maxTime = HorValuesMark.Max();
            int textHeight = (int)GetStrSize(g, "0", Font).Height;
            // Below the plot, room is kept for one row of time labels plus a 4-pixel gap.
            graphHeight = Height - bgMargin.Top - bgMargin.Bottom - textHeight - 4;
            graphWidth = Width - bgMargin.Left - bgMargin.Right - 1;
            // A zero or negative range would make TimeToX or ValueToY divide by zero or flip the
            // axes, so painting stops before any grid is drawn.
            if (graphHeight <= 0 || graphWidth <= 0 || maxValue <= minValue || maxTime <= 0)
            {
                return;
            }
            RectangleF rect = new RectangleF(bgMargin.Left, bgMargin.Top, graphWidth, graphHeight);
            if (isDrawRectBackColor)
            {
                using (SolidBrush backBrush = new SolidBrush(GridBackColor))
                    g.FillRectangle(backBrush, rect);
            }
            using (Pen gridPen = new Pen(GridColor))
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                //纵轴网格(幅度)
                foreach (float mark in VerValuesMark)
                {
                    float y = ValueToY(mark, minValue, maxValue);
                    g.DrawLine(gridPen, rect.Left, y, rect.Right, y);
                    string str = mark.ToString();
                    SizeF size = GetStrSize(g, str, Font);
                    g.DrawString(str, Font, textBrush, rect.Left - size.Width - 2, y - size.Height / 2);
                }
                //横轴网格(时间ms)
                for (int i = 0; i < HorValuesMark.Length; i++)
                {
                    float x = TimeToX(HorValuesMark[i], maxTime);
                    g.DrawLine(gridPen, x, rect.Top, x, rect.Bottom);
                    // Only the last time label carries the "ms" unit.
                    string str = i == HorValuesMark.Length - 1 ? HorValuesMark[i].ToString() + "ms" : HorValuesMark[i].ToString();
                    SizeF size = GetStrSize(g, str, Font);
                    // The label is centred on its grid line but pulled left so it never runs past
                    // the right edge of the control.
                    g.DrawString(str, Font, textBrush, Math.Min(x - size.Width / 2, Width - size.Width), rect.Bottom + 4);
                }
            }
            // DrawLines needs at least two points.
            if (_samples == null || _samples.Length < 2)
            {
                return;
            }
            PointF[] points = new PointF[_samples.Length];
            for (int i = 0; i < _samples.Length; i++)
            {
                // Sample i lies i/FS seconds after the first one; with FS at 48000, sample 96
                // falls at 2 ms.
                points[i] = new PointF(TimeToX(i * 1000f / FS, maxTime), ValueToY(_samples[i], minValue, maxValue));
            }
            // Samples later than the largest time mark, or outside the amplitude range, are
            // clipped so they do not draw over the labels.
            g.SetClip(rect);
            using (Pen pen = new Pen(ConnectLineColor, LineWidth))
            {
                g.DrawLines(pen, points);
            }
            g.ResetClip();
        }

        private float TimeToX(float ms, float maxTime)
        {
            return bgMargin.Left + ms / maxTime * graphWidth;
        }

        private float ValueToY(float value, float minValue, float maxValue)
        {
            // Y grows downwards, so maxValue sits at the top; with marks -1 to 1, the value 0
            // lands at half of graphHeight.
            return bgMargin.Top + (maxValue - value) / (maxValue - minValue) * graphHeight;
        }
    }
}
