using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.Lib
{
    /// <summary>
    /// The views' Copy/Paste menu: copies the view data of the view that holds the focus and pastes it into another.
    /// </summary>
    public static class ClipboardOperate
    {
        private static readonly List<IViewData> clipboard = new List<IViewData>();

        private static IPasteable CurrentView()
        {
            // The focused control: down the active controls of the form that holds the focus
            // (without a window manager no form is active), then up to its view.
            Control c = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
            {
                c = ((ContainerControl)c).ActiveControl;
            }
            while (c != null && !(c is IPasteable))
            {
                c = c.Parent;
            }
            return c as IPasteable;
        }

        public static void Copy()
        {
            IPasteable view = CurrentView();
            if (view == null) return;
            clipboard.Clear();
            foreach (IViewData data in view.CopyViewDataList)
            {
                clipboard.Add(data?.Clone() as IViewData);
            }
        }

        public static void Paste()
        {
            IPasteable view = CurrentView();
            if (view != null && view.CanPaste(clipboard))
            {
                view.Paste(clipboard);
            }
        }
    }
}
