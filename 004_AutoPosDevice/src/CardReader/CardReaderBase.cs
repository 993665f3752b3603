/*
 * Base for serial-port card readers: it owns one SerialPort built from PortData and offers open,
 * close, raw write, read-what-is-buffered and write-then-read calls that log errors and return
 * false instead of throwing. PortData must be assigned before Open, because the port is created
 * from its fields on the first call. Close disposes and drops the port, so the next Open builds it
 * anew. Derived readers add their protocol through the virtual Write(int, out string), whose
 * default here only reports that it is not implemented.
 */
using System;
using System.IO.Ports;
using Common.Log;
using AutoPosModel;
using System.Threading;

namespace AutoPosDevice.CardReader
{
    /// <summary>
    /// 读卡器基类
    /// </summary>
    public abstract class CardReaderBase
    {
        #region 字段

        /// <summary>
        /// Null until Open first constructs it, and null again after Close; Write, Read and
        /// ReadAfterWrite return false when it is null or not open.
        /// </summary>
        protected SerialPort sPort;

        #endregion

        #region 属性

        /// <summary>
        /// 读卡器类型
        /// </summary>
        public abstract CardReaderType ReaderType { get; }

        /// <summary>
        /// 读卡器名称
        /// </summary>
        public abstract string CardReaderName { get; }

        /// <summary>
        /// 是否正在接收数据
        /// </summary>
        private bool _isReceiving;
        /// <summary>
        /// 是否正在接收数据
        /// </summary>
        protected bool IsReceiving
        {
            get
            {
                return _isReceiving;
            }
        }

        protected PortData _portData;
        /// <summary>
        /// Read by Open only while sPort is null, so changes made after the port exists take effect
        /// only after Close drops the port.
        /// </summary>
        public PortData PortData
        {
            get
            {
                return _portData;
            }
            set
            {
                _portData = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public virtual bool Open()
        {
            bool result = false;
         
            //先打开串口
            try
            {
                if (sPort == null)
                {
                    // .NET's SerialPort does not accept StopBits.None, which is also the enum's
                    // default value, so it is replaced with One and written back into _portData.
                    if (_portData.StopBits == StopBits.None)
                    {
                        _portData.StopBits = StopBits.One;
                    }
                    sPort = new SerialPort(_portData.PortName, _portData.BaudRate, _portData.Parity, _portData.DataBits, _portData.StopBits);

                    // Timeouts are in milliseconds: 5000 for reads and 2000 for writes; a write
                    // that cannot finish in time throws TimeoutException, which the callers' catch
                    // blocks log.
                    sPort.ReadTimeout = 5 * 1000;
                    sPort.WriteTimeout = 2 * 1000;
                    sPort.Open();

                }

                else if (!sPort.IsOpen)
                {
                    // An existing but closed port is reopened with its earlier settings, not
                    // rebuilt from PortData.
                    sPort.Open();
                }
                result = true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.Open]时出错", ex));
            }
            return result;
        }


        /// <summary>
        /// 关闭串口
        /// </summary>
        public virtual void Close()
        {
            try
            {
                if (sPort != null && sPort.IsOpen)
                {
                    sPort.DiscardOutBuffer();
                    sPort.DiscardOutBuffer();

                    //关闭串口
                    sPort.Close();
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.Close]时出错", ex));
            }
            finally
            {
                // Runs even when closing threw, so the port object is disposed and nulled and the
                // next Open constructs a new one.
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
        /// <param name="bWrite"></param>
        /// <returns></returns>
        public virtual bool Write(byte[] bWrite)
        {
            bool result = false;
            try
            {
                if (sPort != null && sPort.IsOpen) //当前串口存在且正常打开
                {
                    sPort.Write(bWrite, 0, bWrite.Length);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.Write]时出错", ex));
            }
            return result;
        }

        public virtual bool Write(int NeedPayMoney, out string errMsg)
        {
            // Default for readers without a payment protocol; NormefenCardReader and
            // TestCardReader override it.
            errMsg = "接口未实现！";
            return false;
        }
        /// <summary>
        /// 写入指令，然后读取返回值
        /// </summary>
        /// <param name="bWrite">发送指令</param>
        /// <param name="bRead">返回值</param>
        /// <param name="iSleep">低频电子标签对响应时间有一定的要求，需要适当等待（读取卡时100ms，选卡100ms，io切换200ms）</param>
        /// <returns>是否成功</returns>
        public virtual bool ReadAfterWrite(byte[] bWrite, out byte[] bRead, int iSleep = 0)
        {
            bool result = false;
            bRead = new byte[0];
            try
            {
                if (sPort != null && sPort.IsOpen) //当前串口存在且正常打开
                {
                    sPort.Write(bWrite, 0, bWrite.Length);

                    // Only bytes that arrive within iSleep milliseconds are read; later bytes stay
                    // buffered for the next read, and an empty bRead still returns true.
                    Thread.Sleep(iSleep);
                    bRead = new byte[sPort.BytesToRead];
                    sPort.Read(bRead, 0, bRead.Length);

                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.ReadAfterWrite]时出错", ex));
            }
            return result;
        }

        /// <summary>
        /// 读取指令
        /// </summary>
        /// <param name="bRead"></param>
        /// <returns></returns>
        public virtual bool Read(out byte[] bRead)
        {
            bool result = false;
            bRead = new byte[0];
            try
            {
                if (sPort != null && sPort.IsOpen) //当前串口存在且正常打开
                {
                    // Takes only what is buffered now and never waits, so true with an empty array
                    // means nothing had arrived.
                    bRead = new byte[sPort.BytesToRead];
                    sPort.Read(bRead, 0, bRead.Length);

                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.Read]时出错", ex));
            }
            return result;
        }


        /// <summary>
        /// 数据接收事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The flag brackets the DataReceived call so derived code can check IsReceiving;
                // the finally clears it even when DataReceived throws, and the exception is
                // logged, not rethrown.
                _isReceiving = true;
                DataReceived();
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("执行[SerialPortBase.SerialPort_DataReceived]时出错", ex));
            }
            finally
            {
                _isReceiving = false;
            }
        }

        /// <summary>
        /// 处理接收信息
        /// </summary>
        public virtual byte[] DataReceived()
        {
            // Drains all bytes buffered at call time; unlike Read it does not check sPort, so it
            // needs an open port.
            byte[] recBytes = new byte[sPort.BytesToRead];
            sPort.Read(recBytes, 0, recBytes.Length);
            return recBytes;
        }
        #endregion

        #region 构造方法
        protected CardReaderBase()
        {
        }
        #endregion
    }
}
