/*
 * Holds one Dante output channel's view state: bypass switches, gain and valid gain, mute, name,
 * sensitivity, meter source, meter value, and mix and record flags. Paste copies the sensitivity,
 * gain range and value, IsPreMeter and mute. Clone may reuse Paste, then replaces the gain, valid
 * gain, mute and IsPreMeter objects with clones of its own.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class DanteOutViewData : ChanViewData<DanteOutViewData>
	{
		public NotifyValue<bool> DelayBypass = new NotifyValue<bool>();
		public NotifyValue<bool> EqualizerBypass = new NotifyValue<bool>();
		public NotifyValue<bool> InvertDisable = new NotifyValue<bool>();
		public NotifyValue<bool> LimitBypass = new NotifyValue<bool>();

		public NotifyValue<int> chanGain = new NotifyValue<int>();

		public NotifyValue<bool>[] Mix;

		/// <summary>
		/// Thirty-two slots, each null until assigned.
		/// </summary>
		public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
		public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

		public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

		public NotifyValue<bool> XoverBypass = new NotifyValue<bool>();
		public NotifyValue<bool> Mute { get; set; } = new NotifyValue<bool>();

		public NotifyValue<string> ChanName { get; set; } = new NotifyValue<string>();

		public NotifyValue<int> ValidChanGain { get; set; } = new NotifyValue<int>();

		public NotifyValue<int> Sensitivity { get; set; } = new NotifyValue<int>();

		public NotifyValue<bool> IsPreMeter { get; set; } = new NotifyValue<bool>();

		/// <summary>
		/// These properties read and write the same fields as the bypass fields above, so replacing
		/// one through either name replaces it for both.
		/// </summary>
		public NotifyValue<bool> Delay_bypass { get { return DelayBypass; } set { DelayBypass = value; } }
		public NotifyValue<bool> Xover_bypass { get { return XoverBypass; } set { XoverBypass = value; } }

		public NotifyValue<bool> Equalizer_bypass { get { return EqualizerBypass; } set { EqualizerBypass = value; } }

		public NotifyValue<bool> Invert_disable { get { return InvertDisable; } set { InvertDisable = value; } }

		public NotifyValue<bool> Limit_bypass { get { return LimitBypass; } set { LimitBypass = value; } }


		public NotifyValue<float> MeterValue { get; set; }

		public NotifyValue<int> ChanGain
		{
			get { return chanGain; }
			set { chanGain = value; }
		}

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is DanteOutViewData;
		}

		public override void Paste(IViewData viewData)
		{
			DanteOutViewData tmp = viewData as DanteOutViewData;

			if (tmp != null)
			{
				Sensitivity.Value = tmp.Sensitivity.Value;
				// The range is copied before the value, so the value is set under the source's
				// bounds.
				ChanGain.Max = tmp.ChanGain.max;
				ChanGain.min = tmp.ChanGain.min;
				ChanGain.Value = tmp.ChanGain.Value;
				IsPreMeter.Value = tmp.IsPreMeter.Value;
				Mute.Value = tmp.Mute.Value;
			}
		}

		public override object Clone()
		{
			var cloneNew = new DanteOutViewData();

			// Paste runs only when this instance has a meter value. Either way, the gain, valid
			// gain, mute and IsPreMeter objects set below replace what Paste wrote into, so of the
			// pasted fields only Sensitivity depends on this check.
			if (MeterValue != null)
			{
				cloneNew.Paste(this);
			}
			cloneNew.ChanNumber = ChanNumber;


			if (ChanGain != null)
			{
				cloneNew.ChanGain = ChanGain.Clone() as NotifyValue<int>;
			}

			if (ValidChanGain != null)
			{
				cloneNew.ValidChanGain = ValidChanGain.Clone() as NotifyValue<int>;
			}

			if (Mute != null)
			{
				cloneNew.Mute = Mute.Clone() as NotifyValue<bool>;
			}

			cloneNew.IsPreMeter = IsPreMeter.Clone() as NotifyValue<bool>;

			return cloneNew;
		}
	}
}
