/*
 * Holds an input channel's settings as NotifyValues, and both at construction and on each
 * InitParam call returns every one except the name to gain 0 and off.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>An input channel: name, gain (dB x 100), mute and source settings.</summary>
    public class Inputter : BaseParam
    {
        /// <summary>
        /// Alias gets no value here, so it starts with whatever NotifyValue&lt;string&gt; starts
        /// with, and InitParam never changes it.
        /// </summary>
        public NotifyValue<string> Alias = new NotifyValue<string>();

        public NotifyValue<int> ChanGain = new NotifyValue<int>(-7200, 1200, 0);

        /// <summary>
        /// Unlike ChanGain, Sensitivity and DisSensitivity are built with no range arguments, and
        /// both are reset to 0.
        /// </summary>
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        public NotifyValue<int> DisSensitivity = new NotifyValue<int>();

        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        /// <summary>
        /// The three switches below, like IsPre, Mute and ShowTip, all start off again after
        /// InitParam.
        /// </summary>
        public NotifyValue<bool> Phant = new NotifyValue<bool>();

        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        public Inputter()
        {
            InitParam();
        }

        /// <summary>Gain 0, nothing muted or switched on; the name stays.</summary>
        public override void InitParam()
        {
            ChanGain.Value = 0;
            Sensitivity.Value = 0;
            DisSensitivity.Value = 0;
            IsPre.Value = false;
            Mute.Value = false;
            ShowTip.Value = false;
            Phant.Value = false;
            Invert.Value = false;
        }
    }
}
