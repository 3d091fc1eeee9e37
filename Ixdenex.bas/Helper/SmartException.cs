using System;

namespace Ixdenex.bas.Helper
{
    /// <summary>
    /// Severity of a SmartException, in rising order.
    /// </summary>
    public enum SmartLogLevel
    {
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
    }

    /// <summary>
    /// An exception that carries its severity; the program's handlers log it from Error up.
    /// </summary>
    public class SmartException : Exception
    {
        public SmartException(string message, SmartLogLevel level)
            : base(message)
        {
            smartLogLevel = level;
        }

        public SmartLogLevel smartLogLevel { get; set; }
    }
}
