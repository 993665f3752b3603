using System;
using System.IO;

namespace Dzfp.Commom
{
    /// <summary>
    /// Writes invoicing warnings and errors to KaiPiaoLog/yyyyMMdd.log under the application folder.
    /// </summary>
    public static class KaiPiaoLogger
    {
        private static readonly object locker = new object();

        public static void Error(object message)
        {
            Write("ERROR", message);
        }

        public static void Warn(object message)
        {
            Write("WARN", message);
        }

        private static void Write(string level, object message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KaiPiaoLog");
                lock (locker)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
