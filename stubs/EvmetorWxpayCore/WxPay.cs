// Stand-in for EvmetorWxpayCore (WeChat Pay gateway client core): the request/answer types the kiosk fills and reads,
// and a gateway that answers every order unpaid (no WeChat gateway here).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace EvmetorWxpayCore
{
    public class ali_goods_detail
    {
        public string goods_id { get; set; }
        public string goods_name { get; set; }
        public string quantity { get; set; }
        public string price { get; set; }
    }

    public partial class WxPayInfo
    {
        /// <summary>2 = native QR order, 3 = query, 6 = barcode (micropay), 9 = close/reverse.</summary>
        public int interface_type { get; set; }
        public string sell_way { get; set; }
        public string softdog_id { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public string app_name { get; set; }
        public int EnableQueryOrderBtn { get; set; }
        public int WindowMax { get; set; }
        public string wxpay_serverip { get; set; }
        public string appid { get; set; }
        public string mch_id { get; set; }
        public string sub_mch_id { get; set; }
        public string key { get; set; }
        public string body { get; set; }
        /// <summary>Amount in cents.</summary>
        public int total_fee { get; set; }
        public string total_fee_enc { get; set; }
        public string lock_serial_no { get; set; }
        public string evmetor_posid { get; set; }
        public string evmetor_oper_id { get; set; }
        public string evmetor_oper_name { get; set; }
        public string time_start { get; set; }
        public string auth_code { get; set; }
        public List<ali_goods_detail> goods_detail { get; set; }

        public WxPayInfo ShallowCopy()
        {
            return (WxPayInfo)MemberwiseClone();
        }
    }

    public partial class WxReturnToProduct
    {
        public string return_code { get; set; }
        public string return_msg { get; set; }
        public string result_code { get; set; }
        public string err_code { get; set; }
        public string err_code_des { get; set; }
        public string trade_state { get; set; }
        public string out_trade_no { get; set; }
        public string time_end { get; set; }
        public string qr_code_img_full_name { get; set; }
        /// <summary>1 = QR order created (native pay); 0 = none.</summary>
        public int wxpay_tradeflag { get; set; }
    }

    public class EvmetorWxpayMain
    {
        /// <summary>
        /// Sends one request to the gateway. No WeChat gateway is reachable here: every order is answered as not paid
        /// (no QR order is created, barcode pays and queries fail with NOTPAY, closes succeed).
        /// </summary>
        public WxReturnToProduct Main(WxPayInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            WxReturnToProduct rt = new WxReturnToProduct();
            rt.out_trade_no = info.branch_no + info.flow_no;
            rt.return_code = "SUCCESS";
            if (info.interface_type == 9)
            {
                rt.return_msg = "OK";
                rt.result_code = "SUCCESS";
                return rt;
            }
            rt.return_msg = "未支付";
            rt.result_code = "FAIL";
            rt.err_code = "NOTPAY";
            rt.err_code_des = "订单未支付";
            rt.trade_state = "NOTPAY";
            rt.wxpay_tradeflag = 0;
            return rt;
        }
    }

    public class DllChecker
    {
        /// <summary>RSA (PKCS#1 v1.5) encryption of the UTF-8 text with a public key in .NET XML form; base64 out.</summary>
        public static string RsaEncryptStr(string str, string pubKeyXml)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(pubKeyXml);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(str), false));
            }
        }
    }

    public class SIString
    {
        /// <summary>Value to int: null, DBNull, empty or unconvertible give 0; numbers are converted (rounded).</summary>
        public static int TryInt(object obj)
        {
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
            {
                return 0;
            }
            int i;
            if (obj is IConvertible && !(obj is string))
            {
                try
                {
                    return Convert.ToInt32(obj);
                }
                catch
                {
                    return 0;
                }
            }
            return int.TryParse(obj.ToString(), out i) ? i : 0;
        }
    }
}
