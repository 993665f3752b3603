using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 会员卡 数据表模型
    /// </summary>
    public class t_rm_vip_info
    {
        public string card_id { get; set; }
        public string card_type { get; set; }
        /// <summary>
        /// A char, so an unset status reads as '\0'.
        /// </summary>
        public char card_status { get; set; }
        /// <summary>
        /// These dates are not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime vip_start_date { get; set; }
        public DateTime vip_end_date { get; set; }
        public string vip_name { get; set; }
        public int use_num { get; set; }
        public string social_id { get; set; }
        /// <summary>
        /// residual_amt is a string while consum_amt is a decimal.
        /// </summary>
        public string residual_amt { get; set; }
        public decimal consum_amt { get; set; }
        public decimal acc_num { get; set; }
        public decimal dec_num { get; set; }
        public string card_flowno { get; set; }
        public string vip_addr { get; set; }
        public string vip_email { get; set; }
        public string vip_tel { get; set; }
        public string mobile { get; set; }
    }
}
