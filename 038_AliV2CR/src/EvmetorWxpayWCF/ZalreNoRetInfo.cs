namespace EvmetorWxpayWCF
{
    /// <summary>The payment centre's JSON reply.</summary>
    public class ZalreNoRetInfo
    {
        /// <summary>
        /// Property names match the reply's JSON keys. Every field is a string, so amounts and
        /// codes arrive as sent and must be parsed by the caller.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        public string out_trade_no { get; set; }
        public string out_request_no { get; set; }
        public string trade_no { get; set; }
        public string third_trade_no { get; set; }
        public string trade_status { get; set; }
        public string trade_time { get; set; }
        public string total_amount { get; set; }
        public string pay_way { get; set; }
        public string attach { get; set; }
        public string qr_code { get; set; }
        public string wft_pay_info { get; set; }
        public string refund_status { get; set; }
        public string evmetor_pay_channel { get; set; }
        public string evmetor_create_order_fail { get; set; }
        public string org_xml { get; set; }
        public string rsp_aes_data { get; set; }
    }
}
