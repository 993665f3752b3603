// Stand-in for the SMS gateways of 050_BLL (吉信通 / 三三得玖 / 快易通 request forms): a local HttpListener on 127.0.0.1 that keeps the messages it accepts.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace SmsGateway
{
    /// <summary>One accepted message.</summary>
    public class SmsRecord
    {
        public string Account;
        public string Mobile;
        public string Content;
        public DateTime Time;
    }

    /// <summary>
    /// Accepts, on any path, the three request forms (all GB2312 url-encoded):
    /// 吉信通 id=&amp;pwd=&amp;to=&amp;content= (answer "000/..." on success, "-01/..." for a bad account);
    /// 三三得玖 username=id:user&amp;password=&amp;to=&amp;content= (answer "OK:n" or "ERROR:...");
    /// 快易通 POSTed sn=&amp;pwd=MD5(sn+password)&amp;mobile=&amp;content= (answer "1" or "-2").
    /// Accounts (user -> password) come from the command line or AddAccount; GET admin/messages lists
    /// what was accepted, one "account\tmobile\tcontent" line each.
    /// </summary>
    public class SmsGatewayServer : IDisposable
    {
        private static readonly Encoding Gb = Encoding.GetEncoding("gb2312");
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _accounts = new Dictionary<string, string>();
        private int _seq;

        public readonly List<SmsRecord> Messages = new List<SmsRecord>();
        public string Url { get; private set; }

        public SmsGatewayServer AddAccount(string user, string password)
        {
            lock (_lock) _accounts[user] = password;
            return this;
        }

        public SmsGatewayServer Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            return this;
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, "ERROR:" + ex.Message); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            if (path == "admin/messages")
            {
                StringBuilder sb = new StringBuilder();
                lock (_lock)
                {
                    foreach (SmsRecord r in Messages) sb.Append(r.Account + "\t" + r.Mobile + "\t" + r.Content + "\n");
                }
                Reply(ctx, 200, sb.ToString());
                return;
            }
            string raw = ctx.Request.Url.Query.TrimStart('?');
            if (ctx.Request.HttpMethod == "POST")
            {
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Gb))
                {
                    string body = reader.ReadToEnd();
                    raw = raw.Length == 0 ? body : raw + "&" + body;
                }
            }
            NameValueCollection q = HttpUtility.ParseQueryString(raw, Gb);
            if (q["sn"] != null)
            {
                string pwd;
                bool ok = TryPassword(q["sn"], out pwd) && Md5(q["sn"] + pwd) == (q["pwd"] ?? "").ToUpper();
                Reply(ctx, 200, ok ? Accept(q["sn"], q["mobile"], q["content"], "1") : "-2");
            }
            else if (q["username"] != null)
            {
                string user = q["username"];
                int colon = user.IndexOf(':');
                if (colon >= 0) user = user.Substring(colon + 1);
                string pwd;
                bool ok = TryPassword(user, out pwd) && pwd == q["password"];
                Reply(ctx, 200, ok ? Accept(user, q["to"], q["content"], "OK:" + (_seq + 1)) : "ERROR:账号或密码错误");
            }
            else
            {
                string pwd;
                bool ok = q["id"] != null && TryPassword(q["id"], out pwd) && pwd == q["pwd"];
                Reply(ctx, 200, ok ? Accept(q["id"], q["to"], q["content"], "000/Send:1/" + (_seq + 1)) : "-01/账号或密码错误");
            }
        }

        private string Accept(string account, string mobile, string content, string answer)
        {
            if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(content))
            {
                return "-03/号码或内容为空";
            }
            lock (_lock)
            {
                _seq++;
                Messages.Add(new SmsRecord { Account = account, Mobile = mobile, Content = content, Time = DateTime.Now });
            }
            return answer;
        }

        private bool TryPassword(string user, out string pwd)
        {
            lock (_lock) return _accounts.TryGetValue(user ?? "", out pwd);
        }

        private static string Md5(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s))) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        private static void Reply(HttpListenerContext ctx, int status, string text)
        {
            byte[] bytes = Gb.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/plain; charset=gb2312";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch { }
        }
    }
}
