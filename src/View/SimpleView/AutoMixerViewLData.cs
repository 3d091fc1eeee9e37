/*
 * Holds the same auto-mixer view state as AutoMixerViewData, but without the Dante and output
 * mixer arrays, and uses the same paste and clone flow. Clone builds the parameters, router and
 * mixer array, and Paste then copies the auto-mixer values, AfcValue and AnsValue, mixer flags and
 * router outputs into them.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AutoMixerViewLData : ViewData<AutoMixerViewLData>
	{
		public NotifyValue<bool> AfcValue = new NotifyValue<bool>();

		public AutoMixer AutoMixerParam = new AutoMixer();

		public Router AutoMixerDuckerRouter;

		public NotifyValue<bool> AnsValue = new NotifyValue<bool>();

		public NotifyValue<string>[] InputChanName;

		public Mixer MixerParam = new Mixer();

		public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AutoMixerViewLData;
		}

		/// <summary>
		/// viewData must be an AutoMixerViewLData with arrays at least as long as this instance's;
		/// otherwise tmp is null or an index access fails.
		/// </summary>
		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as AutoMixerViewLData;
			AutoMixerParam.SetParamValue(tmp.AutoMixerParam);
			AfcValue.Value = tmp.AfcValue.Value;
			AnsValue.Value = tmp.AnsValue.Value;

			for (var i = 0; i < MixerValues.Length; i++)
			{
				MixerValues[i].Value = tmp.MixerValues[i].Value;
			}

			for (var i = 0; i < AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
			{
				AutoMixerDuckerRouter.RouterOuterArray[i].Value = tmp.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
			}
		}


		public override object Clone()
		{
			var cloneNew = new AutoMixerViewLData
			{
				AutoMixerParam = AutoMixerParam.Clone() as AutoMixer,
				MixerParam = MixerParam.Clone() as Mixer,
				AutoMixerDuckerRouter = AutoMixerDuckerRouter.Clone() as Router,
				MixerValues = InitCloneData<bool>(MixerValues)
			};
			cloneNew.Paste(this);
			return cloneNew;
		}
	}
}
