using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace JALVINO.XN6.Entity
{
    /// <summary>商品档案 (t_bd_item_info): the item fields the back-office tools insert and update.</summary>
    [Serializable]
    [Table("t_bd_item_info")]
    public class t_bd_item_info
    {
        public string item_no { get; set; }
        public string item_subno { get; set; }
        public string item_name { get; set; }
        public string item_subname { get; set; }
        /// <summary>助记码</summary>
        public string item_rem { get; set; }
        public string item_clsno { get; set; }
        public string item_brand { get; set; }
        public string main_supcust { get; set; }
        public string unit_no { get; set; }
        public string item_size { get; set; }
        public string product_area { get; set; }
        public decimal? purchase_spec { get; set; }
        public decimal? price { get; set; }
        public decimal? sale_price { get; set; }
        public decimal? base_price { get; set; }
        public decimal? vip_price { get; set; }
        public decimal? sale_min_price { get; set; }
        /// <summary>计量方式 ("1" = 称重)</summary>
        public string measure_flag { get; set; }
        /// <summary>组合状态 ("4" 组合, "6" 自动拆分 ...)</summary>
        public string combine_sta { get; set; }
        public string en_dis { get; set; }
        public string change_price { get; set; }
        public string vip_acc_flag { get; set; }
        public string item_sup_flag { get; set; }
        public string branch_sale { get; set; }
        public string status { get; set; }
        public string item_season { get; set; }
        public string item_mater { get; set; }
        public string color_group { get; set; }
        public string size_group { get; set; }
        public DateTime? build_date { get; set; }
        public DateTime? modify_date { get; set; }
        public string oper_id { get; set; }
    }
}

namespace JALVINO.XN6.Application.Rtm
{
    /// <summary>
    /// Who calls the POS API: the terminal's branch, operator and machine (the posId/operId/localMac headers).
    /// </summary>
    public class LoginContext
    {
        public string BranchNo { get; set; }
        public string OperId { get; set; }
        public string SysGuid { get; set; }
    }
}
