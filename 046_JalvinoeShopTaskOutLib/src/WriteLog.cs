/*
 * Appends messages, each under a time-of-day header, to daily text files in a Log/TakeOut folder
 * beneath the application base directory. Info and Error write to separate files. The folder path
 * is built on the first call and kept in a static field that both methods share. Every exception
 * is swallowed, so a failed write loses the message but never reaches the caller.
 */
using System;
using System.Linq;
using System.IO;

namespace Jalvino.eShop.TaskOutLib
{
    public class WriteLog
    {
        /// <summary>
        /// Holds the log folder path, built by whichever method runs first and then reused by both.
        /// </summary>
        private static string directory = string.Empty;
        #region Info
        /// <summary>
        /// 记录程序运行信息
        /// </summary>
        /// <param name="msg"></param>
        public static void Info(string msg)
        {
            // An I/O failure, such as a locked file or a missing permission, drops the message
            // without any notice.
            try
            {
                if (String.IsNullOrEmpty(directory))
                    directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "TakeOut");
                // Only month and day make up the name, so 5 March gives "Info0305.txt", and the
                // same date in a later year appends to that file.
                string fileName = string.Format("Info{0}.txt", DateTime.Now.ToString("MMdd"));
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                string filePath = Path.Combine(directory, fileName);
                // Append mode creates the file if it is missing and writes after any existing
                // content.
                FileStream fileStream = new FileStream(filePath, FileMode.Append, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fileStream);
                // The time is written in the current culture's long time format, with no date.
                streamWriter.WriteLine("时间：{0}", DateTime.Now.ToLongTimeString());
                streamWriter.WriteLine(msg);
                // Closing the writer flushes its buffer, so the message reaches the file only at
                // this step.
                streamWriter.Close();
                fileStream.Close();
            }
            catch { }
        }
        #endregion

        #region Error
        /// <summary>
        /// 记录程序运行错误信息
        /// </summary>
        /// <param name="msg"></param>
        public static void Error(string msg)
        {
            try
            {
                if (String.IsNullOrEmpty(directory))
                    directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "TakeOut");

                // Uses an "Error" prefix so that errors go to a separate daily file from Info
                // messages.
                string fileName = string.Format("Error{0}.txt", DateTime.Now.ToString("MMdd"));
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                string filePath = Path.Combine(directory, fileName);
                FileStream fileStream = new FileStream(filePath, FileMode.Append, FileAccess.Write);
                StreamWriter streamWriter = new StreamWriter(fileStream);
                streamWriter.WriteLine("时间：{0}", DateTime.Now.ToLongTimeString());
                streamWriter.WriteLine(msg);
                streamWriter.Close();
                fileStream.Close();
            }
            catch { }
        }
        #endregion
    }
}
