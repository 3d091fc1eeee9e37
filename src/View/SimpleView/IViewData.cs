using System;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 界面数据
    /// </summary>
    public interface IViewData : ICloneable
    {
        /// <summary>
        /// 判定是否可以拷贝
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        bool CanPaste(IViewData viewData);
        /// <summary>
        /// 拷贝
        /// </summary>
        /// <param name="viewData">data</param>
        void Paste(IViewData viewData);
        void Reset(EViewType inOrOut);
    }
}
