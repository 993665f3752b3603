namespace EVMETOR.Common.Common
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;

    /// <summary>
    /// 公共信息
    /// </summary>
    public class PubInfo
    {
        /// <summary>
        /// 程序标题 (the same as Gfunc.AppTitle)
        /// </summary>
        public static string AppTitle
        {
            get { return Gfunc.AppTitle; }
            set { Gfunc.AppTitle = value; }
        }
    }

    /// <summary>
    /// HTTP请求
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// POST JSON (UTF-8) and return the response body; an HTTP error status still returns the
        /// body the server sent.
        /// </summary>
        public static string PostJson(string url, string json)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            request.Timeout = 30000;
            byte[] data = Encoding.UTF8.GetBytes(json ?? "");
            request.ContentLength = data.Length;
            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }

    /// <summary>
    /// 云会员接口地址 (the path after the host). The paths are not in this code: each is read from
    /// eShopConfig.ini, section [CloudConfig], key = the property name.
    /// </summary>
    public class CloudConfig
    {
        public const string Section = "CloudConfig";

        private static string ReadPath(string name)
        {
            return FileOper.GetLocalSysParam(Section, name, "", Gfunc.ConfigFile);
        }

        /// <summary>待同步会员卡信息记录数</summary>
        public static string VIP_LOCAL_BATCH_CREATE_COUNT { get { return ReadPath("VIP_LOCAL_BATCH_CREATE_COUNT"); } }
        /// <summary>待同步会员卡账户信息记录数</summary>
        public static string ACCOUNT_LOCAL_BATCH_CREATE_COUNT { get { return ReadPath("ACCOUNT_LOCAL_BATCH_CREATE_COUNT"); } }
        /// <summary>增量同步会员卡信息</summary>
        public static string VIP_LOCAL_BATCH_CREATE { get { return ReadPath("VIP_LOCAL_BATCH_CREATE"); } }
        /// <summary>增量同步会员卡账户信息</summary>
        public static string ACCOUNT_LOCAL_BATCH_CREATE { get { return ReadPath("ACCOUNT_LOCAL_BATCH_CREATE"); } }
        /// <summary>会员等级</summary>
        public static string VIP_LEVEL_ALL_QUERY { get { return ReadPath("VIP_LEVEL_ALL_QUERY"); } }
        /// <summary>保存消费订单</summary>
        public static string VIP_SAVE_CONSUME_ORDER { get { return ReadPath("VIP_SAVE_CONSUME_ORDER"); } }
        /// <summary>确认消费订单</summary>
        public static string VIP_CONFIRM_CONSUME_ORDER { get { return ReadPath("VIP_CONFIRM_CONSUME_ORDER"); } }
        /// <summary>积分订单</summary>
        public static string VIP_SCORE_ORDER_CREATE { get { return ReadPath("VIP_SCORE_ORDER_CREATE"); } }
        /// <summary>消费退款</summary>
        public static string VIP_REFUND_CONSUME_ORDER { get { return ReadPath("VIP_REFUND_CONSUME_ORDER"); } }
    }
}
