namespace AutoPosBLL
{
    /// <summary>
    /// 生成二维码信息返回类
    /// </summary>
    public class CreateResult
    {
        /// <summary>
        /// 成功标志
        /// </summary>
        public string success
        {
            get { return _success; }
            // Non-empty values are lowercased, so "True" is stored as "true". Null or empty
            // becomes an empty string, so success is never null and should be compared against
            // lowercase text.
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
        /// 付款二维码
        /// </summary>
        public string orderQrcode
        {
            // Only success is normalised; orderQrcode and the other strings keep whatever is
            // assigned, including null.
            get { return _orderQrcode; }
            set { _orderQrcode = value; }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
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
        /// 付款二维码
        /// </summary>
        private string _orderQrcode = string.Empty;

        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderNo = string.Empty;

        /// <summary>
        /// 签名信息
        /// </summary>
        private string _sign = string.Empty;
    }
}
