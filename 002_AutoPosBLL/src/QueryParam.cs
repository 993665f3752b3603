namespace AutoPosBLL
{
    /// <summary>
    /// 查询订单参数
    /// </summary>
    public class QueryParam
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string userName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// 签名信息
        /// </summary>
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderNo = string.Empty;

        /// <summary>
        /// 会员手机号
        /// </summary>
        private string _username = string.Empty;

        /// <summary>
        /// 签名信息
        /// </summary>
        private string _sign = string.Empty;
    }
}
