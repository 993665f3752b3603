/*
 * Wraps the Win32 private-profile API so that settings are read from and written to INI files by
 * section and key.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace AliV2CR
{
    public class SIIniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strFilePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int intSize, string strfilePath);

        /// <summary>
        /// 修改本地系统参数
        /// </summary>
        /// <param name="section">分区段</param>
        /// <param name="key">关键字</param>
        /// <param name="value">关键字值</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static long SetLocalSysParam(string section, string key, string value, string filePath)
        {
            // Writes the value under the given section and key, creating the file, section or key
            // as needed, and hands the API's result straight back.
            return WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// 获取本地系统参数
        /// </summary>
        /// <param name="section">分区段</param>
        /// <param name="key">关键字</param>
        /// <param name="def">默认值</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static string GetLocalSysParam(string section, string key, string def, string filePath)
        {
            // The value is read into a 255-character buffer, so a longer value comes back
            // truncated; a missing key or file yields def.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, def, temp, 255, filePath);
            return temp.ToString();
        }
    }
}
