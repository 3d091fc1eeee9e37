using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class InAfcMixerViewData : ViewData<InAfcMixerViewData>
    {
        public NotifyValue<string>[] InputChanName;

        public NotifyValue<bool>[] MixerValues;

        public NotifyValue<bool>[] DanteMixerValues;

        public NotifyValue<bool>[] DanteOutMixerValues;

        public NotifyValue<bool>[] InAncMixerValues;

        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public NotifyValue<bool>[] InDuckerMixerValues;

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();

        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();

        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();

        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is InAfcMixerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as InAfcMixerViewData;
            if (tmp != null)
            {
                PasteValues(MixerValues, tmp.MixerValues);
                PasteValues(DanteMixerValues, tmp.DanteMixerValues);
                PasteValues(DanteOutMixerValues, tmp.DanteOutMixerValues);
                PasteValues(InAncMixerValues, tmp.InAncMixerValues);
                PasteValues(InAutoMixerValues, tmp.InAutoMixerValues);
                PasteValues(DanteInAutoMixerValues, tmp.DanteInAutoMixerValues);
                PasteValues(InDuckerMixerValues, tmp.InDuckerMixerValues);
                DuckerMixerValues.Value = tmp.DuckerMixerValues.Value;
                SplMixerValues.Value = tmp.SplMixerValues.Value;
                InDuckerrouter.Value = tmp.InDuckerrouter.Value;
                InAnCrouter.Value = tmp.InAnCrouter.Value;
                ByPass.Value = tmp.ByPass.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new InAfcMixerViewData
            {
                InputChanName = InitCloneData<string>(InputChanName),
                MixerValues = InitCloneData<bool>(MixerValues),
                DanteMixerValues = InitCloneData<bool>(DanteMixerValues),
                DanteOutMixerValues = InitCloneData<bool>(DanteOutMixerValues),
                InAncMixerValues = InitCloneData<bool>(InAncMixerValues),
                InAutoMixerValues = InitCloneData<bool>(InAutoMixerValues),
                DanteInAutoMixerValues = InitCloneData<bool>(DanteInAutoMixerValues),
                InDuckerMixerValues = InitCloneData<bool>(InDuckerMixerValues)
            };
            cloneNew.Paste(this);
            return cloneNew;
        }
    }
}
