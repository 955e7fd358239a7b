using System;
using System.Diagnostics;

namespace Solution.Types.Logger
{
    /// <summary>
    /// Shared logger writing through System.Diagnostics.Trace,
    /// so the hosting process's trace listeners receive the lines.
    /// </summary>
    public class LoggerEx
    {
        /// <summary>
        /// Created once, when the class is first used.
        /// </summary>
        private static readonly LoggerEx _instance = new LoggerEx();

        public static LoggerEx Instance
        {
            get { return _instance; }
        }

        public void Debug(string message)
        {
            Trace.WriteLine(message);
        }

        /// <summary>
        /// exception must not be null, since ToString is called on it directly; the text includes
        /// the stack trace.
        /// </summary>
        public void Error(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
