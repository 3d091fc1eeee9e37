/*
 * Copy and paste of view data through BaseView's right-click menu: Copy keeps clones of the
 * current view's CopyViewDataList, Paste hands them to the current view if it can take them. The
 * current view is the pasteable one CurrentIoView holds as current.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.Lib
{
    public static class ClipboardOperate
    {
        private static List<IViewData> clipboardDataList = new List<IViewData>();

        public static void Copy()
        {
            IPasteable view = CurrentView();
            if (view != null)
            {
                clipboardDataList = view.CopyViewDataList.Select(d => d == null ? null : (IViewData)d.Clone()).ToList();
            }
        }

        public static void Paste()
        {
            IPasteable view = CurrentView();
            if (view != null && view.CanPaste(clipboardDataList))
            {
                view.Paste(clipboardDataList);
            }
        }

        private static IPasteable CurrentView()
        {
            return CurrentIoView.CurrentView.Values.OfType<IPasteable>().FirstOrDefault();
        }
    }
}
