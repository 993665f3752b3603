using System;

namespace ZalreNo
{
    /// <summary>One entry of the day's history file ZalreNoHistoryOrder\ZalreNoHistoryOrder_yyyy-MM-dd.txt.</summary>
    public class history_order
    {
        public DateTime order_time { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string flow_no { get; set; }
        public string total_amount { get; set; }
        public string pay_way { get; set; }
        public int interface_type { get; set; }
    }

    /// <summary>Merchant-name request, sent AES-encrypted inside MchInfoInV2.aes_data.</summary>
    public class MchInfoIn
    {
        public string evmetor_pay_id { get; set; }
        public string request_time { get; set; }
        public string app_name { get; set; }
        public string softdog_id { get; set; }
        public string lock_serial_no { get; set; }
    }

    public class MchInfoInV2
    {
        /// <summary>
        /// This holds the encrypted MchInfoIn. Without mchinfo_aes_key no value can be made,
        /// because GetMchName_AES.Encrypt throws.
        /// </summary>
        public string aes_data { get; set; }
    }

    public class MchInfoOut
    {
        public string merchant_name { get; set; }
        /// <summary>
        /// These carry the same names as the fields PayReturnToProduct hands back to the product.
        /// </summary>
        public string evmetor_pay_channel { get; set; }
    }
}
