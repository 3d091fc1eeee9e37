using System;
using Ixdenex.gui;
namespace Ixdenex.app.Service
{
    /// <summary>
    /// 定义实现是否可以处于可以当前状态（当前状态的意义指，可以用于能操作某一界面数据的状态）
    /// 有些界面进入后可以主动聚集焦点，有些则不可以
    /// 可以处于当前状态的一些界面，比如数据列表，
    /// 另一些只用于数据输入的界面，比如，程序信息比如，波形输出列表，诊断图表等
    /// </summary>
   public interface ICurrentView
    {
        /// <summary>
        /// 判定界面是否可以处于激活状态
        /// </summary>
        bool CanCurrent { get; set; }
        /// <summary>
        /// 判定本界面是否被激活
        /// </summary>
        bool IsCurrent { get; set; }
        /// <summary>
        /// 设置是否显示激活状态
        /// </summary>
        bool IsShowCurrent { get; set; }
        /// <summary>
        /// 判定本界面是否被选中
        /// </summary>
        bool IsSelected { get; set; }
        /// <summary>
        /// 产生激活状态改变时的响应
        /// </summary>
        event EventHandler CurrentChanged;
    }
}
