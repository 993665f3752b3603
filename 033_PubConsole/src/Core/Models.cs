using System;
using System.Collections.Generic;
using System.Data;

namespace PubConsole
{
    /// <summary>
    /// 销售流水（促销计算的销售行）
    /// </summary>
    [Serializable]
    public class t_rm_saleflow : ICloneable
    {
        public decimal flow_id { get; set; }
        public decimal com_no { get; set; }
        /// <summary>
        /// Strings start as string.Empty, not null, so a fresh row can be compared and concatenated
        /// without null checks.
        /// </summary>
        public string branch_no { get; set; } = string.Empty;
        public string item_no { get; set; } = string.Empty;
        public string item_name { get; set; } = string.Empty;
        public string item_subname { get; set; } = string.Empty;
        public string last_item_name { get; set; } = string.Empty;
        public string item_clsno { get; set; } = string.Empty;
        public string item_brand { get; set; } = string.Empty;
        public string item_barcode { get; set; } = string.Empty;
        public string color_code { get; set; } = string.Empty;
        public string size_code { get; set; } = string.Empty;
        /// <summary>销售方式 A:销售 B:退货 C:赠送</summary>
        public string sell_way { get; set; } = "A";
        public decimal source_price { get; set; }
        public decimal source_money { get; set; }
        public decimal sale_price { get; set; }
        public decimal sale_qnty { get; set; }
        public decimal sale_money { get; set; }
        public int sale_flag { get; set; }
        public decimal pref_amt { get; set; }
        public decimal vip_price { get; set; }
        /// <summary>会员价（-1 表示非会员）</summary>
        public decimal source_vip_price { get; set; }
        /// <summary>直销价，decimal.MaxValue 表示没有</summary>
        public decimal ps_price { get; set; } = decimal.MaxValue;
        public decimal dec_rate { get; set; }
        public string plan_no { get; set; } = string.Empty;
        public string promote_plan { get; set; } = string.Empty;
        public string vmplan_no { get; set; } = string.Empty;
        public string giftcert_no { get; set; } = string.Empty;
        public string spec_flag { get; set; } = string.Empty;
        /// <summary>是否参与促销 N:不参与</summary>
        public string promote_flag { get; set; } = string.Empty;
        public string en_dis { get; set; } = string.Empty;
        public string allow_flag { get; set; } = string.Empty;
        public string temp_dram_flag { get; set; } = string.Empty;
        public string pro_id { get; set; } = string.Empty;
        public string card_id { get; set; } = string.Empty;
        public string memo { get; set; } = string.Empty;
        public string Gift_Msg { get; set; } = string.Empty;
        public bool is_sale_gift { get; set; }
        public bool not_acct { get; set; }
        public bool IsPrefer { get; set; }
        public bool Is_Select { get; set; }
        public bool IsFreshItem { get; set; }
        /// <summary>返回给前台的更新标志 0:不处理 1:更新 2:新增</summary>
        public string update_flag { get; set; } = string.Empty;

