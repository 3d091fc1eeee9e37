/*
 * Three delay view holders with identical shape: OutDelayViewData, INDelayViewData and
 * DelayViewData. Each accepts a paste only from its own type, so an INDelayViewData copy cannot go
 * onto an OutDelayViewData. Paste copies the Delay values. Clone builds a new holder from
 * DelayParam.Clone and the channel number without calling Paste.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class OutDelayViewData : ChanViewData<OutDelayViewData>
	{
		public Delay DelayParam = new Delay();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is OutDelayViewData;
		}

		/// <summary>
		/// There is no null check: viewData must be an OutDelayViewData, or tmp is null and the
		/// call throws.
		/// </summary>
		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as OutDelayViewData;
			DelayParam.SetParamValue(tmp.DelayParam);
		}

		public override object Clone()
		{
			var cloneNew = new OutDelayViewData();
			cloneNew.DelayParam = DelayParam.Clone() as Delay;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}

	public class INDelayViewData : ChanViewData<INDelayViewData>
	{
		public Delay DelayParam = new Delay();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is INDelayViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as INDelayViewData;
			DelayParam.SetParamValue(tmp.DelayParam);
		}

		public override object Clone()
		{
			var cloneNew = new INDelayViewData();
			cloneNew.DelayParam = DelayParam.Clone() as Delay;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}

	public class DelayViewData : ChanViewData<DelayViewData>
	{
		public Delay DelayParam = new Delay();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is DelayViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as DelayViewData;
			DelayParam.SetParamValue(tmp.DelayParam);
		}

		public override object Clone()
		{
			var cloneNew = new DelayViewData();
			cloneNew.DelayParam = DelayParam.Clone() as Delay;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}
}
