// Stand-in for the scan-to-invoice e-invoice service (type NN): takes {identity, order} where order is the order JSON
// DES-encrypted (key and IV: the first and second 8 characters of the identity's app secret, hex text), checks it and
// answers {status, msg, qrcodeUrl}: the address the buyer scans to fill in the invoice title for that order.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using EInvoiceServer;
using Newtonsoft.Json.Linq;

namespace NNInvoiceServer
{
    public class NNServer : LocalServer
    {
        private readonly string identity;
        private readonly string appSecret;

        /// <summary>Orders accepted, decrypted, in order.</summary>
        public readonly List<JObject> Orders = new List<JObject>();

        public NNServer(int port, string identity, string appSecret) : base(port)
        {
            this.identity = identity;
            this.appSecret = appSecret;
        }

        private static JObject Answer(string status, string msg)
        {
            return new JObject { ["status"] = status, ["msg"] = msg };
        }

        private string Decrypt(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(appSecret.Substring(0, 8));
                des.IV = Encoding.UTF8.GetBytes(appSecret.Substring(8, 8));
                byte[] plain = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }

        protected override JObject Handle(NameValueCollection query, string raw, JObject body, ref int status)
        {
            if ((string)body["identity"] != identity)
            {
                return Answer("9001", "身份认证失败");
            }
            JObject order;
            try
            {
                order = JObject.Parse(Decrypt((string)body["order"] ?? ""));
            }
            catch (Exception)
            {
                return Answer("9002", "订单解密失败");
            }
            string orderNo = (string)order["orderno"];
            JArray detail = order["detail"] as JArray;
            decimal total;
            decimal.TryParse((string)order["ordertotal"], out total);
            if (string.IsNullOrEmpty(orderNo) || string.IsNullOrEmpty((string)order["saletaxnum"]))
            {
                return Answer("9003", "订单号和销方税号不能为空");
            }
            if ((detail == null || detail.Count == 0) && total <= 0)
            {
                return Answer("9004", "订单明细和金额不能都为空");
            }
            lock (Orders)
            {
                Orders.Add(order);
            }
            JObject answer = Answer("0000", "成功");
            answer["qrcodeUrl"] = Url + "scan?taxnum=" + Uri.EscapeDataString((string)order["saletaxnum"]) + "&orderno=" + Uri.EscapeDataString(orderNo);
            return answer;
        }
    }
}
