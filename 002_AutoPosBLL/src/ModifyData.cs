namespace AutoPosBLL
{
    /// <summary>
    /// Plain result holder for execution status, message text and type, and order number. MsgType's
    /// explicit backing field behaves like the auto-properties.
    /// </summary>
    public class ModifyData
    {
        /// <summary>
        /// 执行状态
        /// </summary>
        public ExcStatus ExcStatus { get; set; }

        /// <summary>
        /// 消息文本
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        private MsgType msgType;

        /// <summary>
        /// 消息类型
        /// </summary>
        public MsgType MsgType
        {
            get { return msgType; }
            set { msgType = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
    }
}
