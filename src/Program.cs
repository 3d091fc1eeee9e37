/*
 * Entry point. It sets up Windows Forms, sends unhandled exceptions of the UI thread and of the
 * application domain to FormCommons, hooks the factory-default backup to the device model before
 * any topology loads, shows the splash on its own thread when the system config asks for it (the
 * MainForm constructor advances and closes it) and runs the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;

namespace Ixdenex.app
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(FormCommons.SmartExceptionHandle);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(FormCommons.CurrentDomain_UnhandledException);

            ParamResetService.Init();

            if (DeviceConfig.SysConfig.isNeedStartForm)
            {
                // ShowWaitForm is modal, so the splash runs on its own thread.
                Thread splash = new Thread(WaitForm.ShowWaitForm);
                splash.SetApartmentState(ApartmentState.STA);
                splash.IsBackground = true;
                splash.Start();
            }
            Application.Run(new MainForm());
        }
    }
}
