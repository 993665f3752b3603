using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// SAV pay-way settings: one merchant number plus a key pair and a service url.
    /// </summary>
    [Serializable]
    public class SAVPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.SAV;
            }
        }

        /// <summary>
        /// 支付类型(SHOPPING  消费权；RECHARGE  充值权)
        /// </summary>
        public string payType { get; set; }

        /// <summary>
        /// 支付授权码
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

        /// <summary>
        /// 银之杰url
        /// </summary>
        public string url { get; set; }
    }
}
