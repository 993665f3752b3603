/*
 * Base for the scale drivers: it owns a SerialPort and tracks whether the device is open, and each
 * subclass's GetData does the parsing. Subclasses that read sPort depend on Open having run first.
 * Others override Open and Close and never use the port.
 */
using System;

namespace AutoPosDevice.Balance
{
    public abstract class BalanceBase
    {
        public abstract string BalanceName { get; }
        public abstract BalanceType BalanceType { get; }

        protected bool isOpened = false;
        public bool IsOpened
        {
            get
            {
                return isOpened;
            }
        }
        protected System.IO.Ports.SerialPort sPort;

        public abstract BalanceResult GetData();
        /// <summary>
        /// Does nothing when already open. Any old port is closed and disposed first, with its
        /// errors ignored, so a reopen after a failed session starts fresh.
        /// </summary>
        public virtual void Open(AutoPosModel.PortData portData)
        {
            if (!isOpened)
            {
                try
                {
                    if (sPort != null)
                    {
                        sPort.Close();
                        sPort.Dispose();
                    }
                }
                catch (Exception)
                {
                }

                if (portData.StopBits == System.IO.Ports.StopBits.None)   // 若串口通讯参数不正确,重新设定通讯参数
                {
                    // SerialPort does not accept StopBits.None, so it is replaced with One; the
                    // PortData object passed in is changed in place.
                    portData.StopBits = System.IO.Ports.StopBits.One;
                }

                sPort = new System.IO.Ports.SerialPort(portData.PortName, portData.BaudRate, portData.Parity, portData.DataBits, portData.StopBits);

                sPort.ReadTimeout = 5000;
                sPort.WriteTimeout = 2000;

                sPort.Open();
                // Set only after sPort.Open succeeds, so if that call throws, IsOpened stays false
                // and the next Open tries again.
                isOpened = true;
            }
        }

        public virtual void Close()
        {
            if (sPort != null)
            {
                sPort.Close();
                sPort.Dispose();
                isOpened = false;
                sPort = null;
            }
        }

        /// <summary>
        /// The base ClearTare and MakeZero do nothing and report success; only subclasses that
        /// override them send a command.
        /// </summary>
        public virtual bool ClearTare()
        {
            return true;
        }

        public virtual bool MakeZero()
        {
            return true;
        }
    }
}
