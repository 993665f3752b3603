using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AliV2CR
{
    /// <summary>Small helpers of the plug-in: JSON POST, message boxes on top, time and text conversions.</summary>
    public class MU
    {
        /// <summary>POSTs a JSON body (UTF-8) and returns the reply text. Errors (network, HTTP status) are thrown.</summary>
        public static string HttpReq(string url, string json, int timeOutSeconds)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            request.Timeout = timeOutSeconds * 1000;
            request.ReadWriteTimeout = timeOutSeconds * 1000;
            request.KeepAlive = false;
            if (!GParam.proxy_usesystemdefault)
            {
                request.Proxy = null;
            }
            byte[] body = Encoding.UTF8.GetBytes(json ?? "");
            request.ContentLength = body.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static string HttpReq(string url, string json)
        {
            return HttpReq(url, json, GParam.httpTimeOut);
        }

        public static void ShowOK_top(string msg)
        {
            using (Form owner = new Form { TopMost = true })
            {
                MessageBox.Show(owner, msg, GParam._payWayName, MessageBoxButtons.OK);
            }
        }

        public static DialogResult ShowYNtop(string msg)
        {
            using (Form owner = new Form { TopMost = true })
            {
                return MessageBox.Show(owner, msg, GParam._payWayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        /// <summary>The given time as Beijing time (UTC+8), the payment centre's clock.</summary>
        public static DateTime GUTCA8(DateTime dt)
        {
            return dt.ToUniversalTime().AddHours(8);
        }

        /// <summary>Exception details for the log: type, message and stack, and the same of the inner exception.</summary>
        public static string GED(Exception ex)
        {
            if (ex == null)
            {
                return "";
            }
            string s = ex.GetType().Name + ":" + ex.Message + "\r\n" + ex.StackTrace;
            if (ex.InnerException != null)
            {
                s += "\r\nInner " + GED(ex.InnerException);
            }
            return s;
        }

        /// <summary>Whether the text holds full-width characters (full-width space or U+FF01..U+FF5E).</summary>
        public static bool HadQj(string str)
        {
            foreach (char c in str ?? "")
            {
                if (c == '\u3000' || (c >= '\uFF01' && c <= '\uFF5E'))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Turns full-width characters into their half-width forms.</summary>
        public static string ToBj(string str)
        {
            char[] c = (str ?? "").ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                {
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
