using System;

namespace EVMETOR.ISHOP4.MODEL
{
    /// <summary>会员档案 (t_rm_vip_info): the member fields the POS reads.</summary>
    [Serializable]
    public class t_rm_vip_info
    {
        public string card_id { get; set; }
        public string card_no { get; set; }
        public string vip_name { get; set; }
        public string social_id { get; set; }
        public string vip_tel { get; set; }
        /// <summary>储值余额</summary>
        public string residual_amt { get; set; }
        /// <summary>卡状态 ("0" = 正常)</summary>
        public string card_status { get; set; }
        public string card_type { get; set; }
        /// <summary>累计储值</summary>
        public decimal? save_amt { get; set; }
        public DateTime? oper_date { get; set; }
        /// <summary>当前积分</summary>
        public decimal now_acc_num { get; set; }
        /// <summary>累计积分</summary>
        public decimal acc_num { get; set; }
        /// <summary>已扣减积分</summary>
        public decimal dec_num { get; set; }
    }

    /// <summary>会员礼券 (t_rm_gift_certificate)</summary>
    [Serializable]
    public class t_rm_gift_certificate
    {
        public string giftcert_no { get; set; }
        public string gift_type { get; set; }
        /// <summary>
        /// Nullable, so a certificate without an amount stays distinct from one worth 0.
        /// </summary>
        public decimal? gift_money { get; set; }
        public string oper_id { get; set; }
        public DateTime? oper_date { get; set; }
        /// <summary>"1" = 已发放未使用</summary>
        public string status { get; set; }
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string send_branch { get; set; }
        public string flow_no { get; set; }
        public string pay_oper { get; set; }
        public DateTime? pay_date { get; set; }
        public string pay_branch { get; set; }
        public string card_id { get; set; }
        public string usecard_id { get; set; }
        public string cert_code { get; set; }
        public string memo { get; set; }
        public string plan_no { get; set; }
        public string send_flowno { get; set; }
        public string certbags_id { get; set; }
    }

    /// <summary>门店数据校验值 (t_sys_chk_value): the check value of a branch's downloaded data.</summary>
    [Serializable]
    public class t_sys_chk_value
    {
        public string branch_no { get; set; }
        public string chk_value { get; set; }
        public DateTime? oper_date { get; set; }
    }
}
