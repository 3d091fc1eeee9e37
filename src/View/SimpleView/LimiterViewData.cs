using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        public Limiter LimParam = new Limiter();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is LimiterViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as LimiterViewData;
            if (tmp != null) LimParam.SetParamValue(tmp.LimParam);
        }

        public override object Clone()
        {
            var cloneNew = new LimiterViewData();
            cloneNew.LimParam = LimParam.Clone() as Limiter;
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
