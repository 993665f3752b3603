/*
 * Appends timestamped text and exception reports to one log file per day, kept in a FaceLog folder
 * beside the application. WriteLog and WriteErrLog take the same static lock and build the file
 * path from the current date. Each creates the folder and file when they are missing, then appends
 * one UTF-8 block per call. Both do nothing when the global logging flag is off, and both swallow
 * every exception, so a failed log write never reaches the caller.
 */
using FaceRecognition.Model;
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace FaceRecognition.Common
{
    /// <summary>
    /// Static-only helper that callers such as Voice use directly, without an instance.
    /// </summary>
    class LogWriter
    {
        /// <summary>
        /// Shared by both write methods, so blocks written by concurrent threads in this process
        /// never interleave or collide on the open file; it does not coordinate with other
        /// processes.
        /// </summary>
        static object lockFlag = new object();

        /// <summary>
        /// 程序的基本运行日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="isBlock"></param>
        public static void WriteLog(string msg, bool isBlock = false)
        {
            // A null or empty message writes nothing, and so does a cleared logging flag; in
            // either case no file or folder is touched.
            if (!string.IsNullOrEmpty(msg) && FacePayGvar.Writelog)
            {
                lock (lockFlag)
                {
                    FileStream fs = null;
                    try
                    {
                        string logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceLog");
                        // The date is read on every call, so the first write after midnight starts
                        // a new file named FaceLog_, then the yyyyMMdd digits, then .txt.
                        string logFile = Path.Combine(logDir, "FaceLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");

                        if (!Directory.Exists(logDir))
                        {// 判断是否存在文件夹，不存在直接创建
                            Directory.CreateDirectory(logDir);
                        }

                        if (!File.Exists(logFile))
                        {// 判断是否存在文件，不存在直接创建
                            fs = File.Create(logFile);
                        }
                        else
                        {
                            // Attributes such as read-only are cleared first, because opening a
                            // read-only file for writing would throw and the entry would be lost.
                            File.SetAttributes(logFile, FileAttributes.Normal);
                            // Append mode places the stream at the end of the file, so earlier
                            // entries are kept.
                            fs = File.Open(logFile, System.IO.FileMode.Append);
                        }

                        if (fs != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("时间：");
                            // Block layout: a label line with the time to the millisecond, then
                            // the message, then a dashed line only when isBlock is true.
                            sb.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));
                            sb.AppendLine(msg);
                            if (isBlock) //是否加分隔符
                            {
                                sb.Append("----------------------------------\r\n");
                            }
                            //将字符串转换为字节数组
                            byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());
                            //开始写入
                            fs.Write(bytes, 0, bytes.Length);
                            //清空缓冲区
                            fs.Flush();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Closing has its own catch, so a failure while releasing the file is also
                        // swallowed; the stream is released even when writing threw.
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
        ///程序遇到的异常信息
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteErrLog(string msg, Exception ex)
        {
            // Only a non-null exception is logged; a message passed with a null exception is
            // dropped.
            if (ex != null && FacePayGvar.Writelog)
            {
                lock (lockFlag)
                {
                    FileStream fs = null;
                    try
                    {
                        string logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceLog");
                        string logFile = Path.Combine(logDir, "FaceLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");

                        if (!Directory.Exists(logDir))
                        {// 判断是否存在文件夹，不存在直接创建
                            Directory.CreateDirectory(logDir);
                        }

                        if (!File.Exists(logFile))
                        {// 判断是否存在文件，不存在直接创建
                            fs = File.Create(logFile);
                        }
                        else
                        {
                            File.SetAttributes(logFile, FileAttributes.Normal);
                            fs = File.Open(logFile, System.IO.FileMode.Append);
                        }

                        if (fs != null)
                        {
                            StringBuilder sb = new StringBuilder();

                            // Here the message is optional, and when given it becomes the first
                            // line of the report.
                            if (!string.IsNullOrEmpty(msg))
                            {
                                sb.AppendLine(msg);
                            }

                            sb.Append("出现时间：\r\n");
                            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"));

                            // Each section header is written even when its value is missing, so
                            // every report keeps the same shape.
                            sb.Append("\r\n异常类型：\r\n");
                            sb.Append(ex.GetType().ToString());

                            sb.Append("\r\n异常信息：\r\n");
                            if (!string.IsNullOrEmpty(ex.Message))
                            {
                                sb.Append(ex.Message);
                            }

                            sb.Append("\r\n异常方法：\r\n");
                            // TargetSite can be null, for example on an exception that was created
                            // but never thrown, so it is checked before Name is read.
                            if (ex.TargetSite != null && !string.IsNullOrEmpty(ex.TargetSite.Name))
                            {
                                sb.Append(ex.TargetSite.Name);
                            }

                            sb.Append("\r\n异常堆栈：\r\n");
                            if (!string.IsNullOrEmpty(ex.StackTrace))
                            {
                                sb.Append(ex.StackTrace);
                            }
                            // Only the first inner exception is written; inner exceptions nested
                            // deeper than that are not followed.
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

                            // A dashed line and a blank line close each report, so consecutive
                            // entries stay apart.
                            sb.Append("\r\n----------------------------------\r\n\r\n");
                            //将字符串转换为字节数组
                            byte[] bytes = Encoding.UTF8.GetBytes(sb.ToString());
                            //开始写入
                            fs.Write(bytes, 0, bytes.Length);
                            //清空缓冲区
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
    }
}
