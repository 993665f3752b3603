/*
 * Settings for the CRD pay code: pay type, merchant number, key pair and URL, all as strings. The
 * fields match SAVPayParam's by name, but the two classes share no base beyond PayParam. Code that
 * handles both must branch on type or on PayCode.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class UnionPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.CRD;
            }
        }

        /// <summary>
        /// 支付类型
        /// </summary>
        public string payType { get; set; }

        /// <summary>
        /// 商户号
        /// </summary>
        public string merchant_no { get; set; }

        /// <summary>
        /// 私钥
        /// </summary>
        public string private_key { get; set; }

        /// <summary>
        /// 公钥
        /// </summary>
        public string public_key { get; set; }

        public string url { get; set; }
    }
}
