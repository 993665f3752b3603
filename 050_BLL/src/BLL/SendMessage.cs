/*
 * Turns one message and one mobile number into a single HTTP call to the configured SMS gateway,
 * and reduces the gateway's answer to success or failure with the reason in errorMsg.
 * SendMessageByJxt takes the account from Agent or LoadAgent, builds the request for the supplier
 * named in messageSend, and hands it to Request.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Model;

namespace BLL
{
    /// <summary>
    /// Sends one SMS through the gateway set in the database (mess_supplier, link_net_ref,
    /// link_net_user, link_net_pass, link_net_id, link_net_messname), in the request forms and
    /// with the success answers the products use: 吉信通 (and any other) GET
    /// link_net_ref + "id=&amp;pwd=&amp;to=&amp;content=&amp;time=", answer code 0; 三三得玖
    /// link_net_ref + "username=id:user&amp;password=...", answer "OK:"; 快易通 POST
    /// "sn=&amp;pwd=MD5(sn+pwd)&amp;mobile=&amp;content=..." to link_net_ref, answer code 1. The text is
    /// sent in GB2312 with the signature (link_net_messname in 【】) appended.
    /// </summary>
    public class SendMessage
    {
        /// <summary>The gateway account; when null it is read from the database at each send.</summary>
        public MessageAgent Agent { get; set; }

        /// <summary>
        /// Returns false with errorMsg set for empty input, a settings read error, a missing
        /// gateway address, a request error, or a reply not taken as success. On success errorMsg
        /// stays empty.
        /// </summary>
        public bool SendMessageByJxt(string content, string mobile, out string errorMsg)
        {
            errorMsg = string.Empty;
            if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(content))
            {
                errorMsg = "手机号或短信内容为空";
                return false;
            }
            MessageAgent agent;
            try
            {
                // With Agent unset, the settings row is read from the database on every call, so
                // changed settings apply to the next message.
                agent = Agent ?? LoadAgent();
            }
            catch (Exception ex)
            {
                errorMsg = "读取短信平台设置失败：" + ex.Message;
                return false;
            }
            if (agent == null || string.IsNullOrEmpty(agent.linkRef))
            {
                errorMsg = "未设置短信平台";
                return false;
            }
            Encoding gb = Encoding.GetEncoding("gb2312");
            // The signature is appended here, after the callers have built their content, so every
            // message ends with it whatever the supplier.
            string text = content + agent.userEnd;
            try
            {
                string reply;
                switch (agent.messageSend)
                {
                    case "快易通":
                        // The password field carries the MD5 of account id and password
                        // concatenated, not the password itself. mobile goes into the body without
                        // URL encoding, while the text is URL-encoded in GB2312.
                        string body = "sn=" + agent.userId + "&pwd=" + EncryptAndDecrypt.GetMd5(agent.userId + agent.userPwd) + "&mobile=" + mobile
                            + "&content=" + HttpUtility.UrlEncode(text, gb) + "&ext=&rrid=&stime=";
                        reply = Request(agent.linkRef, gb.GetBytes(body), gb);
                        break;
                    case "三三得玖":
                        // For this case and the default one the parameters are appended directly
                        // to link_net_ref, so that address must already end in "?" or "&".
                        reply = Request(agent.linkRef + "username=" + agent.linkID + ":" + agent.userId + "&password=" + agent.userPwd + "&from=001&to=" + mobile
                            + "&content=" + HttpUtility.UrlEncode(text, gb) + "&presendTime=", null, gb);
                        break;
                    default:
                        reply = Request(agent.linkRef + "id=" + HttpUtility.UrlEncode(agent.userId, gb) + "&pwd=" + HttpUtility.UrlEncode(agent.userPwd, gb)
                            + "&to=" + HttpUtility.UrlEncode(mobile, gb) + "&content=" + HttpUtility.UrlEncode(text, gb) + "&time=", null, gb);
                        break;
                }
                // Only the trimmed text before the first '/' is checked. A reply "0/12345" gives
                // "0", which is success for the default case; "1" succeeds only for the POST case,
                // and a leading "OK:" only for the username case.
                string first = (reply ?? "").Split('/')[0].Trim();
                int code;
                bool ok;
                if (agent.messageSend == "三三得玖")
                {
                    ok = first.StartsWith("OK:");
                }
                else if (agent.messageSend == "快易通")
                {
                    ok = int.TryParse(first, out code) && code == 1;
                }
                else
                {
                    ok = int.TryParse(first, out code) && code == 0;
                }
                if (!ok)
                {
                    errorMsg = "短信平台返回：" + reply;
                }
                return ok;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>The appointment notices go through the same gateway.</summary>
        public bool SendMessageByIxletor(string content, string mobile, out string errorMsg)
        {
            return SendMessageByJxt(content, mobile, out errorMsg);
        }

        private static MessageAgent LoadAgent()
        {
            DataTable dt = new DataOfSqlServer().GetMessageInfo();
            // A missing or empty settings table yields null, which SendMessageByJxt reports as an
            // unset gateway.
            if (dt == null || dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            // An empty link_net_messname gives no signature; a name such as "Shop" becomes
            // "【Shop】".
            string name = r["link_net_messname"].TryStr();
            return new MessageAgent
            {
                messageSend = r["mess_supplier"].TryStr(),
                userId = r["link_net_user"].TryStr(),
                userPwd = r["link_net_pass"].TryStr(),
                userEnd = string.IsNullOrEmpty(name) ? name : "【" + name + "】",
                linkRef = r["link_net_ref"].TryStr(),
                linkID = r["link_net_id"].TryStr()
            };
        }

        private static string Request(string url, byte[] postBody, Encoding encoding)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            // Timeout is in milliseconds, so a request may wait up to 10 seconds. An HTTP error
            // status makes GetResponse throw a WebException, which SendMessageByJxt turns into
            // errorMsg.
            req.Timeout = 10000;
            if (postBody != null)
            {
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postBody.Length;
                using (Stream s = req.GetRequestStream())
                {
                    s.Write(postBody, 0, postBody.Length);
                }
            }
            using (WebResponse resp = req.GetResponse())
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
