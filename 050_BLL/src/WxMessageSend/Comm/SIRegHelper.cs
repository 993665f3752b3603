using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace WxMessageSend.Comm
{
    /// <summary>Registry reads by full path ("HKEY_LOCAL_MACHINE\SOFTWARE\...").</summary>
    public static class SIRegHelper
    {
        private static RegistryKey Open(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            path = path.Trim('\\');
            int i = path.IndexOf('\\');
            string hive = i < 0 ? path : path.Substring(0, i);
            string sub = i < 0 ? "" : path.Substring(i + 1);
            RegistryKey root;
            switch (hive.ToUpper())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": root = Registry.LocalMachine; break;
                case "HKEY_CURRENT_USER": case "HKCU": root = Registry.CurrentUser; break;
                case "HKEY_CLASSES_ROOT": case "HKCR": root = Registry.ClassesRoot; break;
                case "HKEY_USERS": case "HKU": root = Registry.Users; break;
                default: return null;
            }
            return sub.Length == 0 ? root : root.OpenSubKey(sub);
        }

        public static List<string> GetRegistrySubKeyNames(string path)
        {
            List<string> names = new List<string>();
            try
            {
                using (RegistryKey key = Open(path))
                {
                    if (key != null) names.AddRange(key.GetSubKeyNames());
                }
            }
            catch (Exception)
            {
            }
            return names;
        }

        public static string GetRegistryKey(string path, string name, string defaultValue)
        {
            try
            {
                using (RegistryKey key = Open(path))
                {
                    object v = key == null ? null : key.GetValue(name);
                    return v == null ? defaultValue : v.ToString();
                }
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
