using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 会员卡类别 数据表模型
    /// </summary>
    public class t_rm_vip_type
    {
        public string type_id { get; set; }
        public string sale_way { get; set; }
        /// <summary>
        /// discount and discount2 default to 0. acc_pay is a string flag beside the decimal
        /// amounts.
        /// </summary>
        public decimal discount { get; set; }
        public string type_name { get; set; }
        public decimal discount2 { get; set; }
        public string acc_pay { get; set; }
        public decimal acc_pay_amt { get; set; }
        public decimal acc_pay_dec { get; set; }
    }
}
