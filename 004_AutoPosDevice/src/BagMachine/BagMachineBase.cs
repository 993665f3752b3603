using System;
using System.IO.Ports;
using AutoPosModel;
using Common.Log;

namespace AutoPosDevice.BagMachine
{
    /// <summary>
    /// 出袋器基类（串口设备）
    /// </summary>
    public abstract class BagMachineBase
    {
        /// <summary>
        /// Created by derived classes; Close disposes it and resets it to null.
        /// </summary>
        protected SerialPort sPort;

        /// <summary>
        /// 出袋器类型
        /// </summary>
        public abstract BagMachineType MachineType { get; }

        /// <summary>
        /// 出袋器名称
        /// </summary>
        public abstract string BagMachineName { get; }

        /// <summary>
        /// 串口参数
        /// </summary>
        public PortData PortData { get; set; }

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
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[BagMachineBase.Close]时出错", ex));
            }
            finally
            {
                // Disposal runs even when Close throws, and clearing the field makes a second
                // Close do nothing.
                if (sPort != null)
                {
                    sPort.Dispose();
                    sPort = null;
                }
            }
        }
    }
}
