using System.ComponentModel;

namespace Setup
{
    /// <summary>
    /// 安装配置
    /// </summary>
    public class SetupConfig
    {

        /// <summary>
        /// 产品品牌
        /// </summary>
        public static string Brand { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public static string AppName { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public static string AppCode { get; set; }

        /// <summary>
        /// 产品版本
        /// </summary>
        public static string Version { get; set; }


        /// <summary>
        /// 产品唯一标识Guid
        /// </summary>
        public static string ProductGuid { get; set; }

        /// <summary>
        /// 数据库前缀
        /// </summary>
        public static string DBPrefix { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string DBName { get; set; }

        /// <summary>
        /// 数据库安装路径
        /// </summary>
        public static string DBPath { get; set; }



        /// <summary>
        /// Static fields are the single shared store for the whole process: Program fills them and
        /// every wizard form reads them.
        /// </summary>
        static string _dbUser = "dbuser";

        /// <summary>
        /// 数据库用户帐号
        /// </summary>
        public static string DBUser
        {
            get { return _dbUser; }
            set { _dbUser = value; }
        }

        /// <summary>
        /// This initial account value is in effect until something assigns DBUsrPwd.
        /// </summary>
        static string _dbUsrPwd = "YOUR_DB_PASSWORD";

        /// <summary>
        /// 数据库帐号口令
        /// </summary>
        public static string DBUsrPwd
        {
            get { return _dbUsrPwd; }
            set { _dbUsrPwd = value; }
        }


        /// <summary>
        /// Filled from the "ConnectionKey" app setting on the install path; the uninstall path
        /// leaves it unset.
        /// </summary>
        public static string ConnectionStrKey { get; set; }

        /// <summary>
        /// 是否多个数据库实例
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public static bool IsMultiDB { get; set; }

        /// <summary>
        /// 安装位置
        /// </summary>
        public static string InstallPosition { get; set; }


        /// <summary>
        /// 有多版本安装
        /// </summary>
        public static bool HasMutilVersionInstall { get; set; }

        /// <summary>
        /// 有标准版安装
        /// </summary>
        public static bool HasStandVersionInstall { get; set; }


        /// <summary>
        /// 没有限制安装
        /// </summary>
        public static bool NotLimitSetup { get; set; }

        /// <summary>
        /// 开发版时使用
        /// </summary>
        public static string CustomerName { get; set; }

        /// <summary>
        /// 执行安装成品
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsInstallProduct { get; set; }

        /// <summary>
        /// 执行安装数据库
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsInstallDB { get; set; }


        /// <summary>
        /// 执行安装加密锁
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsInstallLock { get; set; }

        /// <summary>
        /// 锁自定义参数（如果选了自定义，则SetLocksrv应提示）
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public static bool IsLockSettingBySelf { get; set; }

        /// <summary>
        /// DefaultValue only describes a default to designers and serializers. These static
        /// properties still start at the language defaults, false, 0 or null, until code sets them.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsDBToD { get; set; }

        /// <summary>
        /// 启用客户端消息通知服务
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public static bool IsUseMsg { get; set; }

        /// <summary>
        /// 作为服务运行的消息后台
        /// </summary>
        public static string AutoMessApp { get; set; }


        /// <summary>
        /// 桌面连接标识
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsDesktopLink { get; set; }

        /// <summary>
        /// 桌面连接标识
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        public static bool IsWSDesktopLink { get; set; }


        /// <summary>
        /// 安装路径
        /// </summary>
        public static string Location { get; set; }

        /// <summary>
        /// 快捷方式图标文件位置
        /// </summary>
        public static string IconLocation { get; set; }


        /// <summary>
        /// 快捷方式图标文件位置
        /// </summary>
        public static string EvmetorWSIconLocation { get; set; }


        /// <summary>
        /// 网站端口
        /// </summary>
        [DefaultValue(typeof(int), "8088")]
        public static int SitePort { get; set; }

        /// <summary>
        /// 加密锁名称
        /// </summary>
        public static string LockSrvName { get; set; }

        /// <summary>
        /// 加密锁服务应用程序
        /// </summary>
        public static string LockSrvAppName { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public static string ProductName { get; set; }

        /// <summary>
        /// 应用池版本
        /// </summary>
        public static string AppPoolFrameworkVersion { get; set; }

        /// <summary>
        /// web.config 版本
        /// </summary>
        public static string TargetFrameworkVersion { get; set; }

        /// <summary>
        /// 框架说明
        /// </summary>
        public static string TargetFrameworkInfo { get; set; }


        /// <summary>
        /// 不支持的操作系统
        /// </summary>
        public static string NotSupportOS { get; set; }

        /// <summary>
        /// 高级版本号(例379893)
        /// </summary>
        public static string ReleaseKey { get; set; }



        /// <summary>
        /// Registry path whose subkeys are compared with AppCode to find installed editions. In the
        /// migration it is also joined directly with "&lt;part1&gt;\&lt;part2&gt;", so its value
        /// must end in a separator.
        /// </summary>
        public static string RegKey { get; set; }


        public static bool up2ServerVSuccess { get; set; }


        /// <summary>
        /// 安装云数据库
        /// </summary>
        public static bool IsInstallYunDB { get; set; }

        /// <summary>
        /// 餐饮行业
        /// </summary>
        public static string IndustryCode { get; set; }

        /// <summary>
        /// 餐饮行业
        /// </summary>
        public static string IndustryName { get; set; }

        /// <summary>
        /// 是否餐饮
        /// </summary>
        public static bool SupportFoodFruit { get; set; }

        /// <summary>
        /// Derived rather than stored: true only when the database step is chosen and the product
        /// step is not. For example, IsInstallDB true with IsInstallProduct false gives true.
        /// </summary>
        public static bool OnlyInstallDB { get { return IsInstallDB && !IsInstallProduct; } }

        /// <summary>
        /// 使用新的数据库账户
        /// </summary>
        public static bool NewDbAccount { get; set; }

        /// <summary>
        /// 使用默认数据库账户
        /// </summary>
        public static bool UseDefaultNorronia { get; set; }
    }
}
