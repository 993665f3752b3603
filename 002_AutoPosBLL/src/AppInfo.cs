using AutoPosAPI.Model;

namespace AutoPosBLL
{
    /// <summary>
    /// 应用程序信息：当前门店/机号（登录后为接口模块返回的 PosInfo）与接口模块标识、位置
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// Shared process-wide static state; every value stays null until something assigns it.
        /// </summary>
        public static PosInfo PosInfo { get; set; }

        public static string ImplId { get; set; }

        public static string ImplLocation { get; set; }
    }
}
