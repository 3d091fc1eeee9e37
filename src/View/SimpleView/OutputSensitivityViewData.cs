/*
 * Holds one output channel's sensitivity, mute, tel and invert settings as NotifyValues, and
 * copies them between instances. Paste assigns the four single values from another
 * OutputSensitivityViewData, and Clone builds a new instance, pastes this one into it and copies
 * ChanNumber.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    {
        public NotifyValue<int> SensitivityValue = new NotifyValue<int>();

        public NotifyValue<bool> MuteValue = new NotifyValue<bool>();

        public NotifyValue<bool> TelValue = new NotifyValue<bool>();

        public NotifyValue<bool> InvertValue = new NotifyValue<bool>();

        public NotifyValue<bool>[] TelValues;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is OutputSensitivityViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as OutputSensitivityViewData;
            // Null or any other view data type leaves every value unchanged.
            if (tmp != null)
            {
                SensitivityValue.Value = tmp.SensitivityValue.Value;
                MuteValue.Value = tmp.MuteValue.Value;
                TelValue.Value = tmp.TelValue.Value;
                InvertValue.Value = tmp.InvertValue.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new OutputSensitivityViewData();
            // Paste writes into the clone's own field-initialised NotifyValues, so the clone and
            // the source hold separate value objects. The TelValues array is not copied.
            cloneNew.Paste(this);
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
