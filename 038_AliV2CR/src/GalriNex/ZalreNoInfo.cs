using System.Collections.Generic;
using System.Runtime.InteropServices;
using AliV2CR;

namespace GalriNex
{
    /// <summary>
    /// The pay request handed to PayMain.Main (by 002_AutoPosBLL and by the plug-in's own forms). It is also the JSON
    /// body posted to the payment centre, after ZalreNoUtil.MakeModel moved the secret fields into request_data.
    /// </summary>
    public class ZalreNoInfo
    {
        /// <summary>0 pay (UI), 1 refund (UI), 2 precreate, 3 query, 5 cancel, 6 barcode pay, 8 merchant name, 9 close,
        /// 10 QR order, 11 refund, 12 WeChat official-account pay, 13 refund query, 14 WeChat device config.</summary>
        public int interface_type { get; set; }
        public int is_web { get; set; }
        public string app_name { get; set; }
        public string server_ip { get; set; }
        public string evmetor_pay_id { get; set; }
        public string softdog_id { get; set; }
        public string lock_serial_no { get; set; }
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public string evmetor_posid { get; set; }
        public string evmetor_oper_id { get; set; }
        public string evmetor_oper_name { get; set; }
        public string flow_no { get; set; }
        public string order_title { get; set; }
        public string total_amount { get; set; }
        public string total_amount_enc { get; set; }
        public string refund_amount { get; set; }
        public string auth_code { get; set; }
        public string out_trade_no { get; set; }
        public string out_request_no { get; set; }
        public string trade_no { get; set; }
        public string pay_way { get; set; }
        public string OrgTradeTime { get; set; }
        public string cust_out_trade_no { get; set; }
        public List<goods_detail> goods_detail { get; set; }
        public int RandomNoLen { get; set; }
        public int EnableQueryOrderBtn { get; set; }
        public string BarcodeAutoEnter { get; set; }
        public string IsManualAmt { get; set; }
        public string IsTdRWKJ { get; set; }
        public string SwfitpassMchNo { get; set; }
        public string SwfitpassKey { get; set; }
        public string path { get; set; }
        public string appid { get; set; }
        public string subscribeAppid { get; set; }
        public string payc_ver { get; set; }
        public string version { get; set; }
        public string request_data { get; set; }
        public string req_rsa_index { get; set; }
        public string req_rsa_data { get; set; }
        public string req_aes_data { get; set; }

        public ZalreNoInfo ShallowCopy()
        {
            return (ZalreNoInfo)MemberwiseClone();
        }
    }

    public class goods_detail
    {
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public string quantity { get; set; }
        public string price { get; set; }
    }

    /// <summary>The result PayMain.Main returns to the product.</summary>
    public class PayReturnToProduct
    {
        /// <summary>0 failed or cancelled, 1 succeeded (2: merchant query answered without a name).</summary>
        public int tradeflag { get; set; }
        public string code { get; set; }
        public string msg { get; set; }
        public string out_trade_no { get; set; }
        public string out_request_no { get; set; }
        public string trade_no { get; set; }
        public string third_trade_no { get; set; }
        public decimal total_amount { get; set; }
        public string mobile_pay_way { get; set; }
        public string trade_status { get; set; }
        public string refund_status { get; set; }
        public string OrgTradeTime { get; set; }
        public string attach { get; set; }
        public string qr_code { get; set; }
        public string qr_code_img_full_name { get; set; }
        public string wft_pay_info { get; set; }
        public string merchant_name { get; set; }
        public string evmetor_pay_channel { get; set; }
        public PayClientOperType PayClientOperType { get; set; }
    }

    /// <summary>The COM-visible contract PayMain serves.</summary>
    [Guid("3B0C1F64-2A51-4E0B-9C8E-5E2D7A4C1B90"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPayMain
    {
        PayReturnToProduct Main(ZalreNoInfo payinfo);
    }
}
