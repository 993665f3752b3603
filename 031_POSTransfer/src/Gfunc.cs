using System;
using System.Collections.Generic;

namespace POSTransfer
{
    /// <summary>
    /// 公共函数: opens the download BLL on the server and the local databases named in RetailGlobal.
    /// </summary>
    public static class Gfunc
    {
        /// <summary>
        /// 初始化运行环境: creates RetailGlobal.Bll, opens it and loads the system parameters.
        /// </summary>
        /// <returns>1 when the server database is connected, 0 otherwise</returns>
        public static long InitEnvironment()
        {
            try
            {
                RetailGlobal.Bll = new DownLoadBLL();
                if (!InitDbConnect())
                {
                    return 0;
                }
                RetailGlobal.SysParm = RetailGlobal.Bll.GetSysParameters();
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 连接数据库: the local item.db/sale.db and the SQL Server database of the registry settings.
        /// </summary>
        public static bool InitDbConnect()
        {
            return RetailGlobal.Bll.dbOpen(RetailGlobal.IpAddress, RetailGlobal.ServerPort, RetailGlobal.DataBase, "hbv7", "YOUR_PASSWORD", "melrolia");
        }

        /// <summary>
        /// 取参数值 (the keys are stored upper-cased)
        /// </summary>
        public static string GetDicValue(Dictionary<string, string> dic, string key, string defValue)
        {
            string value;
            if (dic != null && key != null && dic.TryGetValue(key.ToUpper().Trim(), out value))
            {
                return value;
            }
            return defValue;
        }
    }
}
