/*
 * Holds the view state of an ANC block with its routing: AfcValue and AnsValue switches, the
 * ducker threshold, a router selection, per-input mixer flags and gains, output mixer flags and a
 * split router. Paste copies values element by element into NotifyValue objects this instance
 * already owns. Clone builds those objects first and then reuses Paste to fill them.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AncViewData : ViewData<AncViewData>
	{
		public NotifyValue<bool> AfcValue = new NotifyValue<bool>();

		public ANC AncParam = new ANC();

		public NotifyValue<bool> AnsValue = new NotifyValue<bool>();

		public NotifyValue<bool>[] AllMixerValues;

		public Router AutoMixerSplRouter;

		public NotifyValue<short> DuckerThresHold = new NotifyValue<short>();

		public NotifyValue<string>[] InputChanName;

		public NotifyValue<short>[] MixerGains;

		public NotifyValue<bool>[] MixerValues;

		public NotifyValue<bool>[] OutputMixerValues { get; set; }

		public NotifyValue<int> RouterValue = new NotifyValue<int>();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AncViewData;
		}

		/// <summary>
		/// viewData must be an AncViewData whose arrays are at least as long as this instance's;
		/// any other type leaves tmp null, and the first access throws. Loop bounds come from this
		/// instance, so a longer source is cut to this length.
		/// </summary>
		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as AncViewData;
			AncParam.SetParamValue(tmp.AncParam);
			RouterValue.Value = tmp.RouterValue.Value;
			AfcValue.Value = tmp.AfcValue.Value;
			AnsValue.Value = tmp.AnsValue.Value;
			DuckerThresHold.Value = tmp.DuckerThresHold.Value;

			for (var i = 0; i < MixerValues.Length; i++)
			{
				MixerValues[i].Value = tmp.MixerValues[i].Value;
			}

			for (var i = 0; i < MixerGains.Length; i++)
			{
				MixerGains[i].Value = tmp.MixerGains[i].Value;
			}

			for (var i = 0; i < OutputMixerValues.Length; i++)
			{
				OutputMixerValues[i].Value = tmp.OutputMixerValues[i].Value;
			}

			for (var i = 0; i < AutoMixerSplRouter.RouterOuterArray.Length; i++)
			{
				AutoMixerSplRouter.RouterOuterArray[i].Value = tmp.AutoMixerSplRouter.RouterOuterArray[i].Value;
			}
		}


		public override object Clone()
		{
			var cloneNew = new AncViewData
			{
				AncParam = AncParam.Clone() as ANC,
				AutoMixerSplRouter = AutoMixerSplRouter.Clone() as Router,
				MixerValues = InitCloneData<bool>(MixerValues),
				MixerGains = InitCloneData<short>(MixerGains),
				OutputMixerValues = InitCloneData<bool>(OutputMixerValues)
			};
			cloneNew.Paste(this);
			return cloneNew;
		}
	}
}
