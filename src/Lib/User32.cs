using System;
using System.Windows.Forms;

namespace Ixdenex.app.Lib
{
    /// <summary>
    /// The user32 focus calls the notice forms make, done through Windows Forms: under Mono user32 has no entry points.
    /// </summary>
    public static class User32
    {
        public static IntPtr GetFocus()
        {
            return Form.ActiveForm == null ? IntPtr.Zero : Form.ActiveForm.Handle;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            form?.Activate();
            return form != null;
        }
    }
}
