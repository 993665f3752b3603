namespace JalviNo.eShop.PosModel.vip
{
    /// <summary>
    /// Stored-value payment record returned to the POS. type_flag is 1 for a purchase and 2 for a
    /// refund on a return.
    /// </summary>
    public class StoredSavDTO : ResponseDto
    {
      
        /// <summary>
        /// 会员卡ID
        /// </summary>
        public string card_id { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_no { get; set; }

        /// <summary>
        /// 支付流水账号
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// 1,消费，2，退换货返款
        /// </summary>
        public int type_flag { get; set; }

        /// <summary>
        /// 本日累计消费次数
        /// </summary>
        public int? pay_num { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal? pay_amt { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long? time_stamp { get; set; }

        /// <summary>
        /// 是否是专款专用账单
        /// </summary>
        public int is_spec { get; set; }

        /// <summary>
        /// 是否是支付账单
        /// </summary>
        public int is_tend { get; set; }

        /// <summary>
        /// Defaults to StoredFlag.None (0) until set.
        /// </summary>
        public StoredFlag flag { get; set; }


    }
}
