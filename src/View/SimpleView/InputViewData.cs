/*
 * Holds one input channel's view state: the AgcBypass, CommpressBypass, EqualizerBypass and
 * ExpanderBypass switches, gain and valid gain, mute, Phant, name, sensitivities, meter source and
 * meter value. Paste copies only the gain value, IsPreMeter and mute. Clone does not use Paste; it
 * clones the meter value, IsPreMeter, gain and mute objects and keeps the channel number.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class InputViewData : ChanViewData<InputViewData>
	{
		public NotifyValue<bool> AgcBypass = new NotifyValue<bool>(true);

		public NotifyValue<int> chanGain = new NotifyValue<int>(-6000, 0, 0);

		public NotifyValue<bool> CommpressBypass = new NotifyValue<bool>(true);
		public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>(true);

		public NotifyValue<bool> ExpanderBypass = new NotifyValue<bool>(true);

		public NotifyValue<bool>[] Mix;

		public NotifyValue<bool> Mute = new NotifyValue<bool>();

		public NotifyValue<bool> Phant = new NotifyValue<bool>(false);

		public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

		public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();

		public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

		public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();
		public NotifyValue<int> DisSensitivity { get; set; } = new NotifyValue<int>();

		public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

		public NotifyValue<float> MeterValue { get; set; }

		/// <summary>
		/// ChanGain reads and writes the chanGain field, so assigning through either name replaces
		/// the gain object for both.
		/// </summary>
		public NotifyValue<int> ChanGain
		{
			get { return chanGain; }
			set { chanGain = value; }
		}


		public override bool CanPaste(IViewData viewData)
		{
			return viewData is InputViewData;
		}

		public override void Paste(IViewData viewData)
		{
			InputViewData tmp = viewData as InputViewData;

			if (tmp != null)
			{
				ChanGain.Value = tmp.ChanGain.Value;
				IsPreMeter.Value = tmp.IsPreMeter.Value;
				Mute.Value = tmp.Mute.Value;
			}
		}

		/// <summary>
		/// Members not cloned here, such as ChanName and Sensitivity, keep the fresh objects the
		/// new instance creates.
		/// </summary>
		public override object Clone()
		{
			var cloneNew = new InputViewData();

			if (MeterValue != null)
			{
				cloneNew.MeterValue = MeterValue.Clone() as NotifyValue<float>;
			}
			cloneNew.ChanNumber = ChanNumber;

			cloneNew.IsPreMeter = IsPreMeter.Clone() as NotifyValue<bool>;
			if (ChanGain != null)
			{
				cloneNew.ChanGain = ChanGain.Clone() as NotifyValue<int>;
			}

			cloneNew.Mute = Mute.Clone() as NotifyValue<bool>;
			return cloneNew;
		}
	}
}
