using System;

namespace JalviNo.eShop.PosModel.Wsm
{
    /// <summary>
    /// 挂单的客户信息
    /// </summary>
    public class POSCustomersDTO
    {
        /// <summary>
        /// 零售单号
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 送货标记
        /// </summary>
        public string check_out_flag { get; set; }
        /// <summary>
        /// 送货时间
        /// </summary>
        public decimal? check_out_date { get; set; }
        /// <summary>
        /// check_out_date and check_out_day are decimals, not DateTime. expirationOfPay is the only
        /// real date in this class.
        /// </summary>
        public decimal? check_out_day { get; set; }
        /// <summary>
        /// Nullable amount. A null means nothing was recorded.
        /// </summary>
        public decimal? credit_amt { get; set; }
        /// <summary>
        /// 未使用
        /// </summary>
        public string pay_flag { get; set; }
        /// <summary>
        /// 导购员id
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 导购员name
        /// </summary>
        public string oper_name { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads 0 rather than 1. t_rm_saleflow.discount, by
        /// contrast, defaults to 1.
        /// </summary>
        public decimal discount { get; set; }
        /// <summary>
        /// Member card bound to the held order. vip_bind_type says how it was bound.
        /// </summary>
        public string vip_card_id { get; set; }
        public string vip_card_no { get; set; }
        public string vip_bind_type { get; set; }
        /// <summary>
        /// 付款截止日期
        /// </summary>
        public DateTime? expirationOfPay { get; set; }
    }
}
