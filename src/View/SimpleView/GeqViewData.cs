using System.Collections.Generic;
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public class GeqViewData : ChanViewData<GeqViewData>
    {
        public Equalizer_G GEqParam = new Equalizer_G();

        /// <summary>One band per GEQ gain, sharing the gain and the bandwidth of GEqParam.</summary>
        public List<Filter> GeqFilter = new List<Filter>();

        public XOVER XoverParam = new XOVER();

        public override bool CanPaste(IViewData viewData)
        {
            var tmp = viewData as GeqViewData;

            return tmp != null && tmp.GEqParam != null && tmp.GEqParam.GEQGain.Count == GEqParam.GEQGain.Count;
        }

        public override void Paste(IViewData viewData)
        {
            var tmp = viewData as GeqViewData;
            if (tmp != null) GEqParam.SetParamValue(tmp.GEqParam);
        }

        public override object Clone()
        {
            var cloneNew = new GeqViewData();
            cloneNew.GEqParam = GEqParam.Clone() as Equalizer_G;
            cloneNew.XoverParam = XoverParam.Clone() as XOVER;
            cloneNew.ChanNumber = ChanNumber;
            return cloneNew;
        }
    }
}
