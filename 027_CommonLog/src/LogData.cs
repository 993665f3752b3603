namespace Common.Log
{
    /// <summary>
    /// 日志数据：一条待写入的日志（文件路径、内容、该文件的写入锁）
    /// </summary>
    public class LogData
    {
        /// <summary>
        /// 日志文件写入锁
        /// </summary>
        public object LockObject { get; set; }

        /// <summary>
        /// 日志文件路径
        /// </summary>
        public string LogFilePath { get; set; }

        /// <summary>
        /// 日志内容
        /// </summary>
        public string Message { get; set; }
    }
}
