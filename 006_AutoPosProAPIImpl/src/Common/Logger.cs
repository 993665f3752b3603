/*
 * Appends one line per call to a dated text file under the program's startup folder, in
 * AutoPosController\log, as "yyyy-MM-dd HH:mm:ss : cashier : message". The three writers share one
 * pattern: trim the message, skip it if empty, make sure the folder exists, fix the file path in a
 * RetailGlobal field on first use, then append and close. WriteLogFile and WriteTestLogFile share
 * RetailGlobal.LogFile, so whichever runs first picks the file name for both. Any exception is
 * swallowed, so logging never stops the caller.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace AutoPosProAPIImpl.Common
{
    public static class Logger
    {
        /// <summary>
        /// 寫入 Log 檔
        /// </summary>
        /// <param name="strLog"></param>
        public static void WriteLogFile(string strLog)
        {
            //檔案路徑固定，檔名有時間值 
            strLog = SIString.TryStr(strLog).Trim();
            // A null, empty or whitespace-only message ends here, before any file or folder work.
            if (strLog == string.Empty) return;
            FileStream aFileStream = null;
            StreamWriter aStreamWriter = null;
            try
            {
                string sLogDirectory = Application.StartupPath + @"\AutoPosController\log"; //路徑固定
                if (!Directory.Exists(sLogDirectory))
                {
                    Directory.CreateDirectory(sLogDirectory);//不存在建立
                }
                // The date is built into the name only while the field is empty, so as long as the
                // field keeps its value, later days keep appending to the first day's file.
                if (string.IsNullOrEmpty(RetailGlobal.LogFile))
                {
                    RetailGlobal.LogFile = Application.StartupPath + @"\AutoPosController\log\" + "log_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                }
                // FileMode.Append creates a missing file and puts each write at its end, so
                // earlier lines are kept.
                aFileStream = new FileStream(RetailGlobal.LogFile, FileMode.Append, FileAccess.Write);// 開啟檔案
                aStreamWriter = new StreamWriter(aFileStream);//寫入          
                // The cashier column is padded to three spaces only when CashierNo is exactly "",
                // which keeps the columns of such lines aligned.
                aStreamWriter.WriteLine("{0} : {1} : {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (RetailGlobal.CashierNo == "" ? "   " : RetailGlobal.CashierNo), strLog);
                // Closing the writer flushes the buffered line to disk; without it the entry could
                // be lost.
                aStreamWriter.Close();
                aFileStream.Close();
            }
            catch
            {
                // Whatever got opened before the failure is closed here, so the file isn't left
                // locked for the next call.
                if (aStreamWriter != null)
                    aStreamWriter.Close();
                if (aFileStream != null)
                    aFileStream.Close();
            }
        }

        /// <summary>
        /// 寫入DEBUG log
        /// </summary>
        /// <param name="strLog"></param>
        public static void WriteDeBugFile(string strLog)
        {
            //檔案路徑固定，檔名有時間值 
            strLog = SIString.TryStr(strLog).Trim();
            // Debug lines are written only when RetailGlobal.IsDeBug is set; otherwise the call
            // returns at once.
            if (strLog == string.Empty || !RetailGlobal.IsDeBug) return;

            FileStream aFileStream = null;
            StreamWriter aStreamWriter = null;
            try
            {
                string sLogDirectory = Application.StartupPath + @"\AutoPosController\log"; //路徑固定
                if (!Directory.Exists(sLogDirectory))
                {
                    Directory.CreateDirectory(sLogDirectory);//不存在建立
                }
                // This method uses its own cached path, kept apart from the main log.
                if (string.IsNullOrEmpty(RetailGlobal.DeBugFile))
                {
                    RetailGlobal.DeBugFile = Application.StartupPath + @"\AutoPosController\log\" + "debug_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                }
                aFileStream = new FileStream(RetailGlobal.DeBugFile, FileMode.Append, FileAccess.Write);// 開啟檔案
                aStreamWriter = new StreamWriter(aFileStream);//寫入          
                aStreamWriter.WriteLine("{0} : {1} : {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (RetailGlobal.CashierNo == "" ? "   " : RetailGlobal.CashierNo), strLog);
                aStreamWriter.Close();
                aFileStream.Close();
            }
            catch
            {
                if (aStreamWriter != null)
                    aStreamWriter.Close();
                if (aFileStream != null)
                    aFileStream.Close();
            }
        }

        /// <summary>
        /// 寫入 Log 檔  測试
        /// </summary>
        /// <param name="strLog"></param>
        public static void WriteTestLogFile(string strLog)
        {
            //檔案路徑固定，檔名有時間值 
            strLog = SIString.TryStr(strLog).Trim();
            if (strLog == string.Empty) return;
            FileStream aFileStream = null;
            StreamWriter aStreamWriter = null;
            try
            {
                string sLogDirectory = Application.StartupPath + @"\AutoPosController\log"; //路徑固定
                if (!Directory.Exists(sLogDirectory))
                {
                    Directory.CreateDirectory(sLogDirectory);//不存在建立
                }
                // If WriteLogFile already set this shared field, test lines go into its "log_"
                // file; if this method runs first, normal log lines go into "Testlog_".
                if (string.IsNullOrEmpty(RetailGlobal.LogFile))
                {
                    RetailGlobal.LogFile = Application.StartupPath + @"\AutoPosController\log\" + "Testlog_" + DateTime.Today.ToString("yyyyMMdd") + ".txt";
                }
                aFileStream = new FileStream(RetailGlobal.LogFile, FileMode.Append, FileAccess.Write);// 開啟檔案
                aStreamWriter = new StreamWriter(aFileStream);//寫入          
                aStreamWriter.WriteLine("{0} : {1} : {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), (RetailGlobal.CashierNo == "" ? "   " : RetailGlobal.CashierNo), strLog);
                aStreamWriter.Close();
                aFileStream.Close();
            }
            catch
            {
                if (aStreamWriter != null)
                    aStreamWriter.Close();
                if (aFileStream != null)
                    aFileStream.Close();
            }
        }
    }

}
