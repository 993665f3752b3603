namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// Rental settings. Every value is a string, so callers must parse flags and day counts
    /// themselves.
    /// </summary>
    public class RentSettingDTO
    {
        /// <summary>
        /// 金额自动生成
        /// </summary>
        public string is_price_auto { get; set; }
        /// <summary>
        /// 租赁品归还是否只要扫第一件
        /// </summary>
        public string lend_ret_once { get; set; }
        /// <summary>
        /// 租金计算时长
        /// </summary>
        public string lend_limit_day { get; set; }
        /// <summary>
        /// 是否允许先消费后付款
        /// </summary>
        public string late_payment { get; set; }

        /// <summary>
        /// 会员租赁商品读取方式
        /// </summary>
        public string vip_lend_read_mode { get; set; }

        /// <summary>
        /// 会员租赁品读取方式 3个月   月卡读取零售价
        /// </summary>
        public string vip_lend_read_price { get; set; }
    }
}
