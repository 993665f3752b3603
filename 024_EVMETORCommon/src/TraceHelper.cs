/*
 * Forwards objects, strings and format strings to Trace.WriteLine, so output reaches whichever
 * trace listeners are registered, such as SimpleTraceListener.
 */
namespace EVMETOR.Common
{
    using System.Diagnostics;

    /// <summary>
    /// 简单的输出帮助
    /// </summary>
    public static class TraceHelper
    {
        public static void WriteLine(object o)
        {
            Trace.WriteLine(o);
        }

        public static void WriteLine(string o)
        {
            Trace.WriteLine(o);
        }

        public static void WriteLine(string format, params object[] props)
        {
            // Formatting happens before the trace call, so a bad format string throws here.
            Trace.WriteLine(string.Format(format, props));
        }

        /// <summary>
        /// Lets a WatchHelper instance call WriteLine(text), which forwards to the plain string
        /// overload above.
        /// </summary>
        public static void WriteLine(this WatchHelper watch, string o)
        {
            WriteLine(o);
        }

        public static void WriteLine(this WatchHelper watch, string format, params object[] props)
        {
            WriteLine(format, props);
        }
    }
}
