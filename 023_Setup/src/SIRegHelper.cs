using System;
using Microsoft.Win32;

namespace Setup
{
    /// <summary>
    /// Registry access by full path ("HKEY_LOCAL_MACHINE\SOFTWARE\..."). Under Mono this is Mono's own registry emulation.
    /// </summary>
    public class SIRegHelper
    {
        /// <summary>Splits a full path into its hive and the rest; "HKEY_LOCAL_MACHINE\A\B\" gives LocalMachine and "A\B".</summary>
        private static RegistryKey OpenKey(string path, bool writable, RegistryView view = RegistryView.Default)
        {
            string p = path.Trim('\\');
            int i = p.IndexOf('\\');
            string hiveName = i < 0 ? p : p.Substring(0, i);
            string sub = i < 0 ? "" : p.Substring(i + 1);
            RegistryHive hive;
            switch (hiveName.ToUpper())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": hive = RegistryHive.LocalMachine; break;
                case "HKEY_CURRENT_USER": case "HKCU": hive = RegistryHive.CurrentUser; break;
                case "HKEY_CLASSES_ROOT": hive = RegistryHive.ClassesRoot; break;
                case "HKEY_USERS": hive = RegistryHive.Users; break;
                default: throw new ArgumentException("注册表路径错误：" + path);
            }
            RegistryKey root = RegistryKey.OpenBaseKey(hive, view);
            return sub == "" ? root : (writable ? root.CreateSubKey(sub) : root.OpenSubKey(sub));
        }

        /// <summary>The value as text, or defaultValue when the key or value is missing.</summary>
        public static string GetRegistryKey(string path, string name, string defaultValue)
        {
            using (RegistryKey key = OpenKey(path, false))
            {
                object val = key == null ? null : key.GetValue(name);
                return val == null ? defaultValue : val.ToString();
            }
        }

        /// <summary>Writes a string value, creating the key; returns 1 when written, 0 when it failed.</summary>
        public static int SetRegistryKey(string path, string name, string value)
        {
            try
            {
                using (RegistryKey key = OpenKey(path, true))
                {
                    key.SetValue(name, value ?? "");
                }
                return 1;
            }
            catch (Exception ex)
            {
                SILogger.WriteLog("写注册表失败：" + path + " " + name + " " + ex.Message);
                return 0;
            }
        }

        /// <summary>With a name, whether that value exists under the key; with null, whether the key exists.</summary>
        public static bool IsRegKeyExists(string path, string name)
        {
            using (RegistryKey key = OpenKey(path, false))
            {
                if (key == null) return false;
                return name == null || key.GetValue(name) != null;
            }
        }

        /// <summary>The names of the key's subkeys; none when the key is missing.</summary>
        public static string[] GetRegistrySubKeyNames(string path)
        {
            using (RegistryKey key = OpenKey(path, false))
            {
                return key == null ? new string[0] : key.GetSubKeyNames();
            }
        }

        /// <summary>Deletes subKey and everything below it from the key at parentPath.</summary>
        public static void DelRegistryTree(string parentPath, string subKey)
        {
            using (RegistryKey key = OpenKey(parentPath, false))
            {
                if (key != null && key.OpenSubKey(subKey) != null)
                {
                    using (RegistryKey writable = OpenKey(parentPath, true))
                    {
                        writable.DeleteSubKeyTree(subKey);
                    }
                }
            }
        }

        /// <summary>Reads a value through the 64-bit view; a multi-string comes back joined by newlines, a missing value as "".</summary>
        public static string Get64BitRegistryKey(string hKey, string subKey, string name)
        {
            using (RegistryKey key = OpenKey(hKey + "\\" + subKey, false, RegistryView.Registry64))
            {
                object val = key == null ? null : key.GetValue(name);
                if (val == null) return "";
                string[] multi = val as string[];
                return multi != null ? string.Join("\n", multi) : val.ToString();
            }
        }
    }
}
