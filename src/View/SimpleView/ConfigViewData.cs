/*
 * Holds a channel's mix mode plus rectangular two-index grids of mix flags and input gains. It
 * accepts pastes only from another ConfigViewData.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class ConfigViewData : ChanViewData<ConfigViewData>
	{
		public NotifyValue<int> MixMode = new NotifyValue<int>(0, 3, 0);
		public NotifyValue<bool>[,] MixValue;
		public NotifyValue<short>[,] InputGain;

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is ConfigViewData;
		}

		public override void Paste(IViewData viewData)
		{
		}

		public override object Clone()
		{
			var cloneNew = new ConfigViewData();
			cloneNew.Paste(this);

			return cloneNew;
		}
	}
}
