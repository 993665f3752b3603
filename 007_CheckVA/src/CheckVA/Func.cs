/*
 * Appends one line to a per-day log file in a CheckVaLog folder under the current working
 * directory, creating the folder on first use. Each call opens and closes the file, so a line is
 * on disk before the method returns.
 */
using System;
using System.IO;

namespace CheckVA
{
    public class Func
    {

        public static void WriteLog(string strLog)
        {
            string text = Environment.CurrentDirectory + "\\CheckVaLog";
            // The file name is the current local date as eight digits (year, month, day), so a new
            // file starts each day.
            string text2 = text + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            if (!Directory.Exists(text))
            {
                Directory.CreateDirectory(text);
            }

            FileStream fileStream;
            if (File.Exists(text2))
            {
                fileStream = new FileStream(text2, FileMode.Append, FileAccess.Write);
            }
            else
            {
                fileStream = new FileStream(text2, FileMode.Create, FileAccess.Write);
            }

            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.WriteLine(strLog);
            // Closing the writer flushes the buffered line to the file.
            streamWriter.Close();
            fileStream.Close();
        }
    }
}
