using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 会员卡类别折扣 数据表模型
    /// </summary>
    public class t_rm_vip_type_dis
    {
        /// <summary>
        /// Shares type_id with t_rm_vip_type and gives discount and discount2 per item_clsno.
        /// </summary>
        public string type_id { get; set; }
        public string item_clsno { get; set; }
        public decimal discount { get; set; }
        public decimal discount2 { get; set; }
    }
}
