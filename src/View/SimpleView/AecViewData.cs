using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class AecViewData : ViewData<AecViewData>
    {
        public NotifyValue<int> AecLevel = new NotifyValue<int>();

        public NotifyValue<int> AecNsLevel = new NotifyValue<int>();

        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();

        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();

        public NotifyValue<string>[] InputChanName;

        public NotifyValue<bool>[] DanteMixerValues;

        public NotifyValue<bool>[] DanteOutMixerValues;

        public NotifyValue<bool>[] DanteRemoteMixerValues;

        public NotifyValue<bool>[] LocalMixerValues;

        public NotifyValue<bool>[] RemoteMixerValues;

        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public NotifyValue<bool>[] ExtBypass;

        /// <summary>Three rows: auto mixer, ducker and ANC per input.</summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();

        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is AecViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as AecViewData;
            if (tmp != null)
            {
                AecLevel.Value = tmp.AecLevel.Value;
                AecNsLevel.Value = tmp.AecNsLevel.Value;
                InDuckerrouter.Value = tmp.InDuckerrouter.Value;
                InAnCrouter.Value = tmp.InAnCrouter.Value;
                PasteValues(DanteMixerValues, tmp.DanteMixerValues);
                PasteValues(DanteOutMixerValues, tmp.DanteOutMixerValues);
                PasteValues(DanteRemoteMixerValues, tmp.DanteRemoteMixerValues);
                PasteValues(LocalMixerValues, tmp.LocalMixerValues);
                PasteValues(RemoteMixerValues, tmp.RemoteMixerValues);
                PasteValues(InAutoMixerValues, tmp.InAutoMixerValues);
                PasteValues(DanteInAutoMixerValues, tmp.DanteInAutoMixerValues);
                PasteValues(ExtBypass, tmp.ExtBypass);
                for (int i = 0; i < ExtMixerValues.Length && i < tmp.ExtMixerValues.Length; i++)
                {
                    PasteValues(ExtMixerValues[i], tmp.ExtMixerValues[i]);
                }
                DuckerMixerValues.Value = tmp.DuckerMixerValues.Value;
                SplMixerValues.Value = tmp.SplMixerValues.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new AecViewData
            {
                InputChanName = InitCloneData<string>(InputChanName),
                DanteMixerValues = InitCloneData<bool>(DanteMixerValues),
                DanteOutMixerValues = InitCloneData<bool>(DanteOutMixerValues),
                DanteRemoteMixerValues = InitCloneData<bool>(DanteRemoteMixerValues),
                LocalMixerValues = InitCloneData<bool>(LocalMixerValues),
                RemoteMixerValues = InitCloneData<bool>(RemoteMixerValues),
                InAutoMixerValues = InitCloneData<bool>(InAutoMixerValues),
                DanteInAutoMixerValues = InitCloneData<bool>(DanteInAutoMixerValues),
                ExtBypass = InitCloneData<bool>(ExtBypass)
            };
            for (int i = 0; i < ExtMixerValues.Length; i++)
            {
                cloneNew.ExtMixerValues[i] = InitCloneData<bool>(ExtMixerValues[i]);
            }
            cloneNew.Paste(this);
            return cloneNew;
        }
    }
}
