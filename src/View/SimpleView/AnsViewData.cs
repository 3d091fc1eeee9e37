/*
 * Holds a channel's mixer parameters and input channel names for a view. Paste copies only the
 * mixer values, and Clone copies the mixer parameters and channel number but not the names.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AnsViewData : ChanViewData<AgcViewData>
	{
		public Mixer MixParam = new Mixer();
		public NotifyValue<string>[] InputChanName;

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AnsViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as AnsViewData;
			if (tmp != null) MixParam.SetParamValue(tmp.MixParam);
		}

		public override object Clone()
		{
			var cloneNew = new AnsViewData();
			cloneNew.MixParam = MixParam.Clone() as Mixer;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}
}
