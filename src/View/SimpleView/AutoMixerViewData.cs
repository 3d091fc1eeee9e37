/*
 * Holds auto-mixer view state: AutoMixer and Mixer parameters, AfcValue and AnsValue flags, a
 * ducker router, mixer flags for local and Dante inputs and outputs, and channel names. Paste
 * copies the auto-mixer values, the two flags, the mixer flags and each router output. Clone
 * creates the reference members and then fills them through Paste.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class AutoMixerViewData : ViewData<AutoMixerViewData>
	{
		public NotifyValue<bool> AfcValue = new NotifyValue<bool>();

		public AutoMixer AutoMixerParam = new AutoMixer();

		public Router AutoMixerDuckerRouter;

		public NotifyValue<bool> AnsValue = new NotifyValue<bool>();

		public NotifyValue<string>[] DanteInputChanName;

		public NotifyValue<bool>[] DanteMixerValues;

		public NotifyValue<bool>[] DanteOutMixerValues;

		public NotifyValue<string>[] InputChanName;

		public Mixer MixerParam = new Mixer();

		/// <summary>
		/// Starts empty, so the loop in Paste does nothing until a real array is assigned.
		/// </summary>
		public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];

		public NotifyValue<bool>[] OutputMixerValues { get; set; }

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is AutoMixerViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as AutoMixerViewData;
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


		/// <summary>
		/// MixerParam reaches the clone only through its own Clone, because Paste does not touch
		/// it. The Dante arrays and OutputMixerValues stay null on the clone.
		/// </summary>
		public override object Clone()
		{
			var cloneNew = new AutoMixerViewData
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
