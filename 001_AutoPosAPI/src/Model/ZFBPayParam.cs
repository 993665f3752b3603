/*
 * ZFB pay-way settings with PayCode fixed to ZFB: an app-auth flag, merchant and app ids, a public
 * and private key, a server address and a store id. All fields are plain auto-properties, so
 * IsAppauth reads false until it is set.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class ZFBPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.ZFB;
            }
        }

        public bool IsAppauth { set; get; }

        public string MchId { set; get; }

        public string AppId { set; get; }

        public string PublicKey { set; get; }

        public string PrivateKey { set; get; }
        /// <summary>
        /// 科之支付服务器地址(填写集市返回的授权地址)
        /// </summary>
        public string ServerIp { get; set; }
        /// <summary>
        /// 二级商户PID
        /// </summary>
        public string Alipay_store_id { set; get; }
    }
}
