using System.Collections.Concurrent;
using System.Linq;
using Dapper;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Admin.Implement
{
    /// <summary>
    /// System parameters read from t_sys_system.
    /// </summary>
    public class SysSettingService : ISysSettingService
    {
        /// <summary>
        /// Static, so shared by every instance and thread until ClearCache.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> cache = new ConcurrentDictionary<string, string>();

        /// <summary>Forgets the cached parameter values (after parameters were changed).</summary>
        public static void ClearCache()
        {
            cache.Clear();
        }

        public string GetSystemValByVarId(string varId)
        {
            return GetSystemValByVarId(varId, string.Empty, false);
        }

        public string GetSystemValByVarId(string varId, string defaultValue)
        {
            return GetSystemValByVarId(varId, defaultValue, false);
        }

        public string GetSystemValByVarId(string varId, string defaultValue, bool useCache)
        {
            string value;
            if (useCache && cache.TryGetValue(varId, out value))
            {
                // An empty cached value gives each caller its own default, even when an earlier
                // call used a different one.
                return string.IsNullOrEmpty(value) ? defaultValue : value;
            }
            // A cache miss, or useCache false, reads the database; an uncached read never
            // refreshes the cache.
            using (var conn = XN6Db.Open())
            {
                value = conn.Query<string>("select sys_var_value from t_sys_system where sys_var_id=@sys_var_id",
                    new { sys_var_id = varId }).FirstOrDefault();
            }
            if (useCache)
            {
                // A missing row is kept as "", so it is not queried again.
                cache[varId] = value ?? string.Empty;
            }
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        public bool ShowSysVarId(string varId)
        {
            // A missing parameter counts as off; only exactly "1" is on.
            return GetSystemValByVarId(varId, "0", true) == "1";
        }

        public bool ItemBatch()
        {
            return ShowSysVarId("item_batch");
        }

        public string TradeVersions()
        {
            return GetSystemValByVarId("TradeVersions", string.Empty, true);
        }

        public bool UsePriceDataAuthorization()
        {
            return ShowSysVarId("use_price_data_authorization");
        }

        public bool ShowUsedVoucher()
        {
            return ShowSysVarId("show_used_voucher");
        }

        private int Width(string varId)
        {
            int w;
            // A missing or non-numeric value gives 1, the default width; "0" gives 0, hidden.
            return int.TryParse(GetSystemValByVarId(varId, "1", true), out w) ? w : 1;
        }

        public int ItemNoSetting() => Width("item_no_setting");

        public int ItemNameSetting() => Width("item_name_setting");

        public int ItemSubnoSetting() => Width("item_subno_setting");

        public int ItemSizeSetting() => Width("item_size_setting");
    }

    /// <summary>
    /// Names of switches read through SysSettingCollections.
    /// </summary>
    public enum SettingName
    {
        /// <summary>自动打印 (t_sys_system auto2_print_flag)</summary>
        auto2_print_flag
    }

    /// <summary>
    /// Switches of t_sys_system by name.
    /// </summary>
    public static class SysSettingCollections
    {
        /// <summary>
        /// true when the parameter (defaultValue when missing) is "1".
        /// </summary>
        public static bool GetSwitch(SettingName name, string defaultValue, bool useCache)
        {
            // The member name is the sys_var_id, so each member must be spelled as the id.
            return new SysSettingService().GetSystemValByVarId(name.ToString(), defaultValue, useCache) == "1";
        }
    }
}
