using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        public NotifyValue<bool> Phant = new NotifyValue<bool>();

        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        public NotifyValue<int> DisSensitivity = new NotifyValue<int>();

        public NotifyValue<int> GLevel = new NotifyValue<int>();

        public NotifyValue<uint> GFreq = new NotifyValue<uint>();

        public NotifyValue<bool> GAvail = new NotifyValue<bool>();

        public NotifyValue<int> GType = new NotifyValue<int>();

        public NotifyValue<int> MeterRefInRouterValue = new NotifyValue<int>();

        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is InputSourceViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as InputSourceViewData;
            if (tmp != null)
            {
                Invert.Value = tmp.Invert.Value;
                Phant.Value = tmp.Phant.Value;
                Mute.Value = tmp.Mute.Value;
                Sensitivity.Value = tmp.Sensitivity.Value;
                DisSensitivity.Value = tmp.DisSensitivity.Value;
                GLevel.Value = tmp.GLevel.Value;
                GFreq.Value = tmp.GFreq.Value;
                GAvail.Value = tmp.GAvail.Value;
                GType.Value = tmp.GType.Value;
                MeterRefInRouterValue.Value = tmp.MeterRefInRouterValue.Value;
                OutputRefInRouterValue.Value = tmp.OutputRefInRouterValue.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new InputSourceViewData();
            cloneNew.Paste(this);
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
