/*
 * Handles exceptions from both the UI thread and the whole application domain; the two handlers'
 * signatures match Application.ThreadException and AppDomain.UnhandledException. Each handler
 * sorts the exception by its exact type and sends it to WriteSmartExLog. It shows the localized
 * "Exception_String" text from BaseView's resource manager and culture. Exactly-typed
 * SmartException errors also restart the program. WriteSmartExLog formats the message and stack
 * trace and hands the text to LogHelper.WriteLog on a new thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using system = System.Threading;
using Ixdenex.bas.Helper;
using System.Threading;

namespace Ixdenex.app.Lib
{
    public class FormCommons
    {
        public static void SmartExceptionHandle(object sender,
                                               system.ThreadExceptionEventArgs e)
        {
            try
            {
                // The check is on the exact type, so a class derived from SmartException goes to
                // the else branch: it is logged and shown, and the program does not restart.
                if (typeof(SmartException) == e.Exception.GetType())
                {
                    SmartException se = e.Exception as SmartException;

                    // Only Error level and above is logged, but the message box and the restart
                    // happen at every level.
                    if (se.smartLogLevel >= SmartLogLevel.Error)
                    {
                        WriteSmartExLog(se);
                    }

                    MessageBox.Show(BaseView.g_rs_man.GetString("Exception_String", BaseView.g_cul));
                    Application.Restart();
                }
                else
                {
                    WriteSmartExLog(e.Exception);
                    MessageBox.Show(BaseView.g_rs_man.GetString("Exception_String", BaseView.g_cul));
                }
            }
            catch (Exception ex)
            {
                WriteSmartExLog(ex);
                MessageBox.Show(BaseView.g_rs_man.GetString("Exception_String", BaseView.g_cul));
            }
        }

        public static void CurrentDomain_UnhandledException(object sender,
                                               UnhandledExceptionEventArgs e)
        {
            try
            {
                if (e.ExceptionObject != null && typeof(SmartException) == e.ExceptionObject.GetType())
                {
                    SmartException se = e.ExceptionObject as SmartException;

                    if (se.smartLogLevel >= SmartLogLevel.Error)
                    {
                        WriteSmartExLog(se);
                    }

                    MessageBox.Show(BaseView.g_rs_man.GetString("Exception_String", BaseView.g_cul));
                    Application.Restart();
                }
                else if (typeof(InvalidOperationException) == e.ExceptionObject.GetType())
                {
                    WriteSmartExLog(e.ExceptionObject as InvalidOperationException, true);
                }
                else
                {
                    WriteSmartExLog(e.ExceptionObject as Exception, true);
                }

            }
            catch (Exception ex)
            {
                WriteSmartExLog(ex);
                MessageBox.Show(BaseView.g_rs_man.GetString("Exception_String", BaseView.g_cul));
            }
        }

        public static void WriteSmartExLog(Exception ex)
        {
            WriteSmartExLog(ex, false);
        }

        private static void WriteSmartExLog(Exception ex, bool wait)
        {
            // The text is the message, a newline, a tab, "Stack Trace:", a newline and a tab, then
            // the trace. Every newline in the trace gets a tab after it, so each frame line is
            // indented.
            string error_info = ex.Message +
                Environment.NewLine +
                "\t Stack Trace:" + Environment.NewLine + "\t";

            string trace_ext = ex.StackTrace.Replace("\n", "\n\t");
            error_info = error_info + trace_ext;

            // Each call starts its own thread, so the caller does not wait for the write to
            // finish unless wait is set. The string reaches LogHelper.WriteLog as the thread's
            // start parameter.
            Thread work_thread = new Thread(LogHelper.WriteLog);
            work_thread.Start(error_info);
            if (wait)
            {
                work_thread.Join();
            }
        }
    }
}
