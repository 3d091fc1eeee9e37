using System.Collections.Generic;
using System.Windows.Forms;
namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 定义界面可操作性
    /// </summary>
    public interface IPasteable
    {
        /// <summary>
        /// 判定是否可以拷贝
        /// </summary>
        /// <param name="clipboardDataList">目标数据</param>
        /// <returns>是否可以拷贝</returns>
        bool CanPaste(List<IViewData> clipboardDataList);
        /// <summary>
        /// 拷贝数据
        /// </summary>
        /// <param name="clipboardDataList">数据</param>
        void Paste(List<IViewData> clipboardDataList);
        List<IViewData> CopyViewDataList { get; }
    }
}
