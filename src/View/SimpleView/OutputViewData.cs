/*
 * Holds one output channel's meter, name, gain, sensitivity, pre-meter, mute, tip and invert flags
 * as NotifyValues. Paste writes four of them (ChanGain, IsPreMeter, Mute, Invert_disable) by value
 * into this instance's existing objects. Clone instead gives the new instance the objects returned
 * by the source's own Clone calls for those four, and for MeterValue when it is set, and copies
 * ChanNumber. The other properties keep the new instance's fresh defaults.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class OutputViewData : ChanViewData<OutputViewData>
    {
        /// <summary>
        /// Unlike the other properties, this has no initializer, so it is null until something
        /// assigns it; Clone checks for that before cloning it.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();

        public NotifyValue<int> ChanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

        public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

        public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<bool> Mute { get; set; } = new NotifyValue<bool>();

        public NotifyValue<bool> ShowTip { get; set; } = new NotifyValue<bool>();

        public NotifyValue<bool> Invert_disable { get; set; } = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is OutputViewData;
        }

        public override void Paste(IViewData viewData)
        {
            OutputViewData tmp = viewData as OutputViewData;

            // Null or any other view data type leaves all values as they are.
            if (tmp != null)
            {
                ChanGain.Value = tmp.ChanGain.Value;
                IsPreMeter.Value = tmp.IsPreMeter.Value;
                Mute.Value = tmp.Mute.Value;
                Invert_disable.Value = tmp.Invert_disable.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new OutputViewData();

            if (MeterValue != null)
            {
                // The as cast yields null if Clone returns anything other than a
                // NotifyValue<float>, and the same holds for the casts below.
                cloneNew.MeterValue = MeterValue.Clone() as NotifyValue<float>;
            }

            cloneNew.ChanNumber = ChanNumber;
            // Clone replaces these property objects, whereas Paste only sets Value on the objects
            // this instance already holds.
            cloneNew.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            cloneNew.IsPreMeter = IsPreMeter.Clone() as NotifyValue<bool>;
            cloneNew.Mute = Mute.Clone() as NotifyValue<bool>;
            cloneNew.Invert_disable = Invert_disable.Clone() as NotifyValue<bool>;
            return cloneNew;
        }
    }
}
