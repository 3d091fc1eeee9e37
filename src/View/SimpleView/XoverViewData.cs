/*
 * Holds one channel view's crossover, limiter, delay and invert settings. Paste copies another
 * XoverViewData's values into this object's own members and keeps the same member objects, while
 * Clone builds a new object from cloned members.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class XoverViewData : ChanViewData<XoverViewData>
    {
        public XOVER XoverParam = new XOVER();

        public Limiter LimParam = new Limiter();

        public Delay DelayParam = new Delay();

        public NotifyValue<bool> InvertValue = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is XoverViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as XoverViewData;
            // Any other view type or null fails the as-cast, so the paste does nothing and this
            // object is left unchanged.
            if (tmp != null)
            {
                XoverParam.SetParamValue(tmp.XoverParam);
                LimParam.SetParamValue(tmp.LimParam);
                DelayParam.SetParamValue(tmp.DelayParam);
                InvertValue.Value = tmp.InvertValue.Value;
            }
        }

        public override object Clone()
        {
            var cloneNew = new XoverViewData();
            cloneNew.XoverParam = XoverParam.Clone() as XOVER;
            cloneNew.LimParam = LimParam.Clone() as Limiter;
            cloneNew.DelayParam = DelayParam.Clone() as Delay;
            cloneNew.InvertValue = InvertValue.Clone() as NotifyValue<bool>;
            // Clone carries the channel number over, but Paste does not, so a pasted view keeps
            // its own channel number.
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
