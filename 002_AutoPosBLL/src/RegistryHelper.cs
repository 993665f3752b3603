using Microsoft.Win32;

namespace AutoPosBLL
{
    /// <summary>
    /// 注册表读写（当前用户下的应用程序信息）
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// 应用程序信息所在的注册表项
        /// </summary>
        public static string BaseRegPath = @"SOFTWARE\AutoPosController";

        /// <summary>
        /// 打开注册表项：只读时项不存在返回 null，否则不存在则创建（可写）
        /// </summary>
        public static RegistryKey OpenRegistry(string path, bool readOnly)
        {
            // A read-only open returns null for a missing key, so callers must check it before
            // GetValue.
            if (readOnly)
            {
                return Registry.CurrentUser.OpenSubKey(path, false);
            }
            return Registry.CurrentUser.CreateSubKey(path);
        }

        /// <summary>
        /// 读取字符串值，没有该值返回空串
        /// </summary>
        public static string GetValue(RegistryKey key, string name)
        {
            // Non-string values come back through ToString, e.g. a DWORD 1 reads as "1".
            object value = key.GetValue(name);
            return value == null ? string.Empty : value.ToString();
        }

        public static void SetValue(RegistryKey key, string name, string value)
        {
            // Null is written as an empty string, since the registry cannot store null data.
            key.SetValue(name, value ?? string.Empty);
        }

        public static void CloseRegistry(RegistryKey key)
        {
            // Accepts null so it can follow a read-only open that found no key.
            if (key != null)
            {
                key.Close();
            }
        }
    }
}
