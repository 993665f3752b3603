namespace JALVINO.XN6.Domain.Admin.Contract
{
    /// <summary>
    /// System parameters (table t_sys_system, sys_var_id -> sys_var_value).
    /// </summary>
    public interface ISysSettingService
    {
        string GetSystemValByVarId(string varId);

        string GetSystemValByVarId(string varId, string defaultValue);

        /// <summary>
        /// The value of varId, defaultValue when the row is missing or empty; useCache keeps the value read.
        /// </summary>
        string GetSystemValByVarId(string varId, string defaultValue, bool useCache);

        /// <summary>true when the parameter is "1".</summary>
        bool ShowSysVarId(string varId);

        /// <summary>批次管理 (item_batch = "1")</summary>
        bool ItemBatch();

        /// <summary>The product's trade versions (TradeVersions).</summary>
        string TradeVersions();

        /// <summary>按价格数据授权 (use_price_data_authorization = "1")</summary>
        bool UsePriceDataAuthorization();

        /// <summary>显示已用券 (show_used_voucher = "1")</summary>
        bool ShowUsedVoucher();

        /// <summary>Width of the item number column: 0 = hidden, 1 = default, above 1 = the width (item_no_setting).</summary>
        int ItemNoSetting();

        /// <summary>As ItemNoSetting, for the item name column (item_name_setting).</summary>
        int ItemNameSetting();

        /// <summary>As ItemNoSetting, for the item sub number column (item_subno_setting).</summary>
        int ItemSubnoSetting();

        /// <summary>As ItemNoSetting, for the item size column (item_size_setting).</summary>
        int ItemSizeSetting();
    }
}
