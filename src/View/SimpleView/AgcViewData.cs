/*
 * Holds one channel's AGC parameters for a view. Paste copies values from another AgcViewData and
 * ignores other types, and Clone builds a new holder from AgcParam.Clone plus the channel number.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AgcViewData : ChanViewData<AgcViewData>
	{
		public AGC AgcParam = new AGC();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AgcViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as AgcViewData;
			if (tmp != null) AgcParam.SetParamValue(tmp.AgcParam);
		}

		public override object Clone()
		{
			var cloneNew = new AgcViewData();
			cloneNew.AgcParam = AgcParam.Clone() as AGC;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}
}
