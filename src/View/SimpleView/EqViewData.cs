/*
 * Holds a channel's equalizer parameters for a view. It allows a paste only between EqViewData
 * instances with the same number of filters, so a source with ten filters cannot go onto a target
 * with five. Clone builds from EqParam.Clone, reapplies values through Paste and keeps the channel
 * number.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class EqViewData : ChanViewData<EqViewData>
	{
		public Equalizer_P EqParam = new Equalizer_P();

		public override bool CanPaste(IViewData viewData)
		{
			var tmp = viewData as EqViewData;

			return tmp != null && tmp.EqParam != null && tmp.EqParam.EQFilter.Count == EqParam.EQFilter.Count;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as EqViewData;
			if (tmp != null) EqParam.SetParamValue(tmp.EqParam);
		}

		public override object Clone()
		{
			var cloneNew = new EqViewData();
			cloneNew.EqParam = EqParam.Clone() as Equalizer_P;
			cloneNew.Paste(this);
			cloneNew.ChanNumber = ChanNumber;

			return cloneNew;
		}
	}
}
