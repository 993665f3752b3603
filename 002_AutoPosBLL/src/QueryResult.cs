namespace AutoPosBLL
{
    /// <summary>
    /// 查询订单结果返回类
    /// </summary>
    public class QueryResult
    {
        /// <summary>
        /// 成功标志（已支付为 true）
        /// </summary>
        public string success
        {
            get { return _success; }
            set { if (!string.IsNullOrEmpty(value)) { _success = value.ToLower(); } else { _success = string.Empty; } }
        }

        /// <summary>
        /// 消息
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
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
        /// 成功标志
        /// </summary>
        private string _success = string.Empty;

        /// <summary>
        /// 消息
        /// </summary>
        private string _msg = string.Empty;

        /// <summary>
        /// 签名信息
        /// </summary>
        private string _sign = string.Empty;
    }
}
