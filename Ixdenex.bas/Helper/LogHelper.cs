using System;
using System.IO;

namespace Ixdenex.bas.Helper
{
    public static class LogHelper
    {
        private static readonly object sync = new object();

        /// <summary>
        /// The log file beside the program.
        /// </summary>
        private static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ixdenex.log"); }
        }

        /// <summary>
        /// Appends the text with a time stamp; takes an object so it can start a thread.
        /// </summary>
        public static void WriteLog(object text)
        {
            lock (sync)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
        }
    }
}
