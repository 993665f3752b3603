using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using AutoPosModel;
using Common.Log;

namespace AutoPosDevice.SerialPortB
{
    /// <summary>
    /// 智能卡消费终端（串口）。
    /// 帧格式：帧头(1) 目的地址(1) 源地址(2,高位在前) 命令(1) 数据长度(1) 数据(n) 校验(1,帧头之后各字节和的低8位)。
    /// 消费命令0x01，数据为金额(分,4字节)和单号(4字节)；终端应答命令0x81，数据首字节0表示扣款成功。
    /// </summary>
    public class FENSANEXMachine
    {
        private const byte CmdConsume = 0x01;
        private const byte CmdConsumeReply = 0x81;

        private SerialPort sPort;

        /// <summary>
        /// 帧头
        /// </summary>
        public int FrameHeader { get; set; } = 0xFE;

        /// <summary>
        /// 目的地址
        /// </summary>
        public int TargetAddress { get; set; } = 0x01;

        /// <summary>
        /// 源地址
        /// </summary>
        public int SourceAddress { get; set; } = 0xF000;

        /// <summary>
        /// 串口参数
        /// </summary>
        public PortData PortData { get; set; }

        /// <summary>
        /// 等待刷卡应答的时间（毫秒）
        /// </summary>
        public int ReplyTimeout { get; set; } = 30 * 1000;

        /// <summary>
        /// 消费扣款
        /// </summary>
        /// <param name="amt">金额（元）</param>
        /// <param name="orderNo">单号</param>
        /// <param name="msg">结果信息</param>
        /// <returns>是否扣款成功</returns>
        public bool Cosume(decimal amt, int orderNo, out string msg)
        {
            // The port is opened on first use and stays open after the call until Close.
            try
            {
                if (!Open())
                {
                    msg = "智能卡终端串口打开失败";
                    return false;
                }
                // Yuan are converted to fen, with halves rounded away from zero: 12.345 becomes
                // 1235.
                int fen = (int)Math.Round(amt * 100, 0, MidpointRounding.AwayFromZero);
                byte[] data = new byte[8];
                // Both values are big-endian: 1235 is written as 00 00 04 D3.
                WriteInt(data, 0, fen);
                WriteInt(data, 4, orderNo);
                byte[] frame = BuildFrame(CmdConsume, data);
                // Stale bytes are dropped so an earlier reply cannot be taken as the answer to
                // this request.
                sPort.DiscardInBuffer();
                sPort.Write(frame, 0, frame.Length);
                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("智能卡消费发送：" + BitConverter.ToString(frame)));

                byte[] reply = ReadFrame(ReplyTimeout);
                if (reply == null)
                {
                    msg = "智能卡终端应答超时";
                    return false;
                }
                LogWriter.WriteLog(LogWriter.ComposDTPInfoLog("智能卡消费应答：" + BitConverter.ToString(reply)));
                // reply[4] is the command and reply[5] the data length; at least one data byte is
                // needed to read the result code at reply[6].
                if (reply[4] != CmdConsumeReply || reply[5] < 1)
                {
                    msg = "智能卡终端应答无效";
                    return false;
                }
                if (reply[6] != 0)
                {
                    msg = "扣款失败，错误码" + reply[6].ToString("X2");
                    return false;
                }
                msg = "扣款成功";
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[FENSANEXMachine.Cosume]时出错", ex));
                msg = "智能卡终端通信异常，" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void Close()
        {
            try
            {
                if (sPort != null && sPort.IsOpen)
                {
                    sPort.Close();
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[FENSANEXMachine.Close]时出错", ex));
            }
            finally
            {
                if (sPort != null)
                {
                    sPort.Dispose();
                    sPort = null;
                }
            }
        }

        private bool Open()
        {
            // Returns false without throwing when no port is configured; a port that fails to open
            // throws, and Cosume reports that.
            if (PortData == null || string.IsNullOrEmpty(PortData.PortName) || PortData.PortName == "NONE")
            {
                return false;
            }
            // The SerialPort is created once and reused, so later PortData changes apply only
            // after Close.
            if (sPort == null)
            {
                StopBits stopBits = PortData.StopBits == StopBits.None ? StopBits.One : PortData.StopBits;
                sPort = new SerialPort(PortData.PortName, PortData.BaudRate, PortData.Parity, PortData.DataBits, stopBits);
                sPort.WriteTimeout = 2000;
            }
            if (!sPort.IsOpen)
            {
                sPort.Open();
            }
            return true;
        }

        private byte[] BuildFrame(byte cmd, byte[] data)
        {
            List<byte> frame = new List<byte>();
            frame.Add((byte)FrameHeader);
            frame.Add((byte)TargetAddress);
            // Source address is sent high byte first: 0xF000 goes out as F0 00.
            frame.Add((byte)(SourceAddress >> 8));
            frame.Add((byte)SourceAddress);
            frame.Add(cmd);
            frame.Add((byte)data.Length);
            frame.AddRange(data);
            // The checksum covers every byte after the header.
            frame.Add(CheckSum(frame, 1, frame.Count - 1));
            return frame.ToArray();
        }

        /// <summary>
        /// 读取一帧应答（以帧头开始，校验正确），超时返回null
        /// </summary>
        private byte[] ReadFrame(int timeout)
        {
            List<byte> buffer = new List<byte>();
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < end)
            {
                // Polls every 50 ms while nothing is waiting; the deadline is checked only between
                // reads.
                int n = sPort.BytesToRead;
                if (n > 0)
                {
                    byte[] b = new byte[n];
                    n = sPort.Read(b, 0, n);
                    for (int i = 0; i < n; i++)
                    {
                        buffer.Add(b[i]);
                    }
                    // Bytes before the first header are discarded, and a buffer without any header
                    // is cleared.
                    int start = buffer.IndexOf((byte)FrameHeader);
                    if (start > 0)
                    {
                        buffer.RemoveRange(0, start);
                    }
                    else if (start < 0)
                    {
                        buffer.Clear();
                    }
                    if (buffer.Count >= 7)
                    {
                        // Seven fixed bytes plus the data length byte, e.g. 8 data bytes make a
                        // 15-byte frame.
                        int len = 7 + buffer[5];
                        if (buffer.Count >= len)
                        {
                            // Sums indices 1 through len-2, which excludes the header and the
                            // checksum itself.
                            if (CheckSum(buffer, 1, len - 2) == buffer[len - 1])
                            {
                                return buffer.GetRange(0, len).ToArray();
                            }
                            // On a bad checksum the header byte is dropped so the next search
                            // starts past it.
                            buffer.RemoveAt(0);
                        }
                    }
                }
                else
                {
                    Thread.Sleep(50);
                }
            }
            return null;
        }

        private static byte CheckSum(List<byte> bytes, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++)
            {
                sum += bytes[i];
            }
            // Keeps only the low 8 bits: a sum of 0x1A3 gives 0xA3.
            return (byte)(sum & 0xFF);
        }

        private static void WriteInt(byte[] data, int offset, int value)
        {
            data[offset] = (byte)(value >> 24);
            data[offset + 1] = (byte)(value >> 16);
            data[offset + 2] = (byte)(value >> 8);
            data[offset + 3] = (byte)value;
        }
    }
}
