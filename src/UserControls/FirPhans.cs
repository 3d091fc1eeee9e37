/*
 * Draws the phase response in degrees of FIR coefficients given as text, in four modes: wrapped or
 * unwrapped phase, on a logarithmic or linear frequency axis. Setting PonitList parses the
 * coefficients, runs the spectrogram calculator once and keeps its result. OnPaint then picks the
 * phase array and matching frequency array for the current mode. In unwrapped modes the vertical
 * marks are swapped for wider ones while the grid is drawn, then restored, so the base class's
 * marks are left unchanged. The linear axis reuses the base class's pixel span from 20 Hz to 20
 * kHz and spaces frequencies evenly within it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// FIR系数的相频响应(度)：卷绕/展开，线性/对数频率轴
    /// </summary>
    public class FirPhans : FirBase
    {
        public enum phaseType
        {
            WrappedLog,
            WrappedLine,
            UnwarppedLog,
            UnwrappedLine
        }

        //频谱输出点数，线性相位按 FFT_N/2/(OutLen-1) 取点，频率与频点一致
        private const int OutLen = 1025;
        /// <summary>
        /// Ends of the plotted band; the linear axis maps this span onto the same pixel width that
        /// the base class gives it on the log axis.
        /// </summary>
        private const float FreqMin = 20f;
        private const float FreqMax = 20000f;
        private string[] _ponitList = new string[0];
        private phaseType _phaseType = phaseType.WrappedLog;
        /// <summary>
        /// Null until coefficients are set, and reset to null when the list is empty, in which case
        /// OnPaint draws only the grid.
        /// </summary>
        private spectrogramCalculatorStr _spectrogram;
        private float[] _freqLine;

        public FirPhans()
        {
            DoubleBuffered = true;
            ForeColor = Color.White;
        }

        /// <summary>
        /// 相位显示方式
        /// </summary>
        public phaseType PhaseType
        {
            get { return _phaseType; }
            set
            {
                // Only repaints: OnPaint picks the curve for the new mode from the result already
                // held in _spectrogram.
                _phaseType = value;
                Invalidate();
            }
        }

        /// <summary>
        /// FIR系数(文本)，设置后重新计算相频响应
        /// </summary>
        public string[] PonitList
        {
            get { return _ponitList; }
            set
            {
                // A null list is stored as empty, so Calculate clears the curve instead of
                // failing.
                _ponitList = value ?? new string[0];
                Calculate();
                Invalidate();
            }
        }

        private void Calculate()
        {
            _spectrogram = null;
            if (_ponitList.Length == 0)
            {
                return;
            }
            float[] input = FirMagnitude.ToSamples(_ponitList);
            _spectrogram = spectrogram_calculator_create(input, input.Length, OutLen);
            spectrogram_calculator_process(_spectrogram);
            //展开相位(线性)的取点频率，与 phase_spectrogram_unwrap_extract 相同
            _freqLine = new float[OutLen];
            for (int i = 0; i < OutLen; i++)
            {
                // Steps of (20*1024-20)/1024 ≈ 19.98 Hz, from 20 Hz at i=0 to 20480 Hz at i=1024;
                // points above 20 kHz fall outside the clip set in OnPaint.
                _freqLine[i] = FreqMin + i * (FreqMin * 1024 - FreqMin) / (OutLen - 1);
            }
        }

        private bool IsLine
        {
            get { return _phaseType == phaseType.WrappedLine || _phaseType == phaseType.UnwrappedLine; }
        }

        private bool IsUnwrapped
        {
            get { return _phaseType == phaseType.UnwarppedLog || _phaseType == phaseType.UnwrappedLine; }
        }

        /// <summary>
        /// 频率对应的X坐标：对数轴用基类GetX，线性轴在同一区域内按频率线性分布
        /// </summary>
        private float FreqToX(float freq)
        {
            if (!IsLine)
            {
                return GetX(freq);
            }
            float left = GetX(FreqMin);
            float right = GetX(FreqMax);
            // Example: 10010 Hz lies halfway between 20 Hz and 20 kHz, so it maps to the midpoint
            // of left and right.
            return left + (freq - FreqMin) / (FreqMax - FreqMin) * (right - left);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            float[] values = null;
            float[] freqs = null;
            if (_spectrogram != null)
            {
                switch (_phaseType)
                {
                    case phaseType.WrappedLog:
                        values = _spectrogram.phaseWrapLog;
                        freqs = _spectrogram.FreqLog;
                        break;
                    case phaseType.WrappedLine:
                        values = _spectrogram.phaseWrapLine;
                        freqs = _spectrogram.FreqLinearPhase;
                        break;
                    case phaseType.UnwarppedLog:
                        values = _spectrogram.phaseUnwrapLog;
                        freqs = _spectrogram.FreqLog;
                        break;
                    case phaseType.UnwrappedLine:
                        values = _spectrogram.phaseUnwrapLine;
                        freqs = _freqLine;
                        break;
                }
            }

            // Keeps the base class's marks so they can be put back after the grid has been drawn
            // with the temporary ones.
            float[] marks = VerValuesMark;
            if (IsUnwrapped && values != null)
            {
                VerValuesMark = UnwrappedMarks(values, marks);
            }
            // The vertical range follows whichever marks are in force here, widened for unwrapped
            // phase.
            MinDb = (int)Math.Floor(VerValuesMark.Min());
            MaxDb = (int)Math.Ceiling(VerValuesMark.Max());
            if (IsLine)
            {
                DrawLineBase(g);
            }
            else
            {
                DrawBase(g);
            }
            // Restored right after the grid is drawn, so the next paint starts again from the base
            // class's marks.
            VerValuesMark = marks;

            if (values == null)
            {
                return;
            }
            List<PointF> points = new List<PointF>();
            // Starts at index 1, so the first value is never drawn; NaN and infinite values are
            // skipped and the line joins their neighbours.
            for (int i = 1; i < values.Length; i++)
            {
                if (!float.IsNaN(values[i]) && !float.IsInfinity(values[i]))
                {
                    points.Add(new PointF(FreqToX(freqs[i]), GetY(values[i])));
                }
            }
            // Graphics.DrawLines needs at least two points.
            if (points.Count < 2)
            {
                return;
            }
            // Clips to the plotting area between 20 Hz and 20 kHz, which cuts off the tail of
            // _freqLine past 20 kHz.
            g.SetClip(new RectangleF(GetX(FreqMin), bgMargin.Top, GetX(FreqMax) - GetX(FreqMin), graphHeight));
            using (Pen pen = new Pen(ConnectLineColor, LineWidth))
            {
                g.DrawLines(pen, points.ToArray());
            }
            g.ResetClip();
        }

        /// <summary>
        /// 展开相位的纵轴刻度：按数据范围取180度整数倍的间隔，最多约8格
        /// </summary>
        private float[] UnwrappedMarks(float[] values, float[] wrappedMarks)
        {
            // The range starts from the wrapped marks, so the unwrapped scale always covers at
            // least them.
            float min = wrappedMarks.Min();
            float max = wrappedMarks.Max();
            for (int i = 1; i < values.Length; i++)
            {
                if (!float.IsNaN(values[i]) && !float.IsInfinity(values[i]))
                {
                    min = Math.Min(min, values[i]);
                    max = Math.Max(max, values[i]);
                }
            }
            // Example: marks of ±180 and data down to -1000 give ceil(1)-floor(-5.56)=7
            // half-turns, ceil(7/8)=1, step 180, low -1080, high 180, eight marks; data down to
            // -3000 gives 18 half-turns and a step of 540.
            float step = 180f * (float)Math.Ceiling((Math.Ceiling(max / 180f) - Math.Floor(min / 180f)) / 8f);
            float low = (float)Math.Floor(min / step) * step;
            float high = (float)Math.Ceiling(max / step) * step;
            List<float> result = new List<float>();
            for (float v = low; v <= high; v += step)
            {
                result.Add(v);
            }
            return result.ToArray();
        }

        /// <summary>
        /// 线性频率轴的网格，标注不重叠的频率刻度
        /// </summary>
        private void DrawLineBase(Graphics g)
        {
            // Updates the plot size from the current control size before any coordinate is
            // computed.
            graphHeight = Height - bgMargin.Bottom - bgMargin.Top;
            graphWidth = Width - bgMargin.Left - bgMargin.Right;
            float left = GetX(FreqMin);
            float right = GetX(FreqMax);
            if (isDrawRectBackColor)
            {
                using (SolidBrush backBrush = new SolidBrush(GridBackColor))
                    g.FillRectangle(backBrush, new RectangleF(left, bgMargin.Top, right - left, graphHeight));
            }
            using (Pen gridPen = new Pen(GridColor))
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                foreach (float mark in VerValuesMark)
                {
                    float y = GetY(mark);
                    g.DrawLine(gridPen, left, y, right, y);
                    string str = mark.ToString();
                    SizeF size = g.MeasureString(str, Font);
                    g.DrawString(str, Font, textBrush, left - size.Width - 2, y - size.Height / 2);
                }
                // Starts below any x, so the first frequency label is always drawn.
                float lastTextRight = float.MinValue;
                for (int i = 0; i < HorValuesMark.Length; i++)
                {
                    float x = FreqToX(HorValuesMark[i]);
                    g.DrawLine(gridPen, x, bgMargin.Top, x, graphHeight + bgMargin.Top);
                    // Values of 1000 and up are shown in kHz, e.g. 2000 becomes 2K; the last mark
                    // also gets Hz, so 20000 as the last mark becomes 20KHz.
                    string str = HorValuesMark[i] >= 1000 ? (HorValuesMark[i] / 1000).ToString() + "K" : HorValuesMark[i].ToString();
                    if (i == HorValuesMark.Length - 1)
                    {
                        str += "Hz";
                    }
                    SizeF size = g.MeasureString(str, Font);
                    // A label is drawn only if its left edge is more than 4 px right of the last
                    // drawn label, so labels of closely spaced marks are skipped instead of
                    // overlapping.
                    if (x - size.Width / 2 > lastTextRight + 4)
                    {
                        g.DrawString(str, Font, textBrush, x - size.Width / 2, graphHeight + bgMargin.Top + 4);
                        lastTextRight = x + size.Width / 2;
                    }
                }
            }
        }
    }
}
