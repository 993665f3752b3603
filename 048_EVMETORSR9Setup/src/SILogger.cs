/*
 * Appends setup log and error text to files under a shared LogPath folder and reads the log back.
 * LogPath must be set before any call, since every method combines it with a fixed file name.
 * WriteLog writes only when SetupConfig.DebugLog is on and swallows its own errors, while the
 * error-file and read methods let exceptions reach the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;

namespace EVMETOR.SR9.Setup
{
    /// <summary>
    /// 记录日志
    /// </summary>
    public class SILogger
    {
        /// <summary>
        /// 日志文件路径
        /// </summary>
        public static string LogPath { get; set; }

        /// <summary>
        /// 记录异常日志
        /// </summary>
        /// <param name="ex">异常</param>
        public static void WriteErrorFile(Exception ex)
        {
            // Each call opens ErrorFile.txt, appends one entry in the system's default ANSI code
            // page and closes the file. The entry holds the current time and the full exception
            // text with its stack trace, so it can span several lines.
            string errlog = Path.Combine(LogPath, "ErrorFile.txt");
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(errlog, true, System.Text.Encoding.Default);
                sw.WriteLine("error:" + DateTime.Now.ToString() + ":" + ex.ToString());
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }
        }

        /// <summary>
        /// 记录一般日志
        /// </summary>
        /// <param name="strinput">输入内容</param>
        public static void WriteLog(string strinput)
        {
            //是否开启日志,用于发布环境正式版设置
            if (!SetupConfig.DebugLog){
                return;
            }

            // Logging failures, including a null LogPath, are ignored so that they never interrupt
            // setup.
            try
            {
                string logFile = Path.Combine(LogPath, "LogFile.txt");
                StreamWriter sw = null;
                try
                {
                    sw = new StreamWriter(logFile, true, System.Text.Encoding.Default);
                    // The hh format is the 12-hour clock with no AM/PM marker, so 13:05 and 01:05
                    // both print as 01:05.
                    sw.WriteLine(DateTime.Now.ToString("yy-MM-dd hh:mm:ss") + ":" + strinput);
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                        sw = null;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取日志内容
        /// </summary>
        /// <returns>读到日志内容</returns>
        public static string ReadLog()
        {
            string logFile = Path.Combine(LogPath, "LogFile.txt"); ;
            string strinput = "";
            StreamReader sr = null;
            try
            {
                // Returns an empty string when LogFile.txt does not exist. The file is read with
                // the same default encoding WriteLog uses.
                if (File.Exists(logFile))
                {
                    sr = new StreamReader(logFile, System.Text.Encoding.Default);
                    strinput = sr.ReadToEnd();
                }
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                    sr = null;
                }
            }
            return strinput;
        }

    }
}
