/*
 * Builds an input-by-output grid of cross points, each with an on/off switch and a gain, 4 by 8
 * unless sizes are given, and starts with every point off at gain 0.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>A mix matrix: MixMatrix[input, output] switches a cross point, InputGain[input, output] is its gain (dB x 100).</summary>
    public class Mixer : BaseParam
    {
        public NotifyValue<bool>[,] MixMatrix;

        public NotifyValue<short>[,] InputGain;

        public NotifyValue<int> InputNum = new NotifyValue<int>();

        public NotifyValue<int> OutputNum = new NotifyValue<int>();

        public Mixer() : this(4, 8)
        {
        }

        public Mixer(int inputNum, int outputNum)
        {
            // InputNum and OutputNum record the sizes the grids were built with, and InitParam
            // leaves them as they are.
            InputNum.Value = inputNum;
            OutputNum.Value = outputNum;
            MixMatrix = new NotifyValue<bool>[inputNum, outputNum];
            InputGain = new NotifyValue<short>[inputNum, outputNum];
            // Every cell is filled here, so a 4 by 8 mixer gets 32 switches and 32 gains, and
            // InitParam never meets a null cell.
            for (int i = 0; i < inputNum; i++)
            {
                for (int j = 0; j < outputNum; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                    InputGain[i, j] = new NotifyValue<short>(-7200, 1200, 0);
                }
            }
            InitParam();
        }

        /// <summary>Every cross point off with gain 0.</summary>
        public override void InitParam()
        {
            // foreach on a two-dimensional array visits every cell, so the reset needs no sizes.
            foreach (NotifyValue<bool> point in MixMatrix)
            {
                point.Value = false;
            }
            foreach (NotifyValue<short> gain in InputGain)
            {
                gain.Value = 0;
            }
        }
    }
}
