/*
 * Writes trace output to a per-process, per-day log file in a logs folder under the application
 * base directory. Every write first calls CheckLogFile. That method builds the path from the
 * executable name and today's date and creates the folder and file if they are missing. Once the
 * file grows past 10 MB, it renames the file with a time suffix, so the next append starts a fresh
 * file at the original path. Each write prefixes a millisecond timestamp, then opens, appends to
 * and closes the file. Objects are serialized to compact JSON and written as a line.
 */
namespace EVMETOR.Common
{
    using Newtonsoft.Json.Converters;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

    public class SimpleTraceListener : TraceListener
    {
        private string filepath = "";
        /// <summary>
        /// A per-instance lock that is held only while CheckLogFile resolves and archives the path.
        /// </summary>
        private object lockFile = new object();

        public SimpleTraceListener()
        {
            filepath = CheckLogFile();
        }

        public SimpleTraceListener(string name)
            : base(name)
        {
            filepath = CheckLogFile();
        }

        public override void Write(string message)
        {
            filepath = CheckLogFile();
            var sb = new StringBuilder();
            sb.Append("[");
            // The time parts are joined with full-width colons, not ASCII ':'.
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH：mm：ss：fff"));
            sb.Append("]\t");
            sb.Append(message);
            using (var sw = new StreamWriter(filepath, true))
            {
                sw.Write(sb.ToString());
                sw.Flush();
            }
        }

        public override void WriteLine(string message)
        {
            filepath = CheckLogFile();
            var sb = new StringBuilder();
            sb.Append("[");
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH：mm：ss：fff"));
            sb.Append("]\t");
            sb.Append(message);
            using (var sw = new StreamWriter(filepath, true))
            {
                sw.WriteLine(sb.ToString());
                sw.Flush();
            }
        }

        public override void WriteLine(object o)
        {
            // A null object writes nothing at all.
            if (o != null)
            {
                IsoDateTimeConverter timeConverter = new IsoDateTimeConverter();
                timeConverter.DateTimeFormat = "yyyy'-'MM'-'dd' 'HH':'mm':'ss'.'fff"; ;//这里使用自定义日期格式，默认是ISO8601格式 
                var result = Newtonsoft.Json.JsonConvert.SerializeObject(o, Newtonsoft.Json.Formatting.None, timeConverter);
                WriteLine(result);
            }
        }

        private string CheckLogFile()
        {
            lock (lockFile)
            {
                // 输出日志目录
                var logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                // The file name comes from the running executable, so processes with different
                // executables log to separate files.
                var file = Process.GetCurrentProcess().MainModule.FileName;
                var filename = Path.GetFileNameWithoutExtension(file);
                var filepath = Path.Combine(logDir, $"{filename}.trace{DateTime.Now.ToString("yyyyMMdd")}.log");

                //Log文件是否存在
                if (!File.Exists(filepath))
                {
                    try
                    {
                        var f = File.Create(filepath);
                        f.Close();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                // 10 * 1024 * 1024 = 10,485,760 bytes, and only a file strictly larger than this
                // is archived.
                long FileSizeToArchive = 10 * 1024 * 1024;
                var fileInfo = new FileInfo(filepath);
                if (fileInfo.Length > FileSizeToArchive)
                {
                    //备份日志
                    var dir = Path.GetDirectoryName(filepath);
                    var name = Path.GetFileNameWithoutExtension(filepath);
                    var dt = DateTime.Now.ToString("HHmmss");
                    // The backup keeps the daily name and adds the HHmmss time, so a rename at
                    // 10:15:00 appends 101500 before the extension.
                    var backupFile = $"{dir}\\{name}{dt}.log";
                    try
                    {
                        // A failed move is ignored, so writing continues to the oversized file.
                        fileInfo.MoveTo(backupFile);
                    }
                    catch (Exception)
                    {
                    }
                }
                return filepath;
            }
        }
    }
}
