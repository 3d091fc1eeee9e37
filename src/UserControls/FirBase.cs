/*
 * Draws a chart background with a logarithmic frequency axis and a dB axis, and computes the
 * magnitude and phase spectra of a sample block with an in-place radix-2 FFT. DrawBase lays out
 * the grid through GetX and GetY. GetY scales by graphHeight, which only DrawBase sets, so it must
 * have run once first. For analysis, spectrogram_calculator_create fills this instance's twiddle
 * and bit-reverse tables and returns a spectrogramCalculatorStr that shares them.
 * spectrogram_calculator_process then runs my_fft_calculator and fills magnitude and phase arrays
 * on a linear 20–20480 Hz grid and on a ten-octave logarithmic grid. The tables are sized for an
 * FFT_N of 16384, and FS sets the hertz per bin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Core;

namespace Ixdenex.app.UserControls
{
    public class FirBase : UserControl
    {

        /// <summary>
        /// Set by DrawBase to the control size minus the margins. Until the first DrawBase,
        /// graphHeight is 0 and every dB value maps to bgMargin.Top.
        /// </summary>
        public int graphHeight;
        public int graphWidth;
        public Point[] LinePoints;
        /// <summary>
        /// Re-entry guard: DrawBase returns at once while this is true and clears it when drawing
        /// ends.
        /// </summary>
        public bool blnBusi = false;
        private IContainer components = null;
        /// <summary>
        /// GetY puts MaxDb at the top of the plot and MinDb at the bottom. The two must differ,
        /// because their difference is a divisor.
        /// </summary>
        public int MinDb = -20;//坐标轴最小dB值
        public int MaxDb = 10;//坐标轴最大dB值
        public double PI = 3.141592653589793; //圆周率
        /// <summary>
        /// Sample rate in hertz. Bin spacing is FS / FFT_N, so 48000 / 16384 ≈ 2.93 Hz per bin.
        /// </summary>
        public float FS = 48000.0F;
        public int FFT_N = 16384; //FFT采样点数
        /// <summary>
        /// GetX divides (log10 f − 1) by this. A frequency whose log10 is 1 lands on the left
        /// margin, and one whose log10 is 1 + MaxF lands at the right edge.
        /// </summary>
        public const double MaxF = 3.69897000433602;

        /// <summary>
        /// Lengths match FFT_N / 2 and FFT_N. Changing FFT_N needs these resized, because the table
        /// builders index up to those lengths.
        /// </summary>
        public float[] twiddleCos = new float[8192];
        public float[] twiddleSin = new float[8192];
        public int[] calcuInd = new int[16384];
        //坐标标识
        #region 坐标标识
        private float[] _VerValuesMark = new float[] { -1, -0.9F, -0.8F, -0.7F, -0.6F, -0.5F, -0.4F, -0.3F, -0.2F, -0.1F, 0, 0.1F, 0.2F, 0.3F, 0.4F, 0.5F,
            0.6F, 0.7F, 0.8F, 0.9F, 1 };
        //垂直标识
        private float[] _HorValuesMark = new float[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

        public float LineWidth = 1;
        private Color _GridColor = Color.Gray;
        private Color _ConnectLineColor = Color.Red;
        //底部间距
        public Padding bgMargin = new Padding(30, 15, 0, 30);
        //主背景 背景色 
        public bool isDrawRectBackColor = true;
        private Color _GridBackColor = Color.Black;
        public FirBase()
        {
            InitializeComponent();
        }
        public float[] VerValuesMark
        {
            get
            {
                return this._VerValuesMark;
            }
            set
            {
                this._VerValuesMark = value;
            }
        }

        public float[] HorValuesMark
        {
            get
            {
                return this._HorValuesMark;
            }
            set
            {
                this._HorValuesMark = value;
            }
        }
        public SizeF GetStrSize(Graphics g, string content, Font font)
        {
            return g.MeasureString(content, font);
        }
        public Color GridColor
        {
            get { return this._GridColor; }
            set
            {
                this._GridColor = value;
                // Invalidate triggers a repaint with the new colour. ConnectLineColor's setter
                // does not repaint.
                this.Invalidate();
            }
        }

        public Color ConnectLineColor
        {
            get { return this._ConnectLineColor; }
            set
            {
                this._ConnectLineColor = value;
            }
        }
        /// <summary>
        /// Example: a 450×380 control with the default margin (30, 15, 0, 30) gives Rectangle(30,
        /// 15, 420, 335).
        /// </summary>
        public Rectangle GetValueRect(int w, int h)
        {
            return new Rectangle(this.BgMargin.Left, this.BgMargin.Top, w - this.BgMargin.Left - this.BgMargin.Right, h - this.BgMargin.Top - this.BgMargin.Bottom);
        }
        /// <summary>
        /// 预留 上、下位置
        /// </summary>
        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get { return this.bgMargin; }
            set
            {
                this.bgMargin = value;
            }
        }
        /// <summary>
        /// 底部背景色 
        /// </summary>
        public Color GridBackColor
        {
            get
            {
                return this._GridBackColor;
            }
            set
            {
                this._GridBackColor = value;
                this.Invalidate();
            }
        }
        #endregion
        public void DrawBase(Graphics g)
        {
            if (blnBusi)
            {
                return;
            }
            // At the default 450×380 size, graphHeight is 335 and graphWidth is 420.
            graphHeight = this.Height - bgMargin.Bottom - bgMargin.Top;
            graphWidth = this.Width - bgMargin.Left - bgMargin.Right;
            blnBusi = true;
            //绘制基础背景图，二维中垂直线部分
            if (isDrawRectBackColor)
            {
                // The background spans only 20 Hz to 20 kHz horizontally, not the whole plot
                // width.
                using (SolidBrush backBrush = new SolidBrush(GridBackColor))
                    g.FillRectangle(backBrush, new RectangleF(GetX(20), bgMargin.Top, (GetX(20000) - GetX(20)), graphHeight));
            }
            Pen gridPen = new Pen(this.GridColor);
            SolidBrush textBrush = new SolidBrush(this.ForeColor);
            //画y轴网格线
            for (long i = 0; i < VerValuesMark.Length; i++)
            {
                // Example: with graphHeight 335 and the default 10 / −20 range, GetY(0) = 10/30 ×
                // 335 + 15 ≈ 126.7.
                float RowY = GetY(VerValuesMark[i]);//每条网格线的Y坐标值

                g.DrawLine(gridPen, GetX(20), RowY, GetX(20000), RowY);//绘制网格线
                string str = VerValuesMark[i].ToString();
                SizeF stringSize = g.MeasureString(str, this.Font);//得到该字符串在坐标中所占区域
                //绘制网格值
                g.DrawString(str, this.Font, textBrush, GetX(20) - stringSize.Width - 2, RowY - stringSize.Height / 2);
            }
            //画X轴网格线
            for (long i = 0; i < HorValuesMark.Length; i++)
            {
                // Zero and negative marks are skipped because their logarithm is not finite.
                if (HorValuesMark[(int)i] <= 0)
                {
                    continue;
                }
                float LineX = GetX(HorValuesMark[(int)i]);//垂直网格线的X坐标值
                g.DrawLine(gridPen, LineX, bgMargin.Top, LineX, graphHeight + bgMargin.Top);//绘制网格线
                // Only the 20, 100, 1000, 10000 and 20000 lines get a label. With the default 0–10
                // marks, no labels are drawn.
                if (HorValuesMark[(int)i] == 20 || HorValuesMark[(int)i] == 100 || HorValuesMark[(int)i] == 1000 || HorValuesMark[(int)i] == 10000 || HorValuesMark[(int)i] == 20000)
                {
                    // Example: 10000 becomes "10K"; 20000 becomes "20K", and the next line appends
                    // "Hz". Values below 1000 print as plain numbers.
                    string StrFrequency = HorValuesMark[(int)i] >= 1000 ? (HorValuesMark[(int)i] / 1000).ToString() + "K" : HorValuesMark[i].ToString();
                    SizeF stringSize = g.MeasureString(StrFrequency, this.Font);//得到该字符串在坐标中所占区域

                    //绘制网格值
                    g.DrawString(HorValuesMark[(int)i] == 20000 ? StrFrequency + "Hz" : StrFrequency, this.Font, textBrush, LineX - stringSize.Width / 2, graphHeight + bgMargin.Top + 4);
                }
            }
            gridPen.Dispose();
            textBrush.Dispose();
            blnBusi = false;
        }

        /// <summary>
        /// Scales by Width minus the left margin only. Example: at width 450 with left margin 30,
        /// 20 Hz maps to about 64.2 and 20000 Hz to about 404.8.
        /// </summary>
        protected float GetX(double Frequen)
        {
            float PosF = (float)((Math.Log(Frequen) / Math.Log(10) - 1) / MaxF * (this.Width - bgMargin.Left)) + bgMargin.Left;
            return PosF;
        }
        /// <summary>
        /// 根据dB获得Y轴上相应y坐标值
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        protected float GetY(double db)
        {
            // Values above MaxDb land above the plot, and values below MinDb land below it;
            // nothing is clamped.
            return (float)((this.MaxDb - db) / (this.MaxDb - this.MinDb) * graphHeight) + bgMargin.Top;//从上往下

        }
        /// <summary>
        /// Holds the sizes, the shared FFT tables, the input reference and the outLen-long result
        /// arrays for one analysis.
        /// </summary>
        public class spectrogramCalculatorStr
        {
            public int inLen;
            public int outLen;
            public int fftLen;
            public int exponent;
            public float[] twiddleCos;
            public float[] twiddleSin;
            public int[] calcuInd;
            public float[] input;

            public float[] magnitudeLine;
            public float[] phaseWrapLine;
            public float[] phaseUnwrapLine;
            public float[] magnitudeLog;
            public float[] phaseWrapLog;
            public float[] phaseUnwrapLog;
            public float[] FreqLog;
            public float[] FreqLinearPhase;
        }

        public spectrogramCalculatorStr spectrogram_calculator_create(float[] input, int inLen, int outLen)
        {
            spectrogramCalculatorStr c = new spectrogramCalculatorStr();
            // Finds the smallest e with 2^e ≥ FFT_N, which is 14 for 16384. The cap at 31 stops
            // the shift from overflowing.
            int exponent = 0;
            int fftLen = FFT_N;
            while ((1 << exponent) < FFT_N)
            {
                exponent += 1;
                if (exponent >= 31)
                {
                    break;
                }
            }

            c.magnitudeLine = new float[outLen];
            c.phaseWrapLine = new float[outLen];
            c.phaseUnwrapLine = new float[outLen];
            c.magnitudeLog = new float[outLen];
            c.phaseWrapLog = new float[outLen];
            c.phaseUnwrapLog = new float[outLen];
            // Stored by reference, so changes to the caller's array before process change the
            // result. inLen may be smaller than FFT_N; the missing samples are treated as zero.
            c.input = input;
            c.FreqLinearPhase = new float[outLen];
            c.FreqLog = new float[outLen];
            c.inLen = inLen;
            c.outLen = outLen;
            c.fftLen = fftLen;
            c.exponent = exponent;

            // Writes into this control's fields. The returned object references the same arrays,
            // so every calculator made by this control shares one set of tables.
            rfft_twiddle_calculate(0);
            rfft_twiddle_calculate(1);
            rfft_calculate_index_calculate();

            c.calcuInd = calcuInd;
            c.twiddleSin = twiddleSin;
            c.twiddleCos = twiddleCos;
            return c;
        }

        public void spectrogram_calculator_process(spectrogramCalculatorStr p)
        {
            spectrogramCalculatorStr c = p;
            int outLen = c.outLen, fftLen = c.fftLen, halfLen = (int)(fftLen * 0.5);
            float[] real = new float[fftLen], imag = new float[fftLen];
            // Leaves the full complex spectrum in real and imag in natural bin order.
            my_fft_calculator(c, real, imag);

            // The second assignment replaces the first, so FreqLinearPhase ends up holding the
            // phase grid. The fourth call's returned grid is not kept; it matches the log grid
            // already in FreqLog.
            c.FreqLinearPhase = spectrogram_value_calculator(c.magnitudeLine, outLen, real, imag, 0, 0);
            c.FreqLinearPhase = spectrogram_value_calculator(c.phaseWrapLine, outLen, real, imag, 1, 0);
            c.FreqLog = spectrogram_value_calculator(c.magnitudeLog, outLen, real, imag, 0, 1);
            spectrogram_value_calculator(c.phaseWrapLog, outLen, real, imag, 1, 1);

            // Unwrapping covers only the first FFT_N / 2 bins, from 0 Hz up to just below FS / 2.
            float[] phaseUnwrapBuf = new float[halfLen];
            phase_spectrogram_unwrap(phaseUnwrapBuf, real, imag);


            phase_spectrogram_unwrap_extract(phaseUnwrapBuf, c.phaseUnwrapLine, c.outLen, 0);
            phase_spectrogram_unwrap_extract(phaseUnwrapBuf, c.phaseUnwrapLog, c.outLen, 1);
        }

        public void rfft_twiddle_calculate(int type)
        {
            // Only half a turn is tabulated, with angles from 0 up to just under π. The FFT's
            // twiddle index never passes FFT_N / 2 − 1.
            int iter, len = (int)(FFT_N * 0.5);
            float angle = 0.0f;
            // Type 0 fills sines and type 1 fills cosines; any other value does nothing.
            // spectrogram_calculator_create calls both.
            if (type == 0)
            {
                for (iter = 0; iter < len; iter++)
                {
                    angle = (float)(2 * PI * iter / FFT_N);
                    twiddleSin[iter] = (float)Math.Sin(angle);
                }
            }
            else if (type == 1)
            {
                for (iter = 0; iter < len; iter++)
                {
                    angle = (float)(2 * PI * iter / FFT_N);
                    twiddleCos[iter] = (float)Math.Cos(angle);
                }
            }
        }
        public void rfft_calculate_index_calculate()
        {
            int i, j, k;
            int n = FFT_N;

            int exponent = 0;
            while ((1 << exponent) < FFT_N)
            {
                exponent += 1;
                if (exponent >= 31)
                {
                    break;
                }
            }
            // Dropped from 14 to 13, the highest bit position of a 14-bit index.
            exponent--;
            for (i = 0; i < n; i++)
            {
                j = 0;
                for (k = exponent; k >= 0; k--)
                {
                    // Reverses the bits of i. Example: 1 → 8192, 3 → 12288, 8192 → 1.
                    j |= ((i >> k) & 1) << (exponent - k);
                }
                calcuInd[i] = j;
            }
        }

        public void my_fft_calculator(spectrogramCalculatorStr p, float[] real, float[] imag)
        {
            spectrogramCalculatorStr b = p;
            int fftLen = b.fftLen;
            float[] input = b.input;

            int[] calcuInd = b.calcuInd;
            float[] twiddleCos = b.twiddleCos;
            float[] twiddleSin = b.twiddleSin;
            int exponent = b.exponent;
            int exchangeNum = 0;
            int l, i, j = 0;
            int k = 0;
            int step2 = 0, halfLen = 0;
            float twiddleImag = 0.0F, twiddleReal = 0.0F;

            // Loads samples in bit-reversed order so the butterflies below produce output in
            // natural order. Positions whose source index is at least inLen are zero-filled, and
            // input must hold at least inLen samples.
            for (l = 0; l < b.fftLen; l++)
            {
                if (calcuInd[l] >= b.inLen)
                {
                    real[l] = (float)0.0;
                }
                else
                {
                    real[l] = input[calcuInd[l]];
                }
                imag[l] = 0.0F;
            }

            for (l = 0; l < exponent; l++)
            {
                exchangeNum += 1;
                // halfLen is the butterfly span and step2 the number of groups, which is also the
                // twiddle stride. "1 << exchangeNum − 1" shifts by exchangeNum − 1, because
                // subtraction binds tighter. Example: stage 1 has halfLen 1 and step2 8192, so the
                // twiddle index stays 0. The last stage has halfLen 8192 and step2 1, so j runs 0
                // to 8191.
                step2 = 1 << (exponent - exchangeNum);
                k = 0;
                halfLen = 1 << exchangeNum - 1;

                //FFT核心程序
                for (i = 0; i < step2; i++)
                {
                    j = 0;
                    for (int s = 0; s < halfLen; s++)
                    {
                        twiddleReal = twiddleCos[j];
                        twiddleImag = twiddleSin[j];
                        // Multiplies the partner by cos θ − i·sin θ, the forward-transform sign.
                        // Then the sum replaces the lower element and the difference the upper.
                        float real1 = real[k + halfLen] * twiddleReal + imag[k + halfLen] * twiddleImag;
                        float imag2 = imag[k + halfLen] * twiddleReal - real[k + halfLen] * twiddleImag;

                        real[k + halfLen] = real[k] - real1;
                        imag[k + halfLen] = imag[k] - imag2;
                        real[k] = real[k] + real1;
                        imag[k] = imag[k] + imag2;

                        k += 1;
                        j = j + step2;
                    }
                    // Skips the upper half of the group, which the loop above has already updated.
                    k += halfLen;
                }
            }
        }
        /// <summary>
        /// 计算值
        /// </summary>
        public float[] spectrogram_value_calculator(float[] output, int len, float[] real, float[] imag, int specType, int freqType)
        {

            float[] freqBuffer = new float[len];
            int i;
            float freqMin = (float)20.0;
            float freqMax = (float)(freqMin * Math.Pow(2, 10));//20480.0
            // Hertz per FFT bin, used to turn a frequency into a fractional bin index.
            float step_freq = FS / FFT_N;
            float radToDegree = (float)(180 / PI);

            if (freqType == 0)
            {
                if (specType == 1)
                {
                    // Linear phase uses roughly bin-spaced frequencies from 0 Hz up to FS / 2.
                    // Example: len 1001 gives floor(3 + 24·i).
                    float stepPhase = (float)(0.5 * FS / (len - 1));
                    for (i = 0; i < len; i++)
                    {

                        freqBuffer[i] = (float)Math.Floor((3 + i * stepPhase));
                    }

                }
                else
                {
                    for (i = 0; i < len; i++)
                    {
                        // Even spacing from 20 to 20480 Hz. len must be at least 2, because len −
                        // 1 is a divisor.
                        freqBuffer[i] = freqMin + i * (freqMax - freqMin) / (len - 1);
                    }
                }

            }
            else
            {///# 'ABSTRACT= ' = mapped to numbers starting at 20.0 and ending at 20.0*math.pow(2,10)
                for (i = 0; i < len; i++)
                {
                    // Ten octaves from 20 Hz. Example: with len 11, i = 5 gives 20 × 2^5 = 640 Hz.
                    freqBuffer[i] = (float)(freqMin * Math.Pow(2, i * 10.0 / (len - 1)));
                }
            }

            int index, len_index;
            float fraction, real1, real2;
            if (specType == 0)
            {
                for (i = 0; i < len; i++)
                {
                    // Example: 1000 Hz / 2.93 ≈ 341.33, so the magnitudes of bins 341 and 342 are
                    // blended with a fraction of about 0.33.
                    index = (int)Math.Floor((freqBuffer[i] / step_freq));
                    len_index = index + 1;
                    fraction = (float)(freqBuffer[i] / step_freq - index);
                    real1 = (float)Math.Sqrt((real[index] * real[index] + imag[index] * imag[index]));
                    real2 = (float)Math.Sqrt((real[len_index] * real[len_index] + imag[len_index] * imag[len_index]));
                    output[i] = real1 + (real2 - real1) * fraction;
                    // Magnitudes below 1e-7 are floored to −140 dB so that zero never reaches
                    // Log10.
                    if (output[i] < 0.0000001)
                    {
                        output[i] = (float)(20.0 * Math.Log10(0.0000001));
                    }
                    else
                    {
                        output[i] = (float)(20.0 * Math.Log10(output[i]));
                    }
                }
            }
            else if (specType == 1)
            {
                if (freqType == 0)
                {
                    // Reads raw bins at a fixed stride without interpolation. Example: len 1001
                    // gives stride floor(8192 / 1000) = 8.
                    int stepPhase = (int)Math.Floor(0.5 * FFT_N / (len - 1));
                    for (i = 0; i < len; i++)
                    {

                        output[i] = (float)(Math.Atan2(imag[(stepPhase * i)], real[(stepPhase * i)]) * radToDegree);
                    }

                }
                else
                {
                    for (i = 0; i < len; i++)
                    {
                        index = (int)Math.Floor((freqBuffer[i] / step_freq));
                        len_index = index + 1;
                        fraction = (float)(freqBuffer[i] / step_freq - index);
                        real1 = (float)(Math.Atan2(imag[index], real[index]) * radToDegree);
                        real2 = (float)(Math.Atan2(imag[len_index], real[len_index]) * radToDegree);
                        // Blends the two neighbouring wrapped angles, in degrees, linearly by the
                        // fractional bin position.
                        output[i] = real1 + (real2 - real1) * fraction;
                    }
                }

            }
            // Returns the frequency grid; the computed values are written into output in place.
            return freqBuffer;
        }
        /// <summary>
        /// Unwraps a phase array in radians. Needs len of at least 2, and output[0] is never
        /// written.
        /// </summary>
        public void phase_spectrogram_unwrap(float[] input, float[] output, int len)
        {
            int i;
            float factor = 0;
            int n = 0;
            float last = input[0], current;
            // The correction's sign comes from the first step. It is reversed when that first step
            // is itself a jump larger than π.
            if (last > input[1])
            {
                factor = (float)(2 * PI);
            }
            else
            {
                factor = (float)(-2 * PI);
            }


            if (Math.Abs(last - input[1]) > PI)
            {
                factor = -factor;
            }
            for (i = 1; i < len; i++)
            {
                current = input[i];
                if (Math.Abs(last - current) > PI)
                {
                    // n only counts up, so each jump shifts every later sample by one more factor
                    // in the same direction.
                    n += 1;
                }

                last = current;
                output[i] = current - factor * n;

            }
        }






        /// <summary>
        /// Same unwrapping applied to the bin angles atan2(imag, real) for bins 0 to FFT_N / 2 − 1.
        /// Results from bin 1 onward are stored in degrees.
        /// </summary>
        public void phase_spectrogram_unwrap(float[] phaseUnwrapBuf, float[] real, float[] imag)
        {
            int halfLen = FFT_N / 2;
            // leftLen is the radians-to-degrees factor 180 / π.
            float leftLen = (float)(180 / PI);
            int i;
            float factor = 0;
            int n = 0;
            float last = (float)Math.Atan2(imag[0], real[0]), current;
            float last1 = (float)Math.Atan2(imag[1], real[1]);

            if (last > last1)
            {
                factor = (float)(2 * PI);
            }
            else
            {
                factor = (float)(-2 * PI);
            }


            if (Math.Abs(last - last1) > PI)
            {
                factor = -factor;
            }

            phaseUnwrapBuf[0] = last;
            for (i = 1; i < halfLen; i++)
            {
                current = (float)Math.Atan2(imag[i], real[i]);
                if (Math.Abs(last - current) > PI)
                {
                    n += 1;
                }

                last = current;


                phaseUnwrapBuf[i] = (current - factor * n) * leftLen;

            }
        }

        /// <summary>
        /// Builds the same linear or logarithmic grid as spectrogram_value_calculator and
        /// interpolates the unwrapped buffer at each fractional bin. At 20480 Hz the index is about
        /// 6990, so index + 1 stays within the FFT_N / 2 buffer.
        /// </summary>
        public void phase_spectrogram_unwrap_extract(float[] input, float[] output, int len, int freqType)
        {
            float[] freqBuffer = new float[len];
            float freqMin = (float)20.0;
            float freqMax = (float)(freqMin * Math.Pow(2, 10));
            float step_freq = (float)FS / FFT_N;
            float radToDegree = (float)(180 / PI);
            int i;
            int index, len_index;
            float fraction, real1, real2;

            if (freqType == 0)
            {
                for (i = 0; i < len; i++)
                {
                    freqBuffer[i] = freqMin + i * (freqMax - freqMin) / (len - 1);
                }
            }
            else
            {//'/# 'ABSTRACT= ' = mapped to numbers starting at 20.0 and ending at 20.0*math.pow(2,10)
                for (i = 0; i < len; i++)
                {
                    freqBuffer[i] = (float)(freqMin * Math.Pow(2, i * 10.0 / (len - 1)));
                }
            }

            for (i = 0; i < len; i++)
            {
                index = (int)Math.Floor((freqBuffer[i] / step_freq));
                len_index = index + 1;

                fraction = (float)(freqBuffer[i] / step_freq - index);
                real1 = input[index];
                real2 = input[len_index];
                output[i] = real1 + (real2 - real1) * fraction;
            }
        }

        /// <summary>
        /// Multiplies the four phase arrays by 180 / π in place, so a second call scales them
        /// again.
        /// </summary>
        public void phase_spectrogram_rad(spectrogramCalculatorStr p)
        {
            int i, len = p.outLen;
            float radToAngle = (float)(180 / PI);
            spectrogramCalculatorStr c = p;

            float[] phaseWrapLine = c.phaseWrapLine;
            float[] phaseUnwrapLine = c.phaseUnwrapLine;
            float[] phaseWrapLog = c.phaseWrapLog;
            float[] phaseUnwrapLog = c.phaseUnwrapLog;

            for (i = 0; i < len; i++)
            {
                phaseWrapLine[i] = phaseWrapLine[i] * radToAngle;
                phaseUnwrapLine[i] = phaseUnwrapLine[i] * radToAngle;
                phaseWrapLog[i] = phaseWrapLog[i] * radToAngle;
                phaseUnwrapLog[i] = phaseUnwrapLog[i] * radToAngle;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FirBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "FirBase";
            this.Size = new System.Drawing.Size(450, 380);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
