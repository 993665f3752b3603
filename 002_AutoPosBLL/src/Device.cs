/*
 * Holds the program's peripheral devices in static fields, so every caller shares one printer,
 * balance, warning lamp, bag machine and card reader. It also provides a background print routine.
 * Print runs each job on its own task and serializes jobs on one lock. It opens the printer with a
 * single retry, prints the lines and optionally cuts the paper. On any error it closes the printer
 * and writes a log entry instead of throwing.
 */
using AutoPosDevice.Balance;
using AutoPosDevice.BagMachine;
using AutoPosDevice.CardReader;
using AutoPosDevice.Printer;
using AutoPosDevice.WarningLamp;
using AutoPosModel;
using Common.Log;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace AutoPosBLL
{
    public class Device
    {
        #region 属性

        /// <summary>
        /// Print reads _printer directly, so assigning Printer changes which device later print
        /// jobs use.
        /// </summary>
        public static PrinterBase Printer
        {
            get { return _printer; }
            set { _printer = value; }
        }

        public static AutomaticBalance Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        public static WarningLampBase WarningLamp
        {
            get { return _warningLamp; }
            set { _warningLamp = value; }
        }

        public static BagMachineBase BagMachine
        {
            get { return _bagMachine; }
            set { _bagMachine = value; }
        }

        public static CardReaderBase CardReader
        {
            get { return _cardReader; }
            set { _cardReader = value; }
        }

        #endregion 属性

        #region 方法

        public static void Print(List<string> data)
        {
            // The job runs on a new task and Print returns at once, so callers get no result and
            // failures show up only in the log. The list is read on that task, so changes made to
            // it after the call can reach the printout.
            Task task = new Task(delegate (Object param)
            {
                try
                {
                    // Nothing is printed and nothing is logged when no printer is set or the list
                    // is null or empty.
                    if (_printer != null && data != null && data.Count > 0)
                    {
                        // The lock makes concurrent print jobs run one after another on the shared
                        // printer.
                        lock (_printerLock)
                        {
                            // num counts failed opens; a successful Open sets it to 2 to end the
                            // loop.
                            int num = 0;
                            do
                            {
                                try
                                {
                                    _printer.Open();
                                    num = 2;
                                }
                                catch (Exception ex)
                                {
                                    try
                                    {
                                        _printer.Close();
                                    }
                                    catch { }

                                    // The first failure closes the printer, waits 500 ms and
                                    // retries. The second failure raises num to 2 and rethrows, so
                                    // Open is tried at most twice.
                                    num++;
                                    if (num > 1)
                                    {
                                        throw ex;
                                    }
                                    Thread.Sleep(500);
                                }
                            } while (num < 2);

                            _printer.PrintOut(data);
                            // Paper is cut only when the current settings ask for it.
                            if (GlobalParam.CurrentSettings.CutPaper)
                            {
                                _printer.CutPaper();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Closing here leaves the printer shut after any failure; the next job opens
                    // it again.
                    try
                    {
                        _printer.Close();
                    }
                    catch { }

                    LogWriter.WriteLog(LogWriter.ComposErrLog("执行[Device.Print]时出错", ex));
                }
            }, null);

            task.Start();
        }

        #endregion 方法

        #region 字段

        private static object _printerLock = new object();

        private static PrinterBase _printer = null;

        private static AutomaticBalance _balance = null;

        private static WarningLampBase _warningLamp = null;

        private static BagMachineBase _bagMachine = null;

        private static CardReaderBase _cardReader = null;

        #endregion 字段
    }
}
