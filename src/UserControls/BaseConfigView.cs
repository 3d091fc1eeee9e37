/*
 * Holds process-wide mutable static state shared between views: input and output name lists, a
 * view lock flag, default mapping counts and indices, the administrator count, and dictionaries
 * for device types, login and add-device records, connected devices, page-to-data mapping and copy
 * buffers. Any view may read or overwrite these fields, and nothing synchronizes access. It also
 * offers two helpers: an EnableWindow forwarder to CtrlBase that always returns 0, and a blocking
 * Ping check. Its value types (Mix_Gain_Properties, DeviceMsg, LoginDeviceMsg) are structs filled
 * through init methods.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using Ixdenex.bas.Core;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.UserControls
{
    public static class BaseConfigView
    {
        /// <summary>
        /// Null until some caller assigns them; no code here initializes the two name lists.
        /// </summary>
        public static List<string> InNameAs;
        public static List<string> OutNameAs;

        #region Win32
        /// <summary>
        /// 用于设置控件不可用
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="fEnable"></param>
        /// <returns></returns>
        public static long EnableWindow(IntPtr hwnd, bool fEnable) { CtrlBase.EnableWindow(hwnd, fEnable); return 0; }

        #endregion
        /// <summary>
        /// ping网络函数
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool Ping(string ip)
        {
            // The using block below disposes this instance after the single synchronous send; the
            // returned reply stays usable afterwards.
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();//创建Ping对象
            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();

            // Forbids fragmentation of the 10-byte ASCII payload built below.
            options.DontFragment = true;
            //创建ping时发送的字节数据  
            string data = "Test Data!";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            //设置超时时间为1000ms  
            int timeout = 1000;
            //调用send方法进行ping的具体操作，需要4个参数ip,和超时时间，缓冲区数据，选项.send方法将返回一个PingReply类型的数据表明该次ping操作的结果。如果该方法的返回值为IPStatus.Success表明ping命令成功，否则表明失败。  
            System.Net.NetworkInformation.PingReply reply;
            using (ping)
            {
                // Blocks the calling thread for up to the 1000 ms timeout. Failures to send, such
                // as an unresolvable host, surface as an exception (PingException) rather than a
                // false result.
                reply = ping.Send(ip, timeout, buffer, options);
            }
            // Only IPStatus.Success counts as reachable; timeouts, unreachable destinations and
            // every other status return false.
            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region 输入输出音频标示

        /// <summary>
        /// 进入画面锁  
        /// </summary>
        public static bool isLock = false;
        /// <summary>
        /// 输入映射 默认个数 4
        /// </summary>
        public static int InitInputCount = 4;
        /// <summary>
        /// 输出映射 默认个数 8
        /// </summary>
        public static int InitOutputCount = 8;
        /// <summary>
        /// In 映射 位置  1 表示能用到的首个 输入音频 为A
        /// </summary>
        public static int Index_In = 0;
        /// <summary>
        /// out 映射 位置  1 表示能用到的首个输出音频 为A
        /// </summary>
        public static int Index_out = 0;

        #endregion

        #region 混音   录音映射 变化  事件
       /// <summary>
       /// Being a struct, it is copied on assignment. Calling initChMsg on a copy, such as a value
       /// read from a list or dictionary, leaves the stored element unchanged.
       /// </summary>
       public struct Mix_Gain_Properties
        {
            /// <summary>
            /// 选项前拉框的值 显示中文
            /// </summary>
            public string _gain_Text;
            /// <summary>
            /// 选项前拉框的值
            /// </summary>
            public int _index_gain;
            /// <summary>
            /// 选项前拉框的值 选择列表中的选项
            /// </summary>
            public bool _isSelect;

           #region 初始化

            /// <summary>
            /// Overwrites all three fields at once; nothing is validated.
            /// </summary>
            public void initChMsg(string gain_Text,int index_gain,bool isSelect)
            { 
                this._gain_Text=gain_Text;
                this._index_gain=index_gain;
                this._isSelect = isSelect;
            }
            #endregion
        }
        //给付初值
        public static bool isAddNewDev = true;
        #endregion

        #region 账户管理变化
        /// <summary>
        /// 管理员数目
        /// </summary>
        public static int Admin_Count=0;
        /// <summary>
        /// Administrator is 0, the same value AccountList uses for lim_index and
        /// SecurityView._limitIndex to mean admin.
        /// </summary>
        public enum DevLoginAuthority
        {
            Administrator = 0
        }
        #endregion

        #region 设备类型
        /// <summary>
        /// 设备类型
        /// 给每个设备标注类型
        /// 主要用于IP地址的限制弹出
        /// Key 控件 Tag属性  value 类型
        /// </summary>
        public static Dictionary<string, DeviceMsg> keyValuePairs_DeviceType = new Dictionary<string, DeviceMsg>();
        /// <summary>
        /// 设备类型结构
        /// </summary>
        public struct DeviceMsg 
        {
            /// <summary>
            /// All eight fields are free-form strings; initDevMsg sets them all together.
            /// </summary>
            public string series;
            public string input;
            public string output;
            public string type;
            public string alg;
            public string expand1;
            public string expand2;
            public string recContent;
            /// <summary>
            /// Assigns each argument to the same-named field, except _dev_type, which goes into
            /// type. Like any struct method, it changes only the instance it is called on.
            /// </summary>
            public void initDevMsg(string _series, string _input, string _output,
            string _dev_type,string _alg, string _expand1, string _expand2,string _recContent)
            {
                this.series = _series;
                this.input = _input;
                this.output = _output;
                this.type = _dev_type;
                this.alg = _alg;
                this.expand1 = _expand1;
                this.expand2 = _expand2;
                this.recContent = _recContent;
            }
        }
        #endregion

        #region 登录页面变量
        /// <summary>
        /// Values are stored as object, so readers must cast them back to the type that was put in.
        /// </summary>
        public static Dictionary<string, object> keyValuePairs_FlowView = new Dictionary<string, object>();
        #endregion

        #region 添加设备变量
        /// <summary>
        /// 添加设备记录对象
        /// </summary>
        public static Dictionary<string, object> keyValuePairs_Add_FlowView = new Dictionary<string, object>();
        #endregion

        #region 设备连接记录
        /// <summary>
        /// 设备连接记录
        /// 为后续删除设备 添加设备做准备
        /// </summary>
        public static Dictionary<string, LoginDeviceMsg> keyValuePairs_DeviceList = new Dictionary<string, LoginDeviceMsg>();
        /// <summary>
        /// 登入记录的结构
        /// </summary>
        public struct LoginDeviceMsg
        {
            /// <summary>
            /// 连接设备时的信息
            /// </summary>
            public object obj_ConnctInfo;
            /// <summary>
            /// 连接刷新信息
            /// </summary>
            public object obj_SerchInfo;
            /// <summary>
            /// Fills both record fields in place. Re-store the struct in keyValuePairs_DeviceList
            /// after calling it on a copy.
            /// </summary>
            public void initDevMsg(object _obj_ConnctInfo,object _obj_SerchInfo)
            {
                this.obj_ConnctInfo = _obj_ConnctInfo;
                this.obj_SerchInfo = _obj_SerchInfo;
            }
        }
        #endregion

        #region 界面编辑功能 上下页码映射
        /// <summary>
        /// 这是一个页码映射关系 作用就是保证在当前页对应的数据映射表是哪一个
        /// 因为存在只有一个可供显示的控件显示多页数据的情况 
        /// 我们只需要知道当前页是哪一页并且映射即可保证正确的赋值
        /// </summary>
        public static Dictionary<int, string> View_Indx = new Dictionary<int, string>();
        /// <summary>
        /// 指针类型 当前页码对应的只针类型
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<int, object>>> keyValuePairs_DataSource
            = new Dictionary<string, Dictionary<string, Dictionary<int, object>>>();
        #endregion

        #region 复制 粘贴 的类型
        /// <summary>
        /// 上下左右 坐标以及可供复制控件 复制的内存对象
        /// </summary>
        public static Dictionary<string, object> keyValuePairs_InCopy = new Dictionary<string, object>();
        /// <summary>
        /// A separate buffer from keyValuePairs_InCopy; the two dictionaries share no entries.
        /// </summary>
        public static Dictionary<string, object> keyValuePairs_OutCopy = new Dictionary<string, object>();
        /// <summary>
        /// 是否粘贴通道数据
        /// </summary>
        public static bool IsPasteChnData = false;
        #endregion
    }
}
