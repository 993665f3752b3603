using System;
using System.IO.Ports;
using System.Text;
using FaceRecognition.Common;

namespace FaceRecognition
{
    /// <summary>
    /// 支付宝刷脸设备（蜻蜓）串口收发。每条消息占一行：指令号(EnumAliTinyCmd) + "|" + JSON；
    /// 发送立即返回，设备的应答行由 OnReceive 送出。
    /// </summary>
    public static class AliTinyAPI
    {
        private static readonly object _lock = new object();
        private static SerialPort _port;
        private static readonly StringBuilder _buffer = new StringBuilder();

        /// <summary>
        /// 收到设备消息：(指令号, JSON)
        /// </summary>
        public static event Action<int, string> OnReceive;

        /// <summary>
        /// 打开串口，0 成功，-1 失败
        /// </summary>
        public static int Open(PortData portData)
        {
            lock (_lock)
            {
                try
                {
                    if (_port != null && _port.IsOpen)
                    {
                        if (_port.PortName == portData.PortName)
                        {
                            return 0;
                        }
                        _port.Close();
                    }
                    _port = new SerialPort(portData.PortName, portData.BaudRate, portData.Parity, portData.DataBits, portData.StopBits);
                    _port.Encoding = Encoding.UTF8;
                    _port.DataReceived += Port_DataReceived;
                    _port.Open();
                    return 0;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("打开串口[" + portData.PortName + "]失败", ex);
                    _port = null;
                    return -1;
                }
            }
        }

        public static void Close()
        {
            lock (_lock)
            {
                if (_port != null)
                {
                    _port.DataReceived -= Port_DataReceived;
                    _port.Close();
                    _port = null;
                }
                _buffer.Length = 0;
            }
        }

        /// <summary>
        /// 异步发送：0 已发出，-1 串口未打开，-2 发送失败
        /// </summary>
        public static int AsyncSend2Com(int cmd, string json)
        {
            lock (_lock)
            {
                if (_port == null || !_port.IsOpen)
                {
                    return -1;
                }
                try
                {
                    byte[] data = Encoding.UTF8.GetBytes(cmd + "|" + (json ?? string.Empty).Replace("\r", "").Replace("\n", "") + "\n");
                    _port.Write(data, 0, data.Length);
                    return 0;
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("串口发送失败", ex);
                    return -2;
                }
            }
        }

        private static void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string text = ((SerialPort)sender).ReadExisting();
                Received(text);
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("串口接收失败", ex);
            }
        }

        /// <summary>
        /// 拼接收到的文本，每收齐一行送出一条消息
        /// </summary>
        internal static void Received(string text)
        {
            string line;
            while (true)
            {
                lock (_lock)
                {
                    _buffer.Append(text);
                    text = string.Empty;
                    string all = _buffer.ToString();
                    int end = all.IndexOf('\n');
                    if (end < 0)
                    {
                        return;
                    }
                    line = all.Substring(0, end).Trim();
                    _buffer.Remove(0, end + 1);
                }
                int sep = line.IndexOf('|');
                int cmd;
                if (sep > 0 && int.TryParse(line.Substring(0, sep), out cmd))
                {
                    var handler = OnReceive;
                    if (handler != null)
                    {
                        handler(cmd, line.Substring(sep + 1));
                    }
                }
            }
        }
    }
}
