// Stand-in for EvmetorAlipay2Core (Alipay v2 gateway client core): the request/answer types the kiosk fills and reads,
// a gateway that answers every order unpaid (no Alipay gateway here), and the RSA helpers of its DllChecker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace EvmetorAlipay2Core
{
    public class goods_detail
    {
        public string goods_id { get; set; }
        public string alipay_goods_id { get; set; }
        public string goods_name { get; set; }
        public string quantity { get; set; }
        public string price { get; set; }
        public string goods_category { get; set; }
        public string body { get; set; }
    }

    public partial class AlipayV2PayInfo
    {
        /// <summary>2 = precreate (QR), 3 = query, 6 = barcode pay, 9 = close/cancel.</summary>
        public int interface_type { get; set; }
        public string sell_way { get; set; }
        public string softdog_id { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public string app_name { get; set; }
        public int EnableQueryOrderBtn { get; set; }
        public int WindowMax { get; set; }
        public string server_ip { get; set; }
        public string app_id { get; set; }
        public string terminal_id { get; set; }
        public string store_id { get; set; }
        public string subject { get; set; }
        public string total_amount { get; set; }
        public string refund_amount { get; set; }
        public string discountable_amount { get; set; }
        public string undiscountable_amount { get; set; }
        public string trade_no { get; set; }
        public string out_trade_no { get; set; }
        public int is_isv_auth { get; set; }
        public string privite_key_str { get; set; }
        public string alipay_publick_key_str { get; set; }
        public string lock_serial_no { get; set; }
        public string evmetor_posid { get; set; }
        public string evmetor_oper_id { get; set; }
        public string evmetor_oper_name { get; set; }
        public string auth_code { get; set; }
        public List<goods_detail> goods_detail { get; set; }

        public AlipayV2PayInfo ShallowCopy()
        {
            return (AlipayV2PayInfo)MemberwiseClone();
        }
    }

    public partial class Ali2ReturnToProduct
    {
        public string code { get; set; }
        public string msg { get; set; }
        public string sub_code { get; set; }
        public string sub_msg { get; set; }
        public string trade_no { get; set; }
        public string out_trade_no { get; set; }
        public string trade_status { get; set; }
        public string send_pay_date { get; set; }
        public string qr_code_img_full_name { get; set; }
        /// <summary>1 = paid (barcode) or QR created (precreate); 0 = neither.</summary>
        public int tradeflag { get; set; }
    }

    public class EvmetorAlipay2Main
    {
        /// <summary>
        /// Sends one request to the gateway. No Alipay gateway is reachable here: every order is answered as not paid
        /// (business failure ACQ.TRADE_NOT_PAID; closes succeed).
        /// </summary>
        public Ali2ReturnToProduct Main(AlipayV2PayInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            Ali2ReturnToProduct rt = new Ali2ReturnToProduct();
            rt.out_trade_no = string.IsNullOrEmpty(info.out_trade_no) ? info.branch_no + info.flow_no : info.out_trade_no;
            rt.trade_no = info.trade_no;
            if (info.interface_type == 9)
            {
                rt.code = "10000";
                rt.msg = "Success";
                rt.trade_status = "TRADE_CLOSED";
                return rt;
            }
            rt.code = "40004";
            rt.msg = "Business Failed";
            rt.sub_code = "ACQ.TRADE_NOT_PAID";
            rt.sub_msg = "未支付";
            rt.tradeflag = 0;
            return rt;
        }
    }

    public class DllChecker
    {
        /// <summary>
        /// The private key (RSA, .NET XML form) that RSADecrypt uses, in a file of this name beside this assembly.
        /// The real core carries its own; without the file nothing can be decrypted.
        /// </summary>
        public static string KeyFileName = "EvmetorAlipay2Core.key.xml";

        /// <summary>RSA (PKCS#1 v1.5) encryption of the UTF-8 text with a public key in .NET XML form; base64 out.</summary>
        public static string RsaEncryptStr(string str, string pubKeyXml)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(pubKeyXml);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(str), false));
            }
        }

        /// <summary>Decrypts RsaEncryptStr's output with the installed private key.</summary>
        public static string RSADecrypt(string base64)
        {
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(File.ReadAllText(Path.Combine(dir, KeyFileName)));
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(base64), false));
            }
        }
    }
}
