// Stand-in for the HangTian (Aisino) e-invoice service: method issueinv with base64 JSON content signed SHA1withRSA;
// checks the signature with the public key it is given, answers "[9401] 开票处理中" to the first post of an order
// and issues the invoice (code, number, date, PDF address) when the same order is polled again.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace EInvoiceServer
{
    public class HangTianServer : LocalServer
    {
        private readonly string appId;
        private readonly RSAParameters publicKey;
        private readonly Dictionary<string, JObject> orders = new Dictionary<string, JObject>();
        private int nextNumber = 1;

        public HangTianServer(int port, string appId, RSAParameters publicKey) : base(port)
        {
            this.appId = appId;
            this.publicKey = publicKey;
        }

        private static JObject Answer(string code, string message)
        {
            return new JObject { ["returnCode"] = code, ["returnMessage"] = message };
        }

        protected override JObject Handle(NameValueCollection query, string raw, JObject body, ref int status)
        {
            if ((string)body["appId"] != appId || (string)body["method"] != "issueinv")
            {
                return Answer("9002", "appId或method错误");
            }
            string content = (string)body["content"];
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(publicKey);
                if (!rsa.VerifyData(Encoding.UTF8.GetBytes(content), "SHA1", Convert.FromBase64String((string)body["sign"])))
                {
                    return Answer("9001", "签名验证失败");
                }
            }
            JObject order = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(content)));
            string ddlsh = (string)order["DDLSH"];
            if (string.IsNullOrEmpty(ddlsh) || !(order["XMMXs"] is JArray lines) || lines.Count == 0)
            {
                return Answer("9003", "订单号和明细不能为空");
            }
            lock (orders)
            {
                if (!orders.TryGetValue(ddlsh, out JObject issued))
                {
                    orders[ddlsh] = null;
                    return Answer("9401", "[9401] 开票处理中");
                }
                if (issued == null)
                {
                    issued = Answer("0000", "开票成功");
                    issued["FP_DM"] = "050001900111";
                    issued["FP_HM"] = (nextNumber++).ToString("00000000");
                    issued["KPRQ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    issued["PDF_URL"] = Url + "pdf/" + ddlsh + ".pdf";
                    orders[ddlsh] = issued;
                }
                return issued;
            }
        }
    }
}
