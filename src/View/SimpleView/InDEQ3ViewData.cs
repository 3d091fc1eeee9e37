using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public class InDEQ3ViewData : ChanViewData<InDEQ3ViewData>
    {
        public Equalizer_D DeqParam = new Equalizer_D();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is InDEQ3ViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as InDEQ3ViewData;
            if (tmp != null) DeqParam.SetParamValue(tmp.DeqParam);
        }

        public override object Clone()
        {
            var cloneNew = new InDEQ3ViewData();
            cloneNew.DeqParam = DeqParam.Clone() as Equalizer_D;
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
