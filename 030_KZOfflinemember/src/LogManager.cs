/*
 * Appends timestamped lines to a log file, one per day, in an Offline_Log folder under the
 * application's base directory. WriteLog builds the path from LogPath, creates the folder if it is
 * absent and appends using GB2312 encoding. Any exception is caught and dropped, so callers never
 * see a logging failure.
 */
using System;
using System.IO;
using System.Text;

namespace KZ_Offline_member
{
    public class LogManager
    {
        private static string logPath = string.Empty;
        /// <summary>
        /// 日志记录路径，取程序运行目录
        /// </summary>
        public static string LogPath
        {
            get
            {
                // Each read resets the field to the base directory, so WriteLog uses that
                // directory whatever was assigned through the setter.
                logPath = AppDomain.CurrentDomain.BaseDirectory;
                return logPath;
            }
            set { logPath = value; }
        }
        private static string logFielPrefix = string.Empty;
        /// <summary>
        /// 日志文件前缀设置。默认为 empty
        /// </summary>
        public static string LogFielPrefix
        {
            get { return logFielPrefix; }
            set { logFielPrefix = value; }
        }
        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteLog(string msg)
        {
            try
            {
                string fName = LogPath + "Offline_Log\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                if (!Directory.Exists(LogPath + "Offline_Log\\"))
                {
                    Directory.CreateDirectory(LogPath + "Offline_Log\\");
                }

                // Passing true appends to the same day's file instead of overwriting it.
                using (StreamWriter sw = new StreamWriter(fName, true, System.Text.Encoding.GetEncoding("GB2312")))
                {
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + msg);
                    sw.Close();
                }
            }
            catch { }
        }
    }
}
