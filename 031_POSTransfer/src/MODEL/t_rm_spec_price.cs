using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 特价设置 数据表模型
    /// </summary>
    public class t_rm_spec_price
    {
        public decimal flow_no { get; set; }
        public string item_no { get; set; }
        public string special_type { get; set; }
        public decimal old_price { get; set; }
        public decimal spe_price { get; set; }
        public decimal old_price1 { get; set; }
        public decimal new_price1 { get; set; }
        public string cls_brand_list { get; set; }
        public decimal discount { get; set; }
        public decimal sale_qty { get; set; }
        public decimal sold_qty { get; set; }
        /// <summary>
        /// The dates are nullable, so an absent start, end or gift date stays null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? start_date { get; set; }
        public DateTime? end_date { get; set; }
        /// <summary>
        /// begin_time and end_time are strings, not DateTime, so any parsing falls to the reader.
        /// </summary>
        public string begin_time { get; set; }
        public string end_time { get; set; }
        public string gift_item { get; set; }
        /// <summary>
        /// gift_qty and gift_amt are strings, unlike the decimal sale_qty and limited_qty.
        /// </summary>
        public string gift_qty { get; set; }
        public string gift_amt { get; set; }
        public DateTime? gift_startdate { get; set; }
        public DateTime? gift_enddate { get; set; }
        public string other1 { get; set; }
        public string other3 { get; set; }
        public decimal limited_qty { get; set; }
        public string week { get; set; }
        public string sort_no { get; set; }
        public string branch_no { get; set; }
        public string item_clsno { get; set; }
    }
}
