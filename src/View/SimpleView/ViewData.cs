using System;
using System.Collections.Generic;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The data of a view: the NotifyValues (shared with the device model) it shows.
    /// </summary>
    public abstract class ViewData<T> : IViewData where T : ViewData<T>, new()
    {
        public abstract bool CanPaste(IViewData viewData);

        public abstract void Paste(IViewData viewData);

        public abstract object Clone();

        /// <summary>
        /// Restores the factory values: the same view data made over the backup of the default
        /// model is pasted into this one.
        /// </summary>
        public virtual void Reset(EViewType inOrOut)
        {
            T backUp = GetBackUpViewData(inOrOut);
            if (backUp != null && CanPaste(backUp))
            {
                Paste(backUp);
            }
        }

        /// <summary>The view data of the backup of the default model, or null if none is made for T.</summary>
        protected virtual T GetBackUpViewData(EViewType inOrOut)
        {
            if (GetViewDataFunc() is Func<Dictionary<string, List<BaseParam>>, IViewData>)
            {
                return ViewDataService.GetBackUpViewData<T>();
            }
            return null;
        }

        /// <summary>The function ViewDataService makes T with, or null.</summary>
        protected static Delegate GetViewDataFunc()
        {
            Delegate func;
            ViewDataService._viewDataFuncDic.TryGetValue(typeof(T), out func);
            return func;
        }

        /// <summary>New values, one for each of src (same values and ranges), for a clone to paste into.</summary>
        protected static NotifyValue<TV>[] InitCloneData<TV>(NotifyValue<TV>[] src)
        {
            if (src == null)
            {
                return null;
            }
            NotifyValue<TV>[] result = new NotifyValue<TV>[src.Length];
            for (int i = 0; i < src.Length; i++)
            {
                result[i] = src[i] != null ? (NotifyValue<TV>)src[i].Clone() : new NotifyValue<TV>();
            }
            return result;
        }

        /// <summary>Copies the values of src into the values of dst, where both exist.</summary>
        protected static void PasteValues<TV>(NotifyValue<TV>[] dst, NotifyValue<TV>[] src)
        {
            if (dst == null || src == null)
            {
                return;
            }
            for (int i = 0; i < dst.Length && i < src.Length; i++)
            {
                if (dst[i] != null && src[i] != null)
                {
                    dst[i].Value = src[i].Value;
                }
            }
        }
    }
}
