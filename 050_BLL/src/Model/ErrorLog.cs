using System;
using System.IO;
using System.Text;

namespace Model
{
    /// <summary>
    /// Text logs of the service: Log/yyyy-MM-dd/Error.txt for errors, Log/yyyy-MM-dd/&lt;name&gt;.txt
    /// for the others, under LogPath (the program's folder by default).
    /// </summary>
    public class ErrorLog
    {
        /// <summary>
        /// One lock covers every log file, so writes from several timer threads of this process
        /// never interleave.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Public and writable. Set it before the first write to move all logs.
        /// </summary>
        public static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        public static void WriteErrorLog(string message)
        {
            Write("Error", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }

        public static void WriteOtherLog(string name, string message)
        {
            // Unlike WriteErrorLog, this adds no time and no line break; the text is written
            // exactly as given.
            Write(name, message);
        }

        private static void Write(string name, string text)
        {
            // Any failure, such as no access or a full disk, is swallowed, so logging never throws
            // to the caller.
            try
            {
                lock (_lock)
                {
                    string dir = Path.Combine(LogPath, DateTime.Now.ToString("yyyy-MM-dd"));
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, name + ".txt"), text, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
