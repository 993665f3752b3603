// Stand-in for the BaiWang BOP e-invoice service: password login that issues tokens, and baiwang.invoice.upload,
// both checked against the app key/secret and user it is given (signature MD5(secret + sorted params + body + secret)).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace EInvoiceServer
{
    public class BaiWangServer : LocalServer
    {
        private readonly string appKey, appSecret, userName, userPwd, userSalt;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly HashSet<string> serials = new HashSet<string>();

        public BaiWangServer(int port, string appKey, string appSecret, string userName, string userPwd, string userSalt)
            : base(port)
        {
            this.appKey = appKey;
            this.appSecret = appSecret;
            this.userName = userName;
            this.userPwd = userPwd;
            this.userSalt = userSalt;
        }

        private static string Md5Upper(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        private bool SignOk(NameValueCollection query, string raw)
        {
            StringBuilder sb = new StringBuilder(appSecret);
            foreach (string key in query.AllKeys.Where(k => k != "sign").OrderBy(k => k, StringComparer.Ordinal))
            {
                sb.Append(key).Append(query[key]);
            }
            sb.Append(raw).Append(appSecret);
            return Md5Upper(sb.ToString()) == query["sign"];
        }

        private static JObject Error(string code, string message)
        {
            return new JObject { ["success"] = false, ["errorResponse"] = new JObject { ["code"] = code, ["message"] = message } };
        }

        protected override JObject Handle(NameValueCollection query, string raw, JObject body, ref int status)
        {
            if (query["method"] == "baiwang.oauth.token")
            {
                if (query["client_id"] != appKey || (string)body["client_secret"] != appSecret || !SignOk(query, raw)
                    || (string)body["username"] != userName || (string)body["password"] != Md5Upper(userPwd + userSalt))
                {
                    status = 401;
                    return new JObject { ["error"] = "invalid_grant", ["error_description"] = "bad credentials" };
                }
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) tokens.Add(token);
                return new JObject { ["access_token"] = token, ["expires_in"] = 7200, ["token_type"] = "bearer" };
            }
            if (query["method"] != "baiwang.invoice.upload")
            {
                return Error("100001", "unknown method");
            }
            if (query["appKey"] != appKey || !SignOk(query, raw))
            {
                return Error("100002", "sign check failed");
            }
            lock (tokens)
            {
                if (!tokens.Contains(query["token"] ?? "")) return Error("100003", "invalid token");
            }
            string serialNo = (string)body["serialNo"];
            JArray lines = body["invoiceDetailsList"] as JArray;
            if (string.IsNullOrEmpty(serialNo) || lines == null || lines.Count == 0)
            {
                return Error("200001", "serialNo and invoiceDetailsList are required");
            }
            double total = lines.Sum(l => double.Parse((string)l["goodsTotalPrice"], CultureInfo.InvariantCulture));
            if (Math.Abs(total - double.Parse((string)body["invoiceTotalPriceTax"], CultureInfo.InvariantCulture)) > 0.005)
            {
                return Error("200002", "invoiceTotalPriceTax does not match the lines");
            }
            lock (serials)
            {
                if (!serials.Add(serialNo)) return Error("200003", "serialNo already used: " + serialNo);
            }
            return new JObject
            {
                ["success"] = true,
                ["requestId"] = Guid.NewGuid().ToString("N"),
                ["response"] = new JObject { ["data"] = Url + "pdf/" + serialNo + ".pdf" }
            };
        }
    }
}
