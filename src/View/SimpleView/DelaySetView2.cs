/*
 * Supplies the output-side settings to the shared DelaySetView base, which runs the common delay
 * page. It gives the base the output-delay data key, the current output channel index, the output
 * channel count and the output gang groups. It also sets the title, the panel color and how to
 * read the Delay parameter from a view-data entry.
 */
using System.Collections;
using System.Collections.Generic;
using Ixdenex.app.UserControls;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 输出延时：与输入延时相同，数据取当前输出通道的 OutDelayViewData，范围由数据给出(0–160 ms，距离 0–544)。
    /// </summary>
    public class DelaySetView2 : DelaySetView
    {
        public DelaySetView2()
        {
            Name = "DelaySetView2";
            // Marks this instance as an output view. The input-side view differs in this setting
            // and in the overrides below.
            InOrOut = EViewType.Out;
        }

        protected override string SourceKey
        {
            get { return CtrlBase.ViewSource.outDelay.ToString(); }
        }

        protected override int CurrChn
        {
            get { return BaseConfigView.Index_out; }
        }

        protected override int ChnCount
        {
            get { return BaseConfigView.InitOutputCount; }
        }

        protected override List<ArrayList> GangList
        {
            get { return CtrlBase.Output_GangList; }
        }

        protected override string TitleText(int chn)
        {
            // The title is the localized flow_out_delay text plus the output channel name in
            // brackets, for example "Delay[Out 2]". The chn argument must be a valid index into
            // OutputChnName.
            return g_rs_man.GetString("flow_out_delay", g_cul) + "[" + OutputChnName[chn] + "]";
        }

        protected override string PanelColor
        {
            get { return "#424b54"; }
        }

        protected override Delay GetDelayParam(IViewData viewData)
        {
            // The cast throws InvalidCastException if the base passes any view-data type other
            // than OutDelayViewData.
            return ((OutDelayViewData)viewData).DelayParam;
        }
    }
}
