/*
 * Holds ducker view state with its routing: the Ducker parameters, AfcValue and AnsValue flags, a
 * router selection, per-input mixer flags and gains, output mixer flags and a ducker router. Paste
 * copies all of these by value into objects this instance owns. Clone builds those objects first
 * and then fills them with Paste.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class DuckerViewData : ViewData<DuckerViewData>
	{
		public NotifyValue<bool> AfcValue = new NotifyValue<bool>();

		public NotifyValue<bool> AnsValue = new NotifyValue<bool>();

		public Router AutoMixerDuckerRouter;

		public Ducker DuckerParam = new Ducker();

		public NotifyValue<string>[] InputChanName;

		public NotifyValue<short>[] MixerGains;

		public NotifyValue<bool>[] MixerValues;

		public NotifyValue<bool>[] OutputMixerValues { get; set; }

		public NotifyValue<int> RouterValue = new NotifyValue<int>();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is DuckerViewData;
		}

		/// <summary>
		/// Loop bounds come from this instance, so the source's arrays must be at least as long.
		/// For example, four local mixer flags against a three-element source throws on the fourth.
		/// </summary>
		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as DuckerViewData;
			DuckerParam.SetParamValue(tmp.DuckerParam);
			RouterValue.Value = tmp.RouterValue.Value;
			AfcValue.Value = tmp.AfcValue.Value;
			AnsValue.Value = tmp.AnsValue.Value;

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

			for (var i = 0; i < AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
			{
				AutoMixerDuckerRouter.RouterOuterArray[i].Value = tmp.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
			}
		}


		public override object Clone()
		{
			var cloneNew = new DuckerViewData
			{
				DuckerParam = DuckerParam.Clone() as Ducker,
				AutoMixerDuckerRouter = AutoMixerDuckerRouter.Clone() as Router,
				MixerValues = InitCloneData<bool>(MixerValues),
				MixerGains = InitCloneData<short>(MixerGains),
				OutputMixerValues = InitCloneData<bool>(OutputMixerValues)
			};
			cloneNew.Paste(this);
			return cloneNew;
		}
	}
}
