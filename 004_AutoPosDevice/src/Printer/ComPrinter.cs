using Common.Log;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace AutoPosDevice.Printer
{
    /// <summary>
    /// 串口打印机：按打印机参数打开串口，文本行以原始字节写入
    /// </summary>
    public class ComPrinter : PrinterBase
    {
        #region 构造函数
        public ComPrinter(PrinterParam printerParam)
        {
            _printerParam = printerParam;
        }
        #endregion

        #region 接口方法
        private SerialPort sPort;

        /// <summary>
        /// 打开打印机
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool Open()
        {
            // An already open printer returns true without reopening; a printer whose name or port
            // is "NONE" stays closed and returns false.
            bool result = isOpened;
            try
            {
                if (!isOpened && PrinterParam != null && PrinterParam.Name != "NONE" && PrinterParam.Port != "NONE")
                {
                    // SerialPort does not accept StopBits.None, so it is mapped to one stop bit.
                    StopBits stopBits = PrinterParam.StopBits == StopBits.None ? StopBits.One : PrinterParam.StopBits;
                    sPort = new SerialPort(PrinterParam.Port, PrinterParam.BaudRate, PrinterParam.Parity, PrinterParam.DataBits, stopBits);
                    // Caps each write at two seconds, so a stalled printer raises an exception
                    // instead of holding the print lock.
                    sPort.WriteTimeout = 2000;
                    sPort.DtrEnable = PrinterParam.flag_dtr == 1;
                    sPort.RtsEnable = PrinterParam.flag_rts == 1;
                    sPort.Open();
                    isOpened = sPort.IsOpen;
                    result = isOpened;
                    if (isOpened && PrinterParam.printer_initArray != null)
                    {
                        //打印机初始化
                        PrintOut(PrinterParam.printer_initArray);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.Open]  出错", ex));
                ClosePort();
                isOpened = false;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 关闭打印机
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool Close()
        {
            bool result = true;
            if (sPort != null)
            {
                // Refuses to close while a job is printing and returns false; the caller has to
                // retry.
                if (!busy)
                {
                    ClosePort();
                    isOpened = false;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 打印数据
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>是否成功</returns>
        public override bool PrintOut(List<string> data)
        {
            bool isSuccess = false;
            if (data != null && data.Count > 0 && isOpened)
            {
                // Jobs are serialized on lockFlag; busy tells Close that a job is running.
                lock (lockFlag)
                {
                    try
                    {
                        busy = true;
                        if (PrinterParam != null)
                        {
                            string lineFeed = PrinterParam.LineFeed;   //获取换行符
                            if (string.IsNullOrEmpty(lineFeed))
                            {
                                lineFeed = "\r\n";
                            }
                            if (PrinterParam.HeaderSpaceLine > 0)
                            {
                                // The loop runs HeaderSpaceLine + 1 times, e.g. 2 gives three
                                // blank lines before the text; the bottom margin works the same
                                // way.
                                for (int i = 0; i <= PrinterParam.HeaderSpaceLine; i++)
                                {
                                    PrintOut(System.Text.Encoding.Default.GetBytes(lineFeed));
                                }
                            }
                            foreach (var item in data)
                            {
                                // Each line is encoded with the system default code page and
                                // followed by the line feed, "\r\n" when none is configured.
                                PrintOut(System.Text.Encoding.Default.GetBytes(item + lineFeed));
                            }
                            if (PrinterParam.BottomSpaceLine > 0)
                            {
                                for (int i = 0; i <= PrinterParam.BottomSpaceLine; i++)
                                {
                                    PrintOut(System.Text.Encoding.Default.GetBytes(lineFeed));
                                }
                            }
                        }
                        // Also true when PrinterParam is null and nothing was written.
                        isSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.PrintOut]  出错", ex));
                    }
                    // busy is cleared after the catch, so a failed job still lets Close proceed.
                    busy = false;
                }
            }
            return isSuccess;
        }

        private void PrintOut(byte[] data)
        {
            sPort.Write(data, 0, data.Length);
            // printer_delay pauses after every write, e.g. 30 lines at 50 ms add about 1.5 s.
            if (PrinterParam.printer_delay > 0)
            {
                //串口打印机延时
                Thread.Sleep(PrinterParam.printer_delay);
            }
        }

        /// <summary>
        /// 切纸
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool CutPaper()
        {
            bool isSuccess = false;
            try
            {
                if (isOpened && PrinterParam != null && PrinterParam.printer_cutArray != null)
                {
                    PrintOut(PrinterParam.printer_cutArray);
                    isSuccess = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(LogWriter.ComposErrLog("[ComPrinter.CutPaper]  出错", ex));
            }
            return isSuccess;
        }

        private void ClosePort()
        {
            // Errors while closing are ignored; the field is always cleared so Open can build a
            // new port.
            try
            {
                if (sPort != null)
                {
                    if (sPort.IsOpen)
                    {
                        sPort.Close();
                    }
                    sPort.Dispose();
                }
            }
            catch
            {
            }
            sPort = null;
        }
        #endregion
    }
}
