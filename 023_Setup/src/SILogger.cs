/*
 * Appends timestamped text lines to log files and reads the general log back, opening and closing
 * a stream on each call. Path.Combine returns a rooted second argument unchanged, so WriteLog and
 * ReadLog both resolve to \LogFile.txt at the root of the current drive. Only WriteErrorFile's
 * file depends on LogPath.
 */
using System;
using System.IO;
using System.Text;

namespace Setup
{
    public class SILogger
    {
        public static string LogPath { get; set; }

        public static void WriteErrorFile(Exception ex)
        {
            // A null LogPath makes Path.Combine throw; ErrorFile.txt is appended to, never
            // truncated.
            string fileName = Path.Combine(LogPath, "ErrorFile.txt");
            StreamWriter sw = null;
            try
            {                
                sw = new StreamWriter(fileName, true, System.Text.Encoding.Default);
                sw.WriteLine("error:" + DateTime.Now.ToString() + ":" + ex.ToString());
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }
        }

        public static void WriteLog(string strinput)
        {
            // Every exception is swallowed, so a logging failure never stops setup; WriteErrorFile
            // and ReadLog let their errors through.
            try
            {
                string fileName = Path.Combine("c:", "\\LogFile.txt");

                StreamWriter sw = null;
                try
                {                   
                    sw = new StreamWriter(fileName, true, System.Text.Encoding.Default);
                    sw.WriteLine(DateTime.Now.ToString("yy-MM-dd hh:mm:ss") + ":" + strinput);
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                        sw = null;
                    }
                }
            }
            catch { }
        }

        public static string ReadLog()
        {
            string fileName = Path.Combine(LogPath, "\\LogFile.txt");
            string strReturn = "";
            StreamReader sr = null;
            try
            {                
                if (File.Exists(fileName))
                {
                    sr = new StreamReader(fileName, System.Text.Encoding.Default);
                    strReturn = sr.ReadToEnd();
                }
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                    sr = null;
                }
            }
            return strReturn;
        }
    }
}
