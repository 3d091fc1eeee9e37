/*
 * Shows the magnitude response of FIR coefficients on a logarithmic frequency axis. Setting
 * PonitList parses the text coefficients and hands the samples to the spectrogram calculator for
 * OutLen output points. The resulting frequency and magnitude arrays, paired by index, are kept
 * for painting. Each paint sets the dB range from VerValuesMark, draws the base grid, then draws
 * the curve, so the spectrum is computed only when the coefficients change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ixdenex.app.UserControls
{
    /// <summary>
    /// FIR系数的幅频响应(dB)，频率轴为对数
    /// </summary>
    public class FirMagnitude : FirBase
    {
        //频谱输出点数(对数频率20Hz~20480Hz)
        private const int OutLen = 1025;
        private string[] _ponitList = new string[0];
        private float[] _freqs;
        private float[] _values;

        public FirMagnitude()
        {
            DoubleBuffered = true;
            ForeColor = Color.White;
        }

        /// <summary>
        /// FIR系数(文本)，设置后重新计算幅频响应
        /// </summary>
        public string[] PonitList
        {
            get { return _ponitList; }
            set
            {
                _ponitList = value ?? new string[0];
                Calculate();
                Invalidate();
            }
        }

        /// <summary>
        /// 用FFT计算对数频率上的幅度(dB)
        /// </summary>
        private void Calculate()
        {
            // Both arrays are cleared first, so an empty list leaves no curve from the previous
            // coefficients.
            _freqs = null;
            _values = null;
            if (_ponitList.Length == 0)
            {
                return;
            }
            float[] input = ToSamples(_ponitList);
            spectrogramCalculatorStr c = spectrogram_calculator_create(input, input.Length, OutLen);
            spectrogram_calculator_process(c);
            _freqs = c.FreqLog;
            _values = c.magnitudeLog;
        }

        public static float[] ToSamples(string[] points)
        {
            float[] input = new float[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                // Parsing uses the invariant culture, so '.' is the decimal mark in any locale; an
                // entry that fails to parse stays 0.
                float.TryParse(points[i], NumberStyles.Float, CultureInfo.InvariantCulture, out input[i]);
            }
            return input;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Floor and Ceiling widen the range to whole decibels that contain every mark; marks
            // from -12.5 to 6 give -13 to 6.
            MinDb = (int)Math.Floor(VerValuesMark.Min());
            MaxDb = (int)Math.Ceiling(VerValuesMark.Max());
            DrawBase(g);
            if (_values == null)
            {
                return;
            }
            List<PointF> points = new List<PointF>();
            for (int i = 0; i < _values.Length; i++)
            {
                // NaN and infinite magnitudes are skipped, since they would give invalid
                // coordinates.
                if (!float.IsNaN(_values[i]) && !float.IsInfinity(_values[i]))
                {
                    points.Add(new PointF(GetX(_freqs[i]), GetY(_values[i])));
                }
            }
            if (points.Count < 2)
            {
                return;
            }
            // The curve is clipped to the 20 Hz to 20 kHz band and to the graph height.
            g.SetClip(new RectangleF(GetX(20), bgMargin.Top, GetX(20000) - GetX(20), graphHeight));
            using (Pen pen = new Pen(ConnectLineColor, LineWidth))
            {
                g.DrawLines(pen, points.ToArray());
            }
            g.ResetClip();
        }
    }
}
