/*
 * Holds one channel's compressor parameters for a view. Paste copies values from another
 * CompressViewData and ignores other types, and Clone builds a new holder from ComParam.Clone plus
 * the channel number.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
	public class CompressViewData : ChanViewData<CompressViewData>
	{
		public Compress ComParam = new Compress();

		public override bool CanPaste(IViewData viewData)
		{
			return viewData is CompressViewData;
		}

		public override void Paste(IViewData viewData)
		{
			var tmp = viewData as CompressViewData;
			if (tmp != null) ComParam.SetParamValue(tmp.ComParam);
		}

		public override object Clone()
		{
			var cloneNew = new CompressViewData();
			cloneNew.ComParam = ComParam.Clone() as Compress;
			cloneNew.ChanNumber = ChanNumber;
			return cloneNew;
		}
	}
}
