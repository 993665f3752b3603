using System;
using System.IO;

namespace JalviNo.eShop.FrameWorkLib.Logging
{
    /// <summary>
    /// Writes log lines to Log/&lt;name&gt;_yyyyMMdd.txt under the program's base directory.
    /// </summary>
    public class FileLoggerFactory : ILoggerFactory
    {
        public ILogger Create(string name)
        {
            return new FileLogger(name);
        }
    }

    public class FileLogger : ILogger
    {
        private static readonly object locker = new object();
        private readonly string _name;

        public FileLogger(string name)
        {
            _name = name;
        }

        private void Write(string level, string message)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            var file = Path.Combine(dir, _name + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            lock (locker)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + message + Environment.NewLine);
            }
        }

        public void Info(string message) => Write("INFO", message);

        public void Debug(string message) => Write("DEBUG", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(Exception ex) => Write("ERROR", ex?.ToString());
    }
}
