/*
 * Holds Dante channel mixer state: jagged arrays of mixer flags, gains and external mixer flags,
 * four external bypass slots, Dante input and output channel names, and input and output meter
 * values.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class DanteChnViewData : ViewData<DanteChnViewData>
	{
		public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];

		public NotifyValue<bool>[][] ExtMixer;
		public NotifyValue<short>[][] Gain;
		public NotifyValue<bool>[][] MixerValues;

		public NotifyValue<string>[] DanteInChanName;
		public NotifyValue<string>[] DanteOutChanName;

		public NotifyValue<float>[] InMeterValues;
		public NotifyValue<float>[] OutMeterValues;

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
}
