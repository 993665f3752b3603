using System;
using System.IO;

namespace AutoPosDevice.Printer
{
    /// <summary>
    /// 并口：以文件方式打开端口（如 LPT1、/dev/lp0 或一个文件路径）写入原始字节
    /// </summary>
    public class PortLpt
    {
        private FileStream _stream;

        /// <summary>
        /// 打开端口
        /// </summary>
        public bool Open(string port)
        {
            // Closes any previous stream first so reopening does not leave a handle open.
            Close();
            if (string.IsNullOrEmpty(port))
            {
                return false;
            }
            // OpenOrCreate lets a plain file path work too; an invalid port throws here rather
            // than returning false.
            _stream = new FileStream(port, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
            if (_stream.CanSeek)
            {
                // Appends to an existing file; device streams that cannot seek skip this.
                _stream.Seek(0, SeekOrigin.End);
            }
            return true;
        }

        /// <summary>
        /// 端口是否打开
        /// </summary>
        public bool IsOpen()
        {
            return _stream != null && _stream.CanWrite;
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        public void Close()
        {
            if (_stream != null)
            {
                try
                {
                    _stream.Flush();
                }
                finally
                {
                    // Dispose runs even if flushing throws.
                    _stream.Dispose();
                    _stream = null;
                }
            }
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        public void Write(byte[] data)
        {
            if (!IsOpen())
            {
                throw new IOException("端口未打开");
            }
            if (data == null || data.Length == 0)
            {
                return;
            }
            _stream.Write(data, 0, data.Length);
            // Flushing after each write sends the bytes at once instead of leaving them in the
            // stream buffer.
            _stream.Flush();
        }
    }
}
