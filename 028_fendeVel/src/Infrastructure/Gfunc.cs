using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace fendeVel.Infrastructure
{
    /// <summary>
    /// 公用函数：程序配置（exe 配置文件的 appSettings）、启动参数、错误日志
    /// </summary>
    public static class Gfunc
    {
        /// <summary>
        /// The default is returned only when the key is missing or the config is malformed; an
        /// empty value is returned as it is.
        /// </summary>
        public static string GetConfigValue(string key, string defValue)
        {
            try
            {
                string value = ConfigurationManager.AppSettings[key];
                return value ?? defValue;
            }
            catch (ConfigurationErrorsException)
            {
                return defValue;
            }
        }

        public static void SaveConfigValue(string key, string value)
        {
            // Writes the exe's own config file, so it needs write access there, and failures
            // propagate. CommOper.CurrVersion, which is read only once, does not pick up the
            // change.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, GetConfigValue would keep returning the cached old value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 启动参数中是否含有指定参数（不区分大小写，可带 - 或 / 前缀）
        /// </summary>
        public static bool IsContainSysParam(string param)
        {
            // Skip(1) drops the program path. TrimStart strips any number of leading - or /, so
            // "--x" and "/x" both match "x".
            return Environment.GetCommandLineArgs().Skip(1)
                .Any(a => string.Equals(a.TrimStart('-', '/'), param, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// IOException, including one from a colliding writer, is swallowed and the message is
        /// lost.
        /// </summary>
        public static void WriteErrorLog(string message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "error_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
