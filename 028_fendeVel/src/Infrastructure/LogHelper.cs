using System;
using System.IO;

namespace fendeVel.Infrastructure
{
    /// <summary>
    /// 按名称写日志文件 Log\&lt;name&gt;_yyyyMMdd.log
    /// </summary>
    public class LogHelper
    {
        private readonly string name;
        /// <summary>
        /// The lock is static and shared by every logger name. It serializes writes only within
        /// this process.
        /// </summary>
        private static readonly object sync = new object();

        private LogHelper(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns a new instance on every call; only the name is stored.
        /// </summary>
        public static LogHelper GetLogger(string name)
        {
            return new LogHelper(name);
        }

        public void Debug(object message) { Write("DEBUG", message); }
        public void Info(object message) { Write("INFO", message); }
        public void Error(object message) { Write("ERROR", message); }
        /// <summary>
        /// A malformed format string throws here, outside Write's try, so the exception reaches the
        /// caller.
        /// </summary>
        public void DebugFormat(string format, params object[] args) { Write("DEBUG", string.Format(format, args)); }
        public void ErrorFormat(string format, params object[] args) { Write("ERROR", string.Format(format, args)); }

        private void Write(string level, object message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(dir);
                lock (sync)
                {
                    // The file name uses the date at write time, so logs roll over daily.
                    // IOException drops the message.
                    File.AppendAllText(Path.Combine(dir, name + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + message + Environment.NewLine);
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
