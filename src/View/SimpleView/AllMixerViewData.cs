/*
 * Two view-data shapes for a full mixer matrix. Each holds per-cell mixer flags, gains and
 * external mixer flags in jagged arrays, plus input and output channel names and external bypass
 * flags. AllMixerViewLData also has InIndex and OutIndex arrays. Each type accepts a paste only
 * from its own type.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AllMixerViewData : ViewData<AllMixerViewData>
	{
		/// <summary>
		/// Four slots, each null until something assigns a NotifyValue to it.
		/// </summary>
		public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];

		public NotifyValue<bool>[][] ExtMixer;
		public NotifyValue<short>[][] Gain;
		public NotifyValue<string>[] InputChanName;
		public NotifyValue<bool>[][] MixerValues;
		public NotifyValue<string>[] OutputChanName;

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AllMixerViewData;
		}

		public override void Paste(IViewData viewData)
		{
		}


		public override object Clone()
		{
			return new AllMixerViewData();
		}
	}

	public class AllMixerViewLData : ViewData<AllMixerViewLData>
	{
		public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];

		public NotifyValue<bool>[][] ExtMixer;
		public NotifyValue<short>[][] Gain;
		public NotifyValue<int>[] InIndex;
		public NotifyValue<string>[] InputChanName;
		public NotifyValue<bool>[][] MixerValues;
		public NotifyValue<int>[] OutIndex;
		public NotifyValue<string>[] OutputChanName;

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AllMixerViewLData;
		}

		public override void Paste(IViewData viewData)
		{
		}


		public override object Clone()
		{
			return new AllMixerViewLData();
		}
	}
}
