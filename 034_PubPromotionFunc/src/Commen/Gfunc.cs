/*
 * Provides two shared helpers: appending a line to a daily error log under the application's
 * startup folder, and reading one value from an ini file through the Win32 GetPrivateProfileString
 * call. RetailGlobal reads its ini-backed settings through GetLocalSysParam. The log file names
 * and line stamps use RetailGlobal.DefDateTime rather than the live clock.
 */
using PubPromotionFunc.Promotion;
using System.IO;
using EVMETOR.MODEL;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using PubPromotionFunc.V2;

namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// 全局函数类
    /// </summary>
    public static class Gfunc
    {

        /// <summary>
        ///  写错误日志
        /// </summary>
        /// <param name="mess">日志内容</param>
        public static void WriteErrorLog(string mess)
        {
            // Any failure, from creating the folder to writing the line, is swallowed, so logging
            // never throws into the caller.
            try
            {
                string LogPath = Path.Combine(Application.StartupPath, "log");
                // The date in the name comes from RetailGlobal.DefDateTime, so every line goes to
                // the file for that stored date until someone reassigns it.
                string fileName = string.Format("Error{0}.txt", RetailGlobal.DefDateTime.ToString("yyyyMMdd"));
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
                string fullName = Path.Combine(LogPath, fileName);
                // FileMode.Append creates the file when it is missing and otherwise starts writing
                // at its end.
                FileStream file = new FileStream(fullName, FileMode.Append, FileAccess.Write);
                StreamWriter w = new StreamWriter(file);
                w.WriteLine("{0} {1}", RetailGlobal.DefDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), mess);
                w.Close();
                file.Close();
            }
            catch { }
        }

        /// <summary>
        /// 取得本地参数值
        /// </summary>
        /// <param name="section">参数分组</param>
        /// <param name="key">参数名</param>
        /// <param name="def">默认值</param>
        /// <returns>本地参数值</returns>
        public static string GetLocalSysParam(string section, string key, string def, string filePath)
        {
            // The buffer holds 2550 characters, and the API truncates longer values to fit. A
            // missing section or key yields def.
            StringBuilder content = new StringBuilder(2550);
            GetPrivateProfileString(section, key, def, content, 2550, filePath);
            return content.ToString();
        }

        /// <summary>
        /// 使用Win32Api操作Ini文件
        /// </summary>
        /// <param name="strSection"></param>
        /// <param name="strKey"></param>
        /// <param name="strDef"></param>
        /// <param name="retVal"></param>
        /// <param name="intSize"></param>
        /// <param name="strfilePath"></param>
        /// <returns></returns>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int intSize, string strfilePath);

    }

}
