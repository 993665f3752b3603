using System;
using System.Collections.Generic;

namespace JALVINO.BACKUP.Application
{
    /// <summary>会员储值流水 (t_rm_vip_savelist)</summary>
    public class VipSavCardRequest
    {
        public string card_id { get; set; }
        public string card_no { get; set; }
        public string card_type { get; set; }
        public string branch_no { get; set; }
        public string flow_no { get; set; }
        public string oper_type { get; set; }
        public string oper_id { get; set; }
        public DateTime? oper_date { get; set; }
        /// <summary>
        /// consum_amt and remain_amt are not nullable, so when missing from the JSON they read as
        /// 0. real_amt, pay_num and GWQAmt stay null instead.
        /// </summary>
        public decimal consum_amt { get; set; }
        public decimal? real_amt { get; set; }
        public decimal remain_amt { get; set; }
        public string db_flag { get; set; }
        public decimal? pay_num { get; set; }
        public string oper_des { get; set; }
        public string memo { get; set; }
        public string item_no { get; set; }
        public string other { get; set; }
        public string specsav_flag { get; set; }
        public string inverse_flag { get; set; }
        public decimal? GWQAmt { get; set; }
    }

    /// <summary>会员专项储值 (t_rm_vip_specsav)</summary>
    public class VipSavCardSpecRequest
    {
        /// <summary>
        /// Both VipSavCardSpec and VipSavCardSpecUpdate read this type.
        /// </summary>
        public string card_id { get; set; }
        public decimal acc_num { get; set; }
        public decimal real_num { get; set; }
        public string check_flag { get; set; }
        public string check_items { get; set; }
        public string savelist_flowno { get; set; }
        public DateTime? oper_date { get; set; }
        public string value_type { get; set; }
        public decimal pay_rate { get; set; }
        public string spec_name { get; set; }
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string memo { get; set; }
    }

    /// <summary>寄存取货流水 (t_rm_tend_luggage_info)</summary>
    public class TendLuggageRequest
    {
        public string flow_no { get; set; }
        public string card_no { get; set; }
        public string card_id { get; set; }
        public string flow_id { get; set; }
        public string branch_no { get; set; }
        public string item_no { get; set; }
        public decimal limit_qty { get; set; }
        /// <summary>
        /// This is not nullable, so a record without oper_date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime oper_date { get; set; }
        public string sell_way { get; set; }
        public string oper_id { get; set; }
        public string cust_name { get; set; }
        public string cust_tel { get; set; }
        public string memo { get; set; }
        public string other1 { get; set; }
        public string other2 { get; set; }
        public string com_flag { get; set; }
        public string sale_man { get; set; }
        public string item_barcode { get; set; }
        public decimal sale_price { get; set; }
    }

    /// <summary>会员礼券 (t_rm_gift_certificate); giftcert_no may list several numbers, comma separated</summary>
    public class VipGiftcertRequest
    {
        /// <summary>
        /// VipGiftcert takes a list of these, while VipGiftcertUpdate takes a single one.
        /// </summary>
        public string giftcert_no { get; set; }
        public string gift_type { get; set; }
        public decimal? gift_money { get; set; }
        public string oper_id { get; set; }
        public DateTime? oper_date { get; set; }
        public string status { get; set; }
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string send_branch { get; set; }
        public string flow_no { get; set; }
        public string pay_oper { get; set; }
        public DateTime? pay_date { get; set; }
        public string pay_branch { get; set; }
        public string branchlist { get; set; }
        public string datatype { get; set; }
        public string datalist { get; set; }
        public string card_id { get; set; }
        public string cert_code { get; set; }
        public string memo { get; set; }
        public string plan_no { get; set; }
        public string send_flowno { get; set; }
        public string certbags_id { get; set; }
    }

    /// <summary>券包 (t_vip_certbags_set); certbags values are "cert_code|cert_num"</summary>
    public class VipCertbagsRequest
    {
        public string certbags_id { get; set; }
        public string certbags_name { get; set; }
        public string memo { get; set; }
        public decimal certbags_price { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Like TendLuggageRequest.oper_date, this is not nullable, so a missing value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime oper_date { get; set; }
        public string oper_id { get; set; }
        public Dictionary<string, string> certbags { get; set; }
    }

    /// <summary>券包销售流水 (t_vip_certbags_flow)</summary>
    public class VipCertbagsFlowRequest
    {
        /// <summary>
        /// VipCertbagsFlow takes a list of these, so one call carries several sale rows. A missing
        /// oper_date reads as DateTime.MinValue.
        /// </summary>
        public string card_id { get; set; }
        public string certbags_id { get; set; }
        public decimal sale_num { get; set; }
        public decimal certbags_price { get; set; }
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string oper_id { get; set; }
        public DateTime oper_date { get; set; }
    }

    /// <summary>计次卡主数据 (t_rm_vip_storedinfo)</summary>
    public class VipStoredInfoRequest
    {
        public string server_no { get; set; }
        public string server_id { get; set; }
        public string server_name { get; set; }
        public decimal? consum_amt { get; set; }
        public decimal? consum_count { get; set; }
        public int? valid_days { get; set; }
        public string branch_no { get; set; }
        public string stored_flag { get; set; }
        public string stop_flag { get; set; }
        public string memo { get; set; }
        public string begin_flag { get; set; }
    }

    /// <summary>计次购买/消费 (t_rm_vip_stored, t_rm_vip_stored_saleflow)</summary>
    public class VipStoredRequest
    {
        /// <summary>
        /// One shape serves three actions: VipStored, VipStoredUpdate and VipStoredSaleflow all
        /// read this type.
        /// </summary>
        public string sheet_no { get; set; }
        public string branch_no { get; set; }
        public string server_type_code { get; set; }
        public string server_no { get; set; }
        /// <summary>
        /// tot_num, ret_num and ret_amt read as 0 when missing, while tot_money, real_money and
        /// fav_money stay null.
        /// </summary>
        public decimal tot_num { get; set; }
        public decimal? tot_money { get; set; }
        public decimal? real_money { get; set; }
        public decimal? fav_money { get; set; }
        public decimal ret_num { get; set; }
        public decimal ret_amt { get; set; }
        public string sale_man { get; set; }
        public string approve_flag { get; set; }
        public string oper_id { get; set; }
        public DateTime? oper_date { get; set; }
        public string confirm_man { get; set; }
        public DateTime? approve_date { get; set; }
        public string memo { get; set; }
        public string memo1 { get; set; }
        public string cust_no { get; set; }
        public string cust_name { get; set; }
        public DateTime? valid_date { get; set; }
        public string tel_no { get; set; }
        public string card_id { get; set; }
        public string pay_way { get; set; }
        public decimal? send_num { get; set; }
        public decimal? cost_amt { get; set; }
        public decimal? single_cost_amt { get; set; }
        public string other { get; set; }
        public string send_flowno { get; set; }
        public string ref_flow_id { get; set; }
    }

    /// <summary>会员档案 (t_rm_vip_info)</summary>
    public class VipInfoRequest
    {
        public string card_id { get; set; }
        /// <summary>
        /// This is not nullable, so a missing change_amt reads as 0, not null.
        /// </summary>
        public decimal change_amt { get; set; }
        public DateTime? modify_date { get; set; }
    }
}
