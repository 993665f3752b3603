namespace EVMETOR.Common
{
    using System;
    using System.IO;

    /// <summary>
    /// 系统配置: eShopConfig.ini, section [DBSet], beside the program.
    /// </summary>
    public class Gfunc
    {
        public const string ConfigSection = "DBSet";

        private static string _appTitle = "eShop系统监控中心";

        /// <summary>
        /// 程序标题
        /// </summary>
        public static string AppTitle
        {
            get { return _appTitle; }
            set { _appTitle = value; }
        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string ConfigFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eShopConfig.ini"); }
        }

        /// <summary>
        /// 读配置项
        /// </summary>
        public static string GetConfigValue(string keyName, string defaultValue)
        {
            // A read error is logged and the default returned, so callers never see an exception.
            try
            {
                return FileOper.GetLocalSysParam(ConfigSection, keyName, defaultValue, ConfigFile);
            }
            catch (Exception err)
            {
                FileOper.WriteLog(err.Message);
                return defaultValue;
            }
        }

        /// <summary>
        /// 保存配置项
        /// </summary>
        public static bool SaveConfigValue(string keyName, string value)
        {
            try
            {
                // On a write error the setting is unchanged and the reason goes to the file log.
                FileOper.SetLocalSysParam(ConfigSection, keyName, value, ConfigFile);
                return true;
            }
            catch (Exception err)
            {
                FileOper.WriteLog(err.Message);
                return false;
            }
        }

        /// <summary>
        /// 是否代理商版本 (setting DelegateVersion = 1)
        /// </summary>
        public static bool IsDelegateVersion()
        {
            // Only the exact value 1, after trimming, turns this on. A missing key or file reads
            // as "0".
            return GetConfigValue("DelegateVersion", "0") == "1";
        }
    }
}
