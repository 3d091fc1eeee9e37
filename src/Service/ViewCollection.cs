/*
 * Caches views and user controls in static dictionaries keyed by name. A missing entry is created
 * on request with new T(), and views also get Init() called before they are stored. GetBaseView
 * turns a view name and a namespace into a type through reflection. A plain name goes to the
 * parameterless GetView<T>(), which keys the view by its type name. A "Name:Suffix" name goes to
 * GetParaView<T>. The UpdateViewData overloads look up a cached view and replace its ViewData with
 * a fresh object from ViewDataService, built for the runtime type of the existing data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    // ReSharper disable once CheckNamespace
    public class ViewCollection
    {

        /// <summary>
        /// Returns a new list on every read, so changes to the returned list do not affect the
        /// cache.
        /// </summary>
        public static List<BaseView> Views => new List<BaseView>(ViewDicData.Values);

        public static Dictionary<string, int> InOrOutDic = new Dictionary<string, int>();

        public static Dictionary<string, BaseView> ViewDicData { get; } = new Dictionary<string, BaseView>();
        public static Dictionary<int, List<BaseView>> MainViewDic { get; } = new Dictionary<int, List<BaseView>>();

        public static Dictionary<string, BaseView> BaseMainViewDic = new Dictionary<string, BaseView>();

        public static Dictionary<string, UserControl> UserControlsDic { get; } = new Dictionary<string, UserControl>();

        public static void AddBaseMainView(string key, BaseView bvw)
        {
            // The first view added under a key is kept, and later adds with the same key are
            // ignored.
            if (!BaseMainViewDic.ContainsKey(key))
            {
                BaseMainViewDic.Add(key, bvw);
            }
        }

        public static void AddUserControl<T>(string controlName, UserControl view) where T : UserControl, new()
        {
                // The first control registered under a name is kept. The type parameter is not
                // used by the body.
                if (!UserControlsDic.ContainsKey(controlName))
                {
                    UserControlsDic.Add(controlName, view);
                }
        }

        public static T GetUserControl<T>(string controlName) where T : UserControl, new()
        {
            if (!UserControlsDic.ContainsKey(controlName))
            {
                T tView = new T();
                UserControlsDic.Add(controlName, tView);
            }

            // Uses as T, so it returns null when a control of another type is already stored under
            // this name.
            return UserControlsDic[controlName] as T;
        }




        public static T GetView<T>(string viewName) where T : BaseView, new()
        {


            if (!ViewDicData.ContainsKey(viewName))
            {
                T tView = new T();
                tView.Init();
                ViewDicData.Add(viewName, tView);
            }
            //不存在的话就创建一个新的放进去

            return ViewDicData[viewName] as T;
        }

        public static void UpdateViewData(Type T,int ch)
        {
            // The lookup uses the type's simple name, so it only finds views cached under that
            // name, such as views created through GetView<T>().
            if (ViewDicData.ContainsKey(T.Name))
            {
                BaseView tView = ViewDicData[T.Name];
                if (tView?.ViewData !=null)
                {
                    tView.ViewData = ViewDataService.GetViewData(tView.ViewData.GetType(),ch);

                }
            }


        }

        /// <summary>
        /// 发送参数
        /// </summary>
        /// <param name="T"></param>
        /// <param name="tName"></param>
        /// <param name="ch"></param>
        /// <param name="inOrOut"></param>
        /// <param name="rerver"></param>
        public static void UpdateViewData(Type T,string tName,int ch ,EViewType inOrOut, int rerver)
        {
            if (ViewDicData.ContainsKey(tName))
            {
                BaseView tView = ViewDicData[tName];
                // Data is refreshed only when the cached view's InOrOut matches the requested
                // direction. The key comes from tName, not from the Type argument.
                if (tView != null && tView.ViewData!=null && tView.InOrOut == inOrOut)
                {
                    tView.ViewData = ViewDataService.GetViewData(tView.ViewData.GetType(), ch, inOrOut, rerver);

                }
            }

        }

        public static void UpdateViewData(Type T)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                BaseView tView = ViewDicData[T.Name];
                if (tView != null && tView.ViewData != null)
                {
                    tView.ViewData = ViewDataService.GetViewData(tView.ViewData.GetType());

                }
            }

        }

        /// <summary>
        /// 使用类型获取页面,不建议使用,这个方法仅供后来者阅读
        /// 类型获取的页面会导致无法动态切换参数,无法获取参数编号,因此只使用全局类型名称
        /// </summary>
        /// <typeparam name="T">需要获取的页面类型</typeparam>
        /// <returns></returns>
        public static T GetView<T>() where T : BaseView, new()
        {
            // Keys the view by its simple type name.
            return GetView<T>(typeof(T).Name);
        }

        public static BaseView GetView(string viewName)
        {
            if (ViewDicData.ContainsKey(viewName))
                return ViewDicData[viewName];
            // Returns null instead of creating the view.
            return null;
        }

        public static T GetParaView<T>(string viewName,string exs,string isIgn) where T : BaseView, new()
        {

            // Once the base name is cached, each suffix gets its own entry. For example,
            // "EqView:2" first stores a view under "EqView", and a later "EqView:3" stores one
            // under "EqView3".
            if (ViewDicData.ContainsKey(viewName) && isIgn == "true")
            {
                if (!ViewDicData.ContainsKey(viewName + exs))
                {
                    T tView = new T();

                    tView.Init();
                    ViewDicData.Add(viewName + exs, tView);
                }
                return ViewDicData[viewName + exs] as T;
            }
            else {
                T tView = new T();

                tView.Init();
                ViewDicData.Add(viewName, tView);

                return ViewDicData[viewName] as T;

            }

            
        }

        public static void ClearViewDic()
        {


            // The loop enumerates a copy of the dictionary, because removing entries from the
            // dictionary being enumerated would throw.
            Dictionary<string, BaseView> baseViews = new Dictionary<string, BaseView>(ViewDicData);

            foreach (string key in baseViews.Keys)
            {
                ViewDicData.Remove(key);
            }
            
        }

        /// <summary>
        ///     使用view的名字获取对应类型的页面,这个页面因为是参数页面名字的记录,因此获取动态的参数页面
        ///     一般情况都使用这个要谨慎使用上面的方法
        /// </summary>
        /// <param name="viewName">view名称</param>
        /// <param name="viewNamespace">页面命名空间</param>
        /// <returns></returns>
        public static BaseView GetBaseView(string viewName, string viewNamespace)
        {
            string[] nameArr;
            //添加以获取动态加载的页面

            object[] parms = null;
            string viewNameRef = viewName;
            string isSigle = "true";
            // For example, "EqView:2" splits into "EqView" and "2". The first part is used to
            // resolve the type, and the second part becomes the key suffix passed to GetParaView.
            if (viewName.Contains(":"))
            {
                nameArr = viewName.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                viewNameRef = nameArr[0];
                parms = new object[] { viewNameRef, nameArr[1], isSigle };
            }



            string tName = viewNamespace + "." + viewNameRef;

            // Passing true makes GetType throw when the name is not found in the executing
            // assembly, instead of returning null.
            var T = Assembly.GetExecutingAssembly().GetType(tName, true);

            // Type.EmptyTypes selects the parameterless GetView<T>() overload among the GetView
            // methods.
            MethodInfo mth = typeof(ViewCollection).GetMethod("GetView", Type.EmptyTypes);


            if (viewName.Contains(":"))
            {
                mth = typeof(ViewCollection).GetMethod("GetParaView");

            }



            // The call is static, so the target is null. For plain names parms stays null, which
            // matches the parameterless GetView<T>().
            return mth.MakeGenericMethod(T).Invoke(null, parms) as BaseView;
        }

        public static void UpdateViewData(Type T, int ch,int och)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                // Like the other overloads, the view is looked up by the type's simple name. Both
                // channel numbers are passed through to ViewDataService.
                BaseView tView = ViewDicData[T.Name];

                if (tView !=null && tView.ViewData != null)
                {
                    //增加相血通道 

                    tView.ViewData = ViewDataService.GetViewData(tView.ViewData.GetType(),ch,och);

                    Console.WriteLine("getview data ..............");
                }

            }


        }



    }
}
