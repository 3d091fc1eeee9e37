using System;
using System.Collections.Generic;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The data of one channel's view.
    /// </summary>
    public abstract class ChanViewData<T> : ViewData<T> where T : ChanViewData<T>, new()
    {
        /// <summary>The channel, from 0.</summary>
        public int ChanNumber { get; set; }

        /// <summary>The channel's name (the Alias of its input or output).</summary>
        public NotifyValue<string> ChannelName { get; set; }

        /// <summary>The view data of the same channel over the backup of the default model.</summary>
        protected override T GetBackUpViewData(EViewType inOrOut)
        {
            Delegate func = GetViewDataFunc();
            if (func is Func<Dictionary<string, List<BaseParam>>, int, IViewData>)
            {
                return ViewDataService.GetBackUpViewData<T>(ChanNumber);
            }
            if (func is Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>)
            {
                return ViewDataService.GetBackUpViewData<T>(ChanNumber, inOrOut);
            }
            return null;
        }
    }
}
