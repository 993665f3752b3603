using System;
using System.IO.Ports;
using AutoPosModel;
using Common.Log;

namespace AutoPosDevice.WarningLamp
{
    /// <summary>
    /// 警示灯基类（串口设备）
    /// </summary>
    public abstract class WarningLampBase
    {
        protected SerialPort sPort;

        /// <summary>
        /// 警示灯类型
        /// </summary>
        public abstract WarningLampType LampType { get; }

        /// <summary>
        /// 警示灯名称
        /// </summary>
        public abstract string WarningLampName { get; }

        /// <summary>
        /// 串口参数
        /// </summary>
        public PortData PortData { get; set; }

        /// <summary>
        /// 打开串口
        /// </summary>
        public virtual bool Open()
        {
            // Never throws; a null PortData or a port that cannot open is only logged, and the
            // result is false.
            bool result = false;
            try
            {
                // The port is created once, so later PortData changes apply only after Close.
                if (sPort == null)
                {
                    // SerialPort does not accept StopBits.None, so the shared PortData is changed
                    // to one stop bit in place.
                    if (PortData.StopBits == StopBits.None)
                    {
                        PortData.StopBits = StopBits.One;
                    }
                    sPort = new SerialPort(PortData.PortName, PortData.BaudRate, PortData.Parity, PortData.DataBits, PortData.StopBits);
                    // Timeouts make a silent device raise an exception instead of blocking the
                    // caller.
                    sPort.ReadTimeout = 5 * 1000;
                    sPort.WriteTimeout = 2 * 1000;
                }
                if (!sPort.IsOpen)
                {
                    sPort.Open();
                }
                result = true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[WarningLampBase.Open]时出错", ex));
            }
            return result;
        }

        /// <summary>
        /// 关灯
        /// </summary>
        public abstract bool ShutDown();

        /// <summary>
        /// 关闭串口
        /// </summary>
        public virtual void Close()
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
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[WarningLampBase.Close]时出错", ex));
            }
            finally
            {
                // Disposal runs even if closing throws, and the null lets Open build a new port.
                if (sPort != null)
                {
                    sPort.Dispose();
                    sPort = null;
                }
            }
        }

        /// <summary>
        /// 写入指令
        /// </summary>
        protected bool Write(byte[] bWrite)
        {
            bool result = false;
            try
            {
                // Writes only to a port that is already open; it never opens one, so Open must
                // come first.
                if (sPort != null && sPort.IsOpen)
                {
                    sPort.Write(bWrite, 0, bWrite.Length);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[WarningLampBase.Write]时出错", ex));
            }
            return result;
        }
    }
}
