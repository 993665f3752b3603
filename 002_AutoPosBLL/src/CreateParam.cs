namespace AutoPosBLL
{
    /// <summary>
    /// 创建二维码参数
    /// </summary>
    public class CreateParam
    {
        /// <summary>
        /// 会员手机号
        /// </summary>
        public string userName
        {
            // Every field starts as an empty string, so a property read before it is set gives
            // empty text, not null; assigning null does store null.
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// 订单描述
        /// </summary>
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// 签名信息
        /// </summary>
        public string sign
        {
            // sign is held exactly as given; nothing in this class computes or checks it.
            get { return _sign; }
            set { _sign = value; }
        }

        /// <summary>
        /// 会员手机号
        /// </summary>
        private string _username = string.Empty;

        /// <summary>
        /// 金额
        /// </summary>
        private string _amount = string.Empty;

        /// <summary>
        /// 订单描述
        /// </summary>
        private string _desc = string.Empty;

        /// <summary>
        /// 签名信息
        /// </summary>
        private string _sign = string.Empty;
    }
}