        /// <summary>
        /// The copy is shallow, but every member is a value type or an immutable string, so
        /// changing the clone leaves the source unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 促销方案（方案主档 + 一行明细）
    /// </summary>
    [Serializable]
    public class t_rm_plan_master : ICloneable
    {
        public string plan_no { get; set; } = string.Empty;
        public int row_id { get; set; }
        public string rule_no { get; set; } = string.Empty;
        public string range_flag { get; set; } = string.Empty;
        public string branch_no { get; set; } = string.Empty;
        public DateTime? confirm_date { get; set; }
        /// <summary>商品/类别/品牌编码</summary>
        public string Buy_Item { get; set; } = string.Empty;
        /// <summary>买满数量或金额</summary>
        public decimal Buy_Qty_Money { get; set; }
        /// <summary>加价金额</summary>
        public decimal Add_Qty_Money { get; set; }
        public decimal Result_Price { get; set; }
        public decimal Result_Item_Qty { get; set; }
        public DateTime? Buy_Start_Time { get; set; }
        public DateTime? Buy_End_Time { get; set; }
        /// <summary>
        /// Multiple_Flag, card_limit, cross_flag, sect_dis and over_nodis default to "0", while the
        /// other string flags default to empty.
        /// </summary>
        public string Multiple_Flag { get; set; } = "0";
        public string Group_NO { get; set; } = string.Empty;
        public string card_limit { get; set; } = "0";
        public string cross_flag { get; set; } = "0";
        public string notacc_flag { get; set; } = string.Empty;
        public string sect_dis { get; set; } = "0";
        public string over_nodis { get; set; } = "0";
        public string VipNew_Flag { get; set; } = string.Empty;
        public decimal VipnewInqty { get; set; }
        public string no_paywaylist { get; set; } = string.Empty;
        public bool orgi_compute { get; set; }
        public bool orgi_cond { get; set; }
        /// <summary>
        /// pub_flag and PromoteFlag start true, and the other bools start false.
        /// </summary>
        public bool pub_flag { get; set; } = true;
        public decimal et_give_qty { get; set; }
        public decimal dec_rate { get; set; }
        public decimal LowPriceItemDec { get; set; }
        /// <summary>每日限次</summary>
        public decimal limit { get; set; }
        /// <summary>每会员限次，-1 表示未读取</summary>
        public decimal vip_limit { get; set; }
        public bool ItemHasLimit { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until set, unlike the lists below.
        /// </summary>
        public DataTable DtMixRange { get; set; }
        public List<string> OnlItems { get; set; } = new List<string>();
        public List<string> ExtItems { get; set; } = new List<string>();
        public List<t_rm_plan_gift> GiftList { get; set; } = new List<t_rm_plan_gift>();
        public List<t_rm_plan_save> SaveList { get; set; } = new List<t_rm_plan_save>();
        public decimal SaleAmt { get; set; }
        public decimal SaleQty { get; set; }
        public decimal SourceAmt { get; set; }
        public decimal AllSaleAmt { get; set; }
        public bool PromoteFlag { get; set; } = true;
        public bool select_flag { get; set; }

        /// <summary>
        /// Shallow copy: DtMixRange, OnlItems, ExtItems, GiftList and SaveList stay shared with the
        /// source, so adding to a clone's list also changes the source's list.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 促销赠送礼券
    /// </summary>
    [Serializable]
    public class t_rm_plan_gift
    {
        public string plan_no { get; set; } = string.Empty;
        public string RuleNo { get; set; } = string.Empty;
        public string RulePara { get; set; } = string.Empty;
        /// <summary>礼券类型</summary>
        public string Type { get; set; } = string.Empty;
        public string TypeName { get; set; } = string.Empty;
        public decimal Value { get; set; }
        public decimal Qty { get; set; }
        public decimal Base_Qty { get; set; }
        /// <summary>有效期模式 0$天数 或 1$开始#结束</summary>
        public string VaildDayMode { get; set; } = string.Empty;
        /// <summary>
        /// Start_Day is a plain int defaulting to 0, while begin_date and end_date are nullable.
        /// </summary>
        public int Start_Day { get; set; }
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string no_paywaylist { get; set; } = string.Empty;
        public string select_flag { get; set; } = string.Empty;
    }

    /// <summary>
    /// 促销赠送储值
    /// </summary>
    [Serializable]
    public class t_rm_plan_save
    {
        public string plan_no { get; set; } = string.Empty;
        public string Type { get; set; } = string.Empty;
        public decimal Value { get; set; }
        public decimal Qty { get; set; }
        public decimal send_amt { get; set; }
        public decimal totalMoney { get; set; }
        public string VaildDayMode { get; set; } = string.Empty;
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string no_paywaylist { get; set; } = string.Empty;
    }

    /// <summary>
    /// 促销赠品
    /// </summary>
    [Serializable]
    public class PromoteGift
    {
        public string Item_No { get; set; } = string.Empty;
        public string Item_Name { get; set; } = string.Empty;
        public string Item_barcode { get; set; } = string.Empty;
        public string Color_code { get; set; } = string.Empty;
        public string Size_code { get; set; } = string.Empty;
        public decimal Sale_Price { get; set; }
        public decimal Gift_Qty { get; set; }
        public decimal Base_Gift_Qty { get; set; }
    }

    /// <summary>
    /// 会员返券记录
    /// </summary>
    [Serializable]
    public class t_rm_vip_fq
    {
        public string CardId { get; set; } = string.Empty;
        public string PlanNo { get; set; } = string.Empty;
        public string GiftNo { get; set; } = string.Empty;
        public decimal BuyQty { get; set; }
        public string icb_type { get; set; } = string.Empty;
        public string icb_no { get; set; } = string.Empty;
        public string icb_type_name { get; set; } = string.Empty;
    }

    /// <summary>
    /// 任选折（DM）促销
    /// </summary>
    [Serializable]
    public class t_rm_promotion_dm
    {
        public string Plan_No { get; set; } = string.Empty;
        public string range_flag { get; set; } = string.Empty;
        /// <summary>条件表：qty 数量，rate 折扣</summary>
        public DataTable DtCond { get; set; }
        /// <summary>
        /// Each range row reuses t_rm_plan_master.
        /// </summary>
        public List<t_rm_plan_master> ListRange { get; set; } = new List<t_rm_plan_master>();
    }

    /// <summary>
    /// 条件组合（PG）促销
    /// </summary>
    [Serializable]
    public class t_rm_promotion_gp
    {
        public string Plan_No { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool NeedCheck { get; set; }
        public List<t_rm_plan_master> LstPromoteItem { get; set; } = new List<t_rm_plan_master>();
        public List<string> LstSameItemGp { get; set; } = new List<string>();
    }

    /// <summary>
    /// 条件组合（PG）候选销售集
    /// </summary>
    public class PromPG_saleflow
    {
        /// <summary>
        /// Not marked Serializable, unlike t_rm_promotion_gp.
        /// </summary>
        public decimal SaleAmt { get; set; }
        public List<t_rm_saleflow> LstPromoteSaleFlow { get; set; } = new List<t_rm_saleflow>();
    }

    /// <summary>
    /// A separate type from POSTransfer.MODEL.t_bd_item_info despite the same name, holding only
    /// item_no, item_clsno and item_brand.
    /// </summary>
    public class t_bd_item_info
    {
        public string item_no { get; set; } = string.Empty;
        public string item_clsno { get; set; } = string.Empty;
        public string item_brand { get; set; } = string.Empty;
    }

    [Serializable]
    public class t_rm_vip_info
    {
        public string card_id { get; set; } = string.Empty;
        public string card_type { get; set; } = string.Empty;
        /// <summary>折扣方式 1:权益折扣</summary>
        public string sale_way { get; set; } = string.Empty;
        /// <summary>
        /// Nullable here, unlike the DateTime fields of POSTransfer.MODEL.t_rm_vip_info.
        /// </summary>
        public DateTime? birthday { get; set; }
        public DateTime? vip_start_date { get; set; }
    }

    /// <summary>
    /// 方案的会员日设置（t_pub_plan_master 会员日列）
    /// </summary>
    public class t_pub_plan_vipday
    {
        /// <summary>
        /// The bools start false and the strings empty until a plan row fills them.
        /// </summary>
        public string plan_no { get; set; } = string.Empty;
        public bool is_vip_day { get; set; }
        public string vip_day_list { get; set; } = string.Empty;
        public bool is_spec_day { get; set; }
        public string spec_day_type { get; set; } = string.Empty;
        public string spec_valid_type { get; set; } = string.Empty;
    }
}
