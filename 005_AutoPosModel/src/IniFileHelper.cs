/*
 * Reads and writes single key values in Windows INI files through the kernel32 private-profile
 * functions. Writing passes the arguments straight to the API and returns its result; reading
 * first checks that the file exists and returns the caller's default if it does not, otherwise
 * lets the API fill a buffer.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AutoPosModel
{
    public static class IniFileHelper
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strFilePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int iSize, string strfilePath);

        /// <summary>
        /// 写入ini文件
        /// </summary>
        /// <param name="section">字段名</param>
        /// <param name="key">键名</param>
        /// <param name="value">键值</param>
        /// <param name="filePath">物理路径 如：d:\\demo.ini</param>
        /// <returns></returns>
        public static long SetLocalSysParam(string section, string key, string value, string filePath)
        {
            return IniFileHelper.WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// 读取ini文件
        /// </summary>
        /// <param name="section">字段名</param>
        /// <param name="key">键名</param>
        /// <param name="def">默认值</param>
        /// <param name="filePath">物理路径</param>
        /// <returns></returns>
        public static string GetLocalSysParam(string section, string key, string def, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return def;
            }
            // The API writes at most 32767 characters including the terminator, so a longer value
            // comes back cut short.
            StringBuilder retval = new StringBuilder(32767);
            // When the section or key is missing the API copies def into the buffer, so def is
            // returned in that case too.
            IniFileHelper.GetPrivateProfileString(section, key, def, retval, 32767, filePath);
            return retval.ToString();
        }
    }
}
