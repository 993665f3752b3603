using System.Collections.Generic;

namespace POSTransfer
{
    /// <summary>
    /// 全局变量: the POS settings FrmTransfer reads from the registry, and the download BLL they open.
    /// </summary>
    public static class RetailGlobal
    {
        public static DownLoadBLL Bll;

        public static string IpAddress = string.Empty;
        public static string ServerPort = string.Empty;
        public static string DataBase = string.Empty;
        public static string BranchNo = string.Empty;

        public static bool IsBranch;
        public static bool IsPosBranch;
        public static bool IsRemoteAccess;
        public static bool IsNetWork;

        /// <summary>
        /// 后台系统参数 (keys upper-cased, see DownLoadDAL.GetSysParameters)
        /// </summary>
        public static Dictionary<string, string> SysParm = new Dictionary<string, string>();
    }
}
