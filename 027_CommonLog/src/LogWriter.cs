/*
 * Builds log entries for several categories (errors, info, timing, payment and several plain text
 * device or channel logs) as LogData objects that carry a daily file path under the application
 * base directory, the formatted text and a static lock object. WriteLog then queues a thread-pool
 * task that appends the text to the file. Callers compose an entry with one of the Compos methods
 * and pass the result to WriteLog. A composer that rejects its message leaves the path and lock
 * unset, and WriteLog drops such data. Writes that share a lock object are serialized, and
 * CleanHistoryLog starts a background task that deletes old Err, Info, PF and Pay files.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Common.Log
{
    /// <summary>
    /// 日志写入类，主要通过异步任务进行处理，不影响调用方的执行效率
    /// </summary>
    public class LogWriter
    {
        /// <summary>
        /// Err日志文件写入锁
        /// </summary>
        private static object ErrLogLock = new object();
        /// <summary>
        /// Info日志文件写入锁
        /// </summary>
        private static object InfoLogLock = new object();
        /// <summary>
        /// DTP日志文件写入锁
        /// </summary>
        private static object DTPLogLock = new object();
        /// <summary>
        /// 接口耗时日志文件写入锁
        /// </summary>
        private static object PfLogLock = new object();
        /// <summary>
        /// 支付日志文件写入锁
        /// </summary>
        private static object PayLogLock = new object();
        /// <summary>
        /// 日志记录最大保存天数
        /// </summary>
        private static int LogHistory = 180;

        #region 调用方法 +static void WriteLog(LogData data)
        /// <summary>
        /// 写入日志文件
        /// </summary>
        /// <param name="data"></param>
        public static void WriteLog(LogData data)
        {
            // The whole body is wrapped so that neither the check nor scheduling the task throws
            // back into the caller; failures here are discarded.
            try
            {
                // Data from a composer that rejected its message has no path or lock, and an empty
                // message has nothing to write, so these are dropped before any task is created.
                // WriteLogToFile locks on LockObject outside its own try block, so this check must
                // stay ahead of it.
                if (data == null || string.IsNullOrEmpty(data.LogFilePath) || string.IsNullOrEmpty(data.Message) || data.LockObject == null)
                {
                    return;
                }

                //开启一个任务进行指定日志文件的写入操作
                Task.Factory.StartNew(() =>
                {
                    // The caller does not wait for this task, so two entries queued back to back
                    // for the same file may be appended in either order. The lock inside
                    // WriteLogToFile only keeps them from interleaving.
                    WriteLogToFile(data);
                });
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region 调用方法 +static LogData ComposErrLog(string msg, Exception ex)
        /// <summary>
        /// 组装Err文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <param name="ex">异常信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposErrLog(string msg, Exception ex = null)
        {
            // Created before the try so that a partly filled object is still returned if
            // formatting throws.
            LogData logData = new LogData();
            try
            {
                // Err entries have their own lock, so they never wait on writers of other
                // categories.
                logData.LockObject = ErrLogLock;
                // One file per calendar day, named from the composition time as Err_ plus an
                // eight-digit year-month-day and .txt. An entry built just before midnight lands
                // in that day's file even if the task writes it later.
                logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\Err\\Err_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                // 用于添加信息
                StringBuilder builder = new StringBuilder();
                // 发生时间
                builder.Append("发生时间：");
                // The millisecond timestamp is always written first, so an Err entry has content
                // even when msg and ex are both null.
                builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));

                // 附加说明
                if (msg != null && !string.IsNullOrEmpty(msg.Trim()))
                {
                    // A null or whitespace-only msg adds no note line. Otherwise the text is
                    // appended untrimmed.
                    builder.Append("附加内容：");
                    builder.AppendLine(msg);
                }

                // With no exception the entry is just the time, the optional note and the
                // separator.
                if (ex != null)
                {
                    // 异常类型
                    builder.Append("异常类型：");
                    // Full type name including namespace, such as System.IO.IOException.
                    builder.AppendLine(ex.GetType().ToString());

                    // 异常信息
                    builder.Append("异常信息：");
                    // An empty message is replaced by the placeholder, so every labelled line has
                    // a value.
                    if (string.IsNullOrEmpty(ex.Message))
                    {
                        builder.AppendLine("无相关信息");
                    }
                    else
                    {
                        builder.AppendLine(ex.Message);
                    }

                    // 异常函数
                    builder.Append("异常方法：");
                    // TargetSite can be null, for instance for an exception that was created but
                    // never thrown, so it is checked before Name is read.
                    if (ex.TargetSite != null && !string.IsNullOrEmpty(ex.TargetSite.Name))
                    {
                        builder.AppendLine(ex.TargetSite.Name);
                    }
                    else
                    {
                        builder.AppendLine("无相关信息");
                    }

                    // 堆栈信息
                    builder.AppendLine("异常堆栈：");
                    // StackTrace is null for an exception that was never thrown, and the
                    // placeholder is written instead.
                    if (string.IsNullOrEmpty(ex.StackTrace))
                    {
                        builder.AppendLine("无相关信息");
                    }
                    else
                    {
                        builder.AppendLine(ex.StackTrace);
                    }

                    // 其他嵌套异常的堆栈信息
                    if (ex.InnerException != null)
                    {
                        // Only the first InnerException is recorded; deeper nesting is not walked.
                        // The leading line break separates it from the outer stack trace.
                        builder.Append("\r\nInnerException异常信息：");
                        if (string.IsNullOrEmpty(ex.InnerException.Message))
                        {
                            builder.AppendLine("无相关信息");
                        }
                        else
                        {
                            builder.AppendLine(ex.InnerException.Message);
                        }

                        // 异常函数
                        builder.Append("InnerException异常方法：");
                        if (ex.InnerException.TargetSite != null && !string.IsNullOrEmpty(ex.InnerException.TargetSite.Name))
                        {
                            builder.AppendLine(ex.InnerException.TargetSite.Name);
                        }
                        else
                        {
                            builder.AppendLine("无相关信息");
                        }

                        // 堆栈信息
                        builder.AppendLine("InnerException异常堆栈：");
                        if (string.IsNullOrEmpty(ex.InnerException.StackTrace))
                        {
                            builder.AppendLine("无相关信息");
                        }
                        else
                        {
                            builder.AppendLine(ex.InnerException.StackTrace);
                        }
                    }
                }
                // 一条信息结束
                builder.AppendLine("------------------\r\n");
                // Message is assigned only after the whole text is built. If any earlier step
                // throws, the returned LogData has a path and a lock but no message, and WriteLog
                // drops it.
                logData.Message = builder.ToString();
            }
            catch (Exception tEx)
            {
                
            }
            return logData;
        }
        #endregion

        #region 调用方法 +static LogData ComposInfoLog(string msg)
        /// <summary>
        /// 组装Info文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposInfoLog(string msg)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null)
                {
                    // Path and lock are set only for a non-null msg; with null the object is
                    // returned without them and WriteLog discards it. An empty string still
                    // produces an entry, because the labels make the text non-empty.
                    logData.LockObject = InfoLogLock;
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\Info\\Info_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.Append("内容：");
                    // Content comes before the time here, the reverse of the Err layout.
                    builder.AppendLine(msg);
                    // 时间
                    builder.Append("时间：");
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    // 一条信息结束
                    builder.AppendLine("------------------\r\n");
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 调用方法 +static LogData ComposDTPInfoLog(string msg)
        /// <summary>
        /// 组装DTP文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposDTPInfoLog(string msg)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null)
                {
                    // The DTP, UnionPay, AutoPos and CardReader composers all use DTPLogLock, so
                    // writes to these four different files are serialized against each other.
                    logData.LockObject = DTPLogLock;
                    // Stored in DtPayLog beside the Log folder, not inside it, so the cleanup that
                    // starts at the Log folder never reaches these files.
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\DtPayLog\\DTP_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg);
                    // Single-line format: timestamp, a space, then msg, with no separator line.
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 组装银联Log文件日志
        /// <summary>
        /// 组装银联Log文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposUnionPayLog(string msg)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null)
                {
                    logData.LockObject = DTPLogLock;
                    // The log_ prefix does not match the cleanup pattern, so these daily files are
                    // never removed by CleanHistoryLog, whatever their age.
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\UnionPayLog\\log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg);
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 组装AutoPos Log文件日志
        /// <summary>
        /// 组装AutoPos Log文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposAutoPosLog(string msg)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null)
                {
                    logData.LockObject = DTPLogLock;
                    // Same log_ prefix and DTPLogLock as the UnionPay file; only the folder
                    // differs.
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\AutoPos\\log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg);
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 组装CardReaderLogDY Log文件日志
        /// <summary>
        /// 组装CardReaderLogDY Log文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposCardReaderLog(string msg)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null)
                {
                    logData.LockObject = DTPLogLock;
                    // Same single-line format, prefix and lock as the UnionPay and AutoPos files,
                    // in the CardReaderLog folder.
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\CardReaderLog\\log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg);
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 组装Pf文件日志数据
        /// <summary>
        /// 组装Pf文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>日志数据</returns>
        public static LogData ComposPfLog(string msg, DateTime startTime, DateTime endTime)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null && !string.IsNullOrEmpty(msg.Trim()))
                {
                    // Unlike Info, a blank or whitespace-only msg is rejected here, which leaves
                    // the data without a path or lock.
                    logData.LockObject = PfLogLock;
                    // The path contains PF, and WriteLogToFile returns early for such paths, so
                    // entries composed here are not written to disk.
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\PF\\PF_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.Append("内容：");
                    builder.AppendLine(msg);
                    // 时间
                    builder.Append("时间：");
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    // 耗时
                    builder.Append("耗时：");
                    // Elapsed time in milliseconds with two decimals. For example, a start and end
                    // 1.5 s apart give 1500.00, and an end before the start gives a negative
                    // value. The F format uses the current culture's decimal separator.
                    builder.Append((endTime - startTime).TotalMilliseconds.ToString("F"));
                    builder.AppendLine("毫秒");
                    // 一条信息结束
                    builder.AppendLine("------------------\r\n");
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception ex)
            {

            }
            return logData;
        }
        #endregion

        #region 组装Pay文件日志数据
        /// <summary>
        /// 组装Pay文件日志数据
        /// </summary>
        /// <param name="msg">日志信息</param>
        /// <param name="ex">异常信息</param>
        /// <returns>日志数据</returns>
        public static LogData ComposPayLog(string msg, Exception ex)
        {
            LogData logData = new LogData();
            try
            {
                // 日志信息检查
                if (msg != null && !string.IsNullOrEmpty(msg.Trim()))
                {
                    // Pay entries have their own lock, separate from Err even though the layouts
                    // are alike.
                    logData.LockObject = PayLogLock;
                    logData.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "AutoPosController\\Log\\Pay\\Pay_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                    // 用于添加信息
                    StringBuilder builder = new StringBuilder();

                    // 信息
                    builder.Append("内容：");
                    builder.AppendLine(msg);
                    // 发生时间
                    builder.Append("时间：");
                    builder.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));

                    // Unlike the Err layout, missing exception fields are written as empty values
                    // instead of a placeholder.
                    if (ex != null)
                    {
                        // 异常类型
                        builder.Append("异常类型：");
                        builder.AppendLine(ex.GetType().ToString());
                        // 异常信息
                        builder.Append("异常信息：");
                        builder.AppendLine(string.IsNullOrEmpty(ex.Message) ? "" : ex.Message);
                        // 异常函数
                        builder.Append("异常方法：");
                        builder.AppendLine(ex.TargetSite != null && !string.IsNullOrEmpty(ex.TargetSite.Name) ? ex.TargetSite.Name : "");
                        // 堆栈信息
                        builder.AppendLine("异常堆栈：");
                        builder.AppendLine(string.IsNullOrEmpty(ex.StackTrace) ? "" : ex.StackTrace);

                        // 其他嵌套异常的堆栈信息
                        if (ex.InnerException != null)
                        {
                            // Only one level of inner exception is recorded.
                            builder.Append("\r\nInnerException异常信息：");
                            builder.AppendLine(string.IsNullOrEmpty(ex.InnerException.Message) ? "" : ex.InnerException.Message);
                            // 异常函数
                            builder.Append("InnerException异常方法：");
                            builder.AppendLine(ex.InnerException.TargetSite != null && !string.IsNullOrEmpty(ex.InnerException.TargetSite.Name) ? ex.InnerException.TargetSite.Name : "");
                            // 堆栈信息
                            builder.AppendLine("InnerException异常堆栈：");
                            builder.AppendLine(string.IsNullOrEmpty(ex.InnerException.StackTrace) ? "" : ex.InnerException.StackTrace);
                        }
                    }
                    // 一条信息结束
                    builder.AppendLine("------------------\r\n");
                    logData.Message = builder.ToString();
                }
            }
            catch (Exception tEx)
            {

            }
            return logData;
        }
        #endregion

        #region 清理日志
        /// <summary>
        /// 清理日志
        /// </summary>
        public static void CleanHistoryLog()
        {
            // Only the scheduling is guarded here. The scan itself runs on the task and catches
            // its own errors.
            try
            {
                // 历史日志根路径
                string path = AppDomain.CurrentDomain.BaseDirectory + "\\AutoPosController\\Log\\";
                if (!string.IsNullOrEmpty(path))
                {
                    // 开启一个任务进行日志清理
                    Task.Factory.StartNew(() =>
                    {
                        // The call returns at once, and the cleanup may still be running while new
                        // entries are written.
                        CleanHistoryLogThreadRun(path);
                    });
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 清理日志线程目标方法
        /// </summary>
        /// <param name="args">线程参数</param>
        private static void CleanHistoryLogThreadRun(object args)
        {
            try
            {
                // args is the folder to scan. A non-string or empty value ends the call.
                string path = args as string;
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }

                // 正则表达式日志检查器
                Regex regLog = new Regex(@"^(Err|Info|PF|Pay)_\d{8}.txt$");
                // 正则表达式日期提取器
                Regex regExtract = new Regex(@"\d{8}");
                // 临时匹配结果
                Match match = null;
                // 临时数组
                string[] files = null;
                // 单个文件或目录名
                string name = string.Empty;
                // 日志时间
                DateTime logTime;
                // 当前系统时间
                DateTime nowTime = DateTime.Now;
                // Files are deleted when their age in whole days is greater than this value, 180
                // unless changed.
                int logHistory = LogHistory;
                try
                {
                    // 路径不为空并且存在该文件夹
                    if (Directory.Exists(path))
                    {
                        // 删除文件
                        #region 删除文件
                        files = Directory.GetFiles(path, "*.txt");
                        // Only .txt files directly in this folder are examined here. Subfolders
                        // are handled by the recursion below.
                        if (files != null && files.Length > 0)
                        {
                            // 遍历文件
                            foreach (string tFile in files)
                            {
                                // Each file has its own try, so one locked or undeletable file
                                // does not stop the rest of the scan.
                                try
                                {
                                    // The pattern is tested against the bare file name, so only
                                    // Err_, Info_, PF_ and Pay_ names with an eight-digit date
                                    // qualify. Names starting with log_, DTP_ or Testlog_ never
                                    // match and are never deleted.
                                    name = Path.GetFileName(tFile);
                                    // 判断是否是日志文件
                                    if (regLog.IsMatch(name))
                                    {
                                        // 提取日志时间
                                        match = regExtract.Match(name);
                                        // After the regLog match, the first eight-digit run in the
                                        // name is the date.
                                        if (match != null && match.Success)
                                        {
                                            // The digits are rebuilt as yyyy-MM-dd 00:00:00:
                                            // digits 1 to 4 become the year, 5 to 6 the month and
                                            // 7 to 8 the day. An impossible date such as month 13
                                            // fails TryParse, and the file is left alone.
                                            StringBuilder tBuilder = new StringBuilder();
                                            tBuilder.Append(match.Value.Substring(0, 4));
                                            tBuilder.Append("-");
                                            tBuilder.Append(match.Value.Substring(4, 2));
                                            tBuilder.Append("-");
                                            tBuilder.Append(match.Value.Substring(6, 2));
                                            tBuilder.Append(" 00:00:00");
                                            // nowTime keeps its time of day while logTime is
                                            // midnight. A file dated exactly 180 days back
                                            // therefore has Days equal to 180 and is kept, and it
                                            // is deleted the next day when Days reaches 181. The
                                            // file's attributes are reset to Normal first, so a
                                            // read-only flag does not block the delete.
                                            if (DateTime.TryParse(tBuilder.ToString(), out logTime))
                                            {
                                                // 判断是否达到清理要求
                                                if ((nowTime - logTime).Days > logHistory)
                                                {
                                                    // 设置文件属性为正常
                                                    File.SetAttributes(tFile, FileAttributes.Normal);
                                                    // 删除文件
                                                    File.Delete(tFile);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception tEx)
                                {

                                }
                                // Pauses 10 ms after every file, matched or not, which spreads the
                                // disk work out. A folder of 1000 files takes at least ten
                                // seconds.
                                Thread.Sleep(10);
                            }
                        }

                        // 递归调用文件夹
                        files = Directory.GetDirectories(path);
                        // Subfolders are scanned with the same rules to any depth. Each nested
                        // call rebuilds its regexes and reads the current time again.
                        if (files != null && files.Length > 0)
                        {
                            foreach (string tPath in files)
                            {
                                CleanHistoryLogThreadRun(tPath);
                            }
                        }
                        #endregion
                    }
                }
                catch (Exception tEx)
                {

                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region 写入日志到文件（通过lock(locker)限制同一个文件的操作...[单线程任务]）
        /// <summary>
        /// 写入日志到文件（通过lock(locker)限制同一个文件的操作...[单线程任务]）
        /// </summary>
        /// <param name="data">日志数据</param>
        private static void WriteLogToFile(object data)
        {
            #region 变量定义
            // 日志数据
            LogData loggerData = null;
            // 数据是否异常不可用
            bool isDataErr = false;

            // data arrives as object. A null makes the property access throw, and any other type
            // makes the cast throw; either sets isDataErr and ends the call.
            try
            {
                // 日志数据
                loggerData = (LogData)data;
                // Any path containing the substring PF returns here without writing. The match is
                // case-sensitive and covers the whole path, including the base directory.
                if (loggerData.LogFilePath.Contains("PF"))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                isDataErr = true;
            }
            if (isDataErr)
            {
                return;
            }
            #endregion

            #region 写入日志文件
            // Writers sharing a lock object take turns, so entries for the same file never
            // interleave. The lock is released even if the write throws.
            lock (loggerData.LockObject)
            {
                // 日志文件操作流对象
                FileStream fileStream = null;
                try
                {
                    #region 定位日志存储路径，建立相对应的文件夹与文件
                    // 文件夹路径
                    int index = loggerData.LogFilePath.LastIndexOf('\\');
                    // The folder is everything before the last backslash, so a path ending in
                    // Log\Err\Err_ plus a date gives the Log\Err folder. CreateDirectory also
                    // creates any missing parent folders.
                    string folderPath = loggerData.LogFilePath.Substring(0, index);
                    // 检查文件夹是否已经存在
                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }

                    // 检查文件是否已经存在
                    if (!File.Exists(loggerData.LogFilePath))
                    {
                        // 不存在创建并打开文件
                        fileStream = File.Create(loggerData.LogFilePath);
                    }
                    else
                    {
                        // Clears attributes such as read-only, which would otherwise make opening
                        // for append fail.
                        File.SetAttributes(loggerData.LogFilePath, FileAttributes.Normal);
                        // 存在打开文件,以追加的方式
                        fileStream = File.Open(loggerData.LogFilePath, FileMode.Append);
                    }
                    #endregion

                    #region 写入文件
                    // GetBytes produces UTF-8 with no byte-order mark. The stream is flushed at
                    // once, so the entry reaches the file before the lock is released.
                    if (fileStream != null)
                    {
                        // 日志信息字节流
                        byte[] infoBytes = Encoding.UTF8.GetBytes(loggerData.Message);
                        // 信息写入日志文件（写入文件的实际进度由系统管理,应考虑手动强制刷新，但强制刷新往往需要系统IO时间，减慢速度）
                        fileStream.Write(infoBytes, 0, infoBytes.Length);
                        // 强制刷新到文件
                        fileStream.Flush();
                    }
                    #endregion
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    #region 释放资源
                    try
                    {
                        // 关闭文件
                        if (fileStream != null)
                        {
                            // Runs in finally, so the file handle is released even after a failed
                            // write and the next writer holding the lock can open the file.
                            fileStream.Close();
                            fileStream.Dispose();
                            fileStream = null;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    #endregion
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// 测试用记录
        /// </summary>
        /// <param name="strLog"></param>
        public static void WriteTestLogFile(string strLog)
        {
            // The trimmed result of SISString.TryStr decides whether anything is written; a blank
            // result ends the call.
            strLog = SISString.TryStr(strLog).Trim();

            if (strLog == string.Empty)
                return;
            // Unlike the other writers, this one runs synchronously on the caller's thread, takes
            // no lock and does not go through WriteLog.
            FileStream objfileStream = null;
            StreamWriter objStreamWriter = null;

            try
            {
                // Folder is created on demand; CreateDirectory adds any missing parents.
                string fileDir = AppDomain.CurrentDomain.BaseDirectory + @"AutoPosController\log";

                if (!System.IO.Directory.Exists(fileDir))
                {
                    System.IO.Directory.CreateDirectory(fileDir);
                }

                // FileMode.Append creates the file if needed and starts writing at its end. The
                // daily name comes from DateTime.Today.
                objfileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"AutoPosController\log\Testlog_" +
                                                   DateTime.Today.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append,
                                                   System.IO.FileAccess.Write);

                objStreamWriter = new StreamWriter(objfileStream);

                // One line per call: the time to the second, the fixed tag TestLog and the text,
                // separated by " : ".
                objStreamWriter.WriteLine("{0} : {1} : {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                "TestLog",
                strLog);

                // Closing the writer flushes its buffer before the underlying stream is closed.
                objStreamWriter.Close();
                objfileStream.Close();
            }
            catch
            {

                // On failure, whichever objects were opened are closed and the error is discarded.
                if (objStreamWriter != null)
                {
                    objStreamWriter.Close();
                }

                if (objfileStream != null)
                {
                    objfileStream.Close();
                }
            }

        }

    }
}
