using System;
using System.Data.SqlClient;
using DAL;

namespace BLL
{
    /// <summary>
    /// Common helpers of the service: system settings (t_sys_system), member lookups, the cloud
    /// member component and forgiving conversions.
    /// </summary>
    public static class SIGfunc
    {
        private static JalviNo.eShop.CloudVIpService.Main _cloudMain;
        private static readonly object _cloudLock = new object();

        /// <summary>The cloud member component (head office, settings from eShopConfig.ini beside the program).</summary>
        public static JalviNo.eShop.CloudVIpService.Main CloudMain
        {
            get
            {
                lock (_cloudLock)
                {
                    if (_cloudMain == null)
                    {
                        JalviNo.eShop.CloudVIpService.Main m = new JalviNo.eShop.CloudVIpService.Main();
                        m.Init("0", "");
                        _cloudMain = m;
                    }
                    return _cloudMain;
                }
            }
        }

        /// <summary>A system setting by its id; defaultValue when it is missing or unreadable.</summary>
        public static string GetSysParm(string varId, string defaultValue)
        {
            return ReadSys("select top 1 sys_var_value from t_sys_system where sys_var_id=@id", varId, defaultValue);
        }

        /// <summary>A message setting by its id (matched trimmed and without case).</summary>
        public static string GetMessSysParm(string varId, string defaultValue)
        {
            return ReadSys("select top 1 sys_var_value from t_sys_system where Upper(LTRIM(RTRIM(sys_var_id)))=Upper(LTRIM(RTRIM(@id)))", varId, defaultValue);
        }

        /// <summary>The first non-blank setting whose id contains varId.</summary>
        public static string GetSysParmLike(string varId, string defaultValue)
        {
            return ReadSys("select top 1 sys_var_value from t_sys_system where sys_var_id like '%'+@id+'%' and isnull(sys_var_value,'')<>'' order by sys_var_id", varId, defaultValue);
        }

        private static string ReadSys(string sql, string varId, string defaultValue)
        {
            try
            {
                object o = DBHelper.GetScalar(sql, new SqlParameter("@id", varId ?? ""));
                return o == null ? defaultValue : o.ToString();
            }
            catch (Exception ex)
            {
                Model.ErrorLog.WriteErrorLog("读取系统参数" + varId + "报错：" + ex.Message);
                return defaultValue;
            }
        }

        /// <summary>The card of the member with this mobile, or "".</summary>
        public static string GetCardIDByMobile(string mobile)
        {
            if (string.IsNullOrEmpty(mobile)) return string.Empty;
            object o = DBHelper.GetScalar("select top 1 card_id from t_rm_vip_info where mobile=@mobile order by card_id", new SqlParameter("@mobile", mobile));
            return TryStr(o);
        }

        /// <summary>
        /// Splits a "flag/value/content" setting into at most three parts, so the content may
        /// itself hold '/'.
        /// </summary>
        public static string[] ResolveSysValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return new string[0];
            return value.Split(new[] { '/' }, 3);
        }

        public static string TryStr(this object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            return value.ToString();
        }

        public static int TryInt(this object value)
        {
            int n;
            return int.TryParse(TryStr(value).Trim(), out n) ? n : 0;
        }

        public static DateTime? TryDateTime(this object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            return DateTime.TryParse(TryStr(value).Trim(), out d) ? d : (DateTime?)null;
        }
    }
}
