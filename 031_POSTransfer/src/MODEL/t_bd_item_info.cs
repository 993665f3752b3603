using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 商品档 数据表模型
    /// </summary>
    public class t_bd_item_info
    {
        /// <summary>
        /// Flags such as en_dis, combine_sta and status are strings, while every price is a
        /// decimal.
        /// </summary>
        public string item_no { get; set; }
        public string item_subno { get; set; }
        public string item_subname { get; set; }
        /// <summary>
        /// The decimal prices default to 0 when a row leaves them unset, so 0 cannot be told apart
        /// from missing.
        /// </summary>
        public decimal sale_price { get; set; }
        public string en_dis { get; set; }
        public decimal change_price { get; set; }
        public string combine_sta { get; set; }
        public decimal vip_price { get; set; }
        public decimal num3 { get; set; }
        public string item_clsno { get; set; }
        public decimal sale_min_price { get; set; }
        public string main_supcust { get; set; }
        public decimal price { get; set; }
        public decimal base_price { get; set; }
        public string item_counter { get; set; }
        public string item_brand { get; set; }
        public string status { get; set; }
        public string item_name { get; set; }
        public string item_rem { get; set; }
        public string unit_no { get; set; }
        public string item_size { get; set; }
        public string card_discount { get; set; }
        public string other1 { get; set; }
        public string other2 { get; set; }
    }
}
