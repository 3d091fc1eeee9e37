/*
 * Holds a channel's expander parameters for a view. CanPaste requires the source to be an
 * ExpanderViewData carrying ExpParam, Paste copies its values, and Clone builds a new holder from
 * ExpParam.Clone and the channel number.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class ExpanderViewData : ChanViewData<ExpanderViewData>
	{
		public Expander ExpParam = new Expander();

		public override bool CanPaste(IViewData viewData)
		{
			ExpanderViewData tmp = viewData as ExpanderViewData;

			return tmp != null && tmp.ExpParam != null;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as ExpanderViewData;
			if (tmp != null) ExpParam.SetParamValue(tmp.ExpParam);
		}

		public override object Clone()
		{
			var cloneNew = new ExpanderViewData();
			cloneNew.ExpParam = ExpParam.Clone() as Expander;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}
}
