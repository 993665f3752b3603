using System;
using System.IO;
using System.Text;

namespace JALVINO.Mall.Service.Util
{
    /// <summary>
    /// Collects one service call's log lines and writes them at its end to
    /// &lt;base directory&gt;/&lt;folders&gt;/yyyyMMdd.log. Written when Enable is set, or when an error was logged.
    /// </summary>
    public class ULog
    {
        private readonly string _folder;
        private readonly StringBuilder _buffer = new StringBuilder();
        private bool _error;

        public bool Enable { get; set; }

        public ULog()
            : this(new string[] { "servicelog" })
        {
        }

        public ULog(string[] folders)
        {
            string[] parts = new string[folders.Length + 1];
            parts[0] = AppDomain.CurrentDomain.BaseDirectory;
            folders.CopyTo(parts, 1);
            _folder = Path.Combine(parts);
        }

        public string FilePath
        {
            get { return Path.Combine(_folder, DateTime.Now.ToString("yyyyMMdd") + ".log"); }
        }

        public void AppendDTLine(string format, params object[] args)
        {
            lock (_buffer)
            {
                _buffer.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ")).AppendLine(args.Length == 0 ? format : string.Format(format, args));
            }
        }

        public void Error(Exception ex)
        {
            lock (_buffer)
            {
                _error = true;
                _buffer.AppendLine(ex.ToString());
            }
        }

        public void Write()
        {
            lock (_buffer)
            {
                if (Enable || _error)
                {
                    Directory.CreateDirectory(_folder);
                    File.AppendAllText(FilePath, _buffer.ToString(), Encoding.UTF8);
                }
                _buffer.Clear();
                _error = false;
            }
        }
    }
}
