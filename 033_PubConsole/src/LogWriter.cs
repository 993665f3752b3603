/*
 * Writes exception reports and free-text messages to a per-day UTF-8 log file in a
 * "PubConsoleErrLog" folder, and deletes old daily files. The folder sits under appDir when that
 * field is non-empty, otherwise under the WinForms startup path. All three methods work out that
 * folder the same way on every call. Both writers take one shared lock, open or create the day's
 * file, append one entry that ends in a dashed separator, and swallow any failure so that logging
 * never throws to the caller. DelLogFile reads each file's date back from its name and runs
 * outside that lock.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PubConsole
{
    static class LogWriter
    {
        /// <summary>
        /// Single monitor shared by WriteErrLog and WriteLog, so entries written from different
        /// threads of this process are not interleaved in the same file.
        /// </summary>
        private static object lockFlag = new object();
        /// <summary>
        /// 记录异常日志
        /// </summary>
        /// <param name="ex"></param>
        internal static void WriteErrLog(Exception ex)
        {
            // A null exception writes nothing and creates no folder or file.
            if (ex != null)
            {
                lock (lockFlag)
                {
                    FileStream fs = null;
                    try
                    {
                        string appPath = string.Empty;
                        // appDir is read again on every call, so changing it redirects later
                        // entries. A null appDir makes .Length throw inside the try, and the entry
                        // is then dropped silently.
                        if (appDir.Length > 0)
                        {
                            //应用程序文件夹
                            appPath = Path.Combine(appDir, "PubConsoleErrLog");
                        }
                        else
                        {
                            //应用程序文件夹
                            appPath = Path.Combine(Application.StartupPath, "PubConsoleErrLog");
                        }

                        //在日志文件夹，使用当天日期命名的日志文件
                        string file = Path.Combine(appPath, DateTime.Now.ToString("yyyyMMdd") + ".log");

                        // The folder must exist before File.Create, which fails when the directory
                        // is missing.
                        if (!Directory.Exists(appPath))
                        {
                            //如果日志文件夹不存在则创建
                            Directory.CreateDirectory(appPath);
                        }
                        //判断在日志文件夹，是否存在当天的日志文件
                        if (!File.Exists(file))
                        {
                            fs = File.Create(file);//不存在则创建该文件
                        }
                        else
                        {
                            // Attributes are cleared first so that File.Open can write to a file
                            // marked read-only. FileMode.Append positions the stream at the end,
                            // so earlier entries are kept.
                            File.SetAttributes(file, FileAttributes.Normal);
                            fs = File.Open(file, FileMode.Append);
                        }

                        if (fs != null)
                        {
                            // Each entry puts a label on its own line, followed by its value. The
                            // timestamp carries milliseconds after a space, from the format
                            // "yyyy-MM-dd HH:mm:ss fff".
                            StringBuilder sb = new StringBuilder();
                            sb.Append("出现时间：\r\n");
                            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                            sb.Append("\r\n异常类型：\r\n");
                            sb.Append(ex.GetType().ToString());
                            sb.Append("\r\n异常信息：\r\n");
                            // A missing message, target method or stack trace leaves the label
                            // with an empty value instead of skipping the section, so every entry
                            // keeps the same section order.
                            if (!string.IsNullOrEmpty(ex.Message))
                            {
                                sb.Append(ex.Message);
                            }
                            sb.Append("\r\n异常方法：\r\n");
                            if (ex.TargetSite != null && !string.IsNullOrEmpty(ex.TargetSite.Name))
                            {
                                sb.Append(ex.TargetSite.Name);
                            }
                            sb.Append("\r\n异常堆栈：\r\n");
                            if (!string.IsNullOrEmpty(ex.StackTrace))
                            {
                                sb.Append(ex.StackTrace);
                            }
                            // Only one level of InnerException is written; exceptions nested
                            // deeper than that are not reported.
                            if (ex.InnerException != null)
                            {
                                sb.Append("\r\n\r\nInnerException异常信息：\r\n");
                                if (!string.IsNullOrEmpty(ex.InnerException.Message))
                                {
                                    sb.Append(ex.InnerException.Message);
                                }
                                sb.Append("\r\nInnerException异常方法：\r\n");
                                if (ex.InnerException.TargetSite != null && !string.IsNullOrEmpty(ex.InnerException.TargetSite.Name))
                                {
                                    sb.Append(ex.InnerException.TargetSite.Name);
                                }
                                sb.Append("\r\nInnerException异常堆栈：\r\n");
                                if (!string.IsNullOrEmpty(ex.InnerException.StackTrace))
                                {
                                    sb.Append(ex.InnerException.StackTrace);
                                }
                            }

                            sb.Append("\r\n--------------------------------------------------------------------\r\n\r\n");
                            // GetBytes emits no byte-order mark, so entries appended one after
                            // another are plain UTF-8 text.
                            byte[] info = new UTF8Encoding().GetBytes(sb.ToString());
                            fs.Write(info, 0, info.Length);
                            fs.Flush();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Close and Dispose have their own try, so a failure while closing cannot
                        // escape the finally block.
                        try
                        {
                            if (fs != null)
                            {
                                fs.Close();
                                fs.Dispose();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When this is false, WriteLog calls that pass checkDebug true are dropped. Calls that
        /// pass false are always written.
        /// </summary>
        public static bool _isRecordPosIoParam = false;//标竿记录日志
        internal static void WriteLog(string msg, bool checkDebug = false)
        {
            // Null or whitespace-only messages are ignored before the flag check. The stored text
            // is the trimmed message.
            if (msg != null && !string.IsNullOrEmpty(msg.Trim()))
            {
                // This returns before the lock is taken, so suppressed messages cost no waiting.
                if (checkDebug && !_isRecordPosIoParam) return;
                lock (lockFlag)
                {
                    FileStream fs = null;
                    try
                    {
                        string appPath = "";
                        if (appDir.Length > 0)
                        {
                            //应用程序文件夹
                            appPath = Path.Combine(appDir, "PubConsoleErrLog");
                        }
                        else
                        {
                            //应用程序文件夹
                            appPath = Path.Combine(Application.StartupPath, "PubConsoleErrLog");
                        }

                        //在日志文件夹，使用当天日期命名的日志文件
                        string file = Path.Combine(appPath, DateTime.Now.ToString("yyyyMMdd") + ".log");

                        if (!Directory.Exists(appPath))
                        {
                            //如果日志文件夹不存在则创建
                            Directory.CreateDirectory(appPath);
                        }
                        //判断在日志文件夹，是否存在当天的日志文件
                        if (!File.Exists(file))
                        {
                            fs = File.Create(file);//不存在则创建该文件
                        }
                        else
                        {
                            File.SetAttributes(file, FileAttributes.Normal);
                            fs = File.Open(file, FileMode.Append);
                        }

                        if (fs != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("时间：\r\n");
                            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                            // This label follows the timestamp with no line break, so in the
                            // written entry the timestamp and "日志信息：" share one line.
                            sb.Append("日志信息：\r\n");
                            sb.Append(msg.Trim());

                            sb.Append("\r\n--------------------------------------------------------------------\r\n\r\n");
                            byte[] info = new UTF8Encoding().GetBytes(sb.ToString());
                            fs.Write(info, 0, info.Length);
                            fs.Flush();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        try
                        {
                            if (fs != null)
                            {
                                fs.Close();
                                fs.Dispose();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty value means the log folder goes under Application.StartupPath.
        /// </summary>
        public static string appDir = string.Empty;
        /// <summary>
        /// Deletes daily log files whose date in the name is at least `days` whole days old. With
        /// days = 7, a file from seven days ago is deleted and one from six days ago is kept. With
        /// days = 0, every file whose name parses as a date is deleted, including today's.
        /// </summary>
        internal static void DelLogFile(int days)
        {
            try
            {
                DateTime now = DateTime.Now;
                string appPath = "";
                if (appDir.Length > 0)
                {
                    //应用程序文件夹
                    appPath = Path.Combine(appDir, "PubConsoleErrLog");
                }
                else
                {
                    //应用程序文件夹
                    appPath = Path.Combine(Application.StartupPath, "PubConsoleErrLog");
                }

                // If the folder does not exist, GetFiles throws and the catch below ends the call
                // with nothing deleted. The returned entries are full paths, so the checks below
                // see the whole path.
                string[] fileList = Directory.GetFiles(appPath);
                if (fileList != null && fileList.Length > 0)
                {
                    foreach (string item in fileList)
                    {
                        // Any path containing ".log" anywhere passes this check. Only a trailing
                        // ".log", compared case-insensitively, is stripped before the date is
                        // taken.
                        if (item.Length >= 8 && item.IndexOf(".log") >= 0)
                        {
                            string ins = item;
                            if (SISString.Right(ins, 4).ToLower() == ".log")
                            {
                                ins = item.Substring(0, item.Length - 4);
                            }
                            // The last eight characters of the remaining path are expected in the
                            // yyyyMMdd form used by the writers, and are rearranged into
                            // yyyy-MM-dd for parsing.
                            string insDate = SISString.Right(ins, 8);
                            insDate = insDate.Substring(0, 4) + "-" + insDate.Substring(4, 2) + "-" + insDate.Substring(6, 2);

                            DateTime insDateTime;
                            // Adding the current time of day makes the difference a whole number
                            // of days for a valid date, so ts.Days counts calendar days. Names
                            // that are not dates fail TryParse and are kept.
                            if (DateTime.TryParse(insDate + " " + now.ToString("HH:mm:ss"), out insDateTime))
                            {
                                TimeSpan ts = now.Subtract(insDateTime);
                                if (ts.Days >= days)
                                {
                                    // The read-only flag is cleared first because File.Delete
                                    // fails on read-only files. Any exception, such as a file held
                                    // open elsewhere, ends the whole sweep and leaves later files
                                    // for the next call.
                                    if (File.GetAttributes(item).ToString().IndexOf("ReadOnly") != -1)
                                    {
                                        File.SetAttributes(item, FileAttributes.Normal);
                                    }
                                    File.Delete(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
