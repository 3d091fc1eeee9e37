/*
 * Holds a channel's DCA parameters for a view, pasting only the gain and mute values. CanPaste
 * also requires the source to carry DcAerParam. Clone clones DcAerParam, copies gain and mute into
 * it through Paste, then sets the channel number.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class DcaViewData : ChanViewData<DcaViewData>
	{
		public DCAer DcAerParam = new DCAer();

		public override bool CanPaste(IViewData viewData)
		{
			DcaViewData tmp = viewData as DcaViewData;

			return tmp != null && tmp.DcAerParam != null;
		}

		public override object Clone()
		{
			var cloneNew = new DcaViewData();
			cloneNew.DcAerParam = DcAerParam.Clone() as DCAer;
			cloneNew.Paste(this);
			cloneNew.ChanNumber = ChanNumber;

			return cloneNew;
		}

		public override void Paste(IViewData viewData)
		{
			DcaViewData tmp = viewData as DcaViewData;


			if (tmp != null)
			{
				DcAerParam.Gain.Value = tmp.DcAerParam.Gain.Value;
				DcAerParam.Mute.Value = tmp.DcAerParam.Mute.Value;
			}
		}
	}
}
