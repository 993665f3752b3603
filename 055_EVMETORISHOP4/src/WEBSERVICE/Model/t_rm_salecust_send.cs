using System;

namespace EVMETOR.ISHOP4.WEBSERVICE.Model
{
    /// <summary>抄送单 / 代还货 (t_rm_salecust_send): goods of a sale handed to the customer later.</summary>
    [Serializable]
    public class t_rm_salecust_send
    {
        public string sheet_no { get; set; }
        /// <summary>the sale's flow number</summary>
        public string flow_no { get; set; }
        public string branch_no { get; set; }
        public string card_id { get; set; }
        public string cust_name { get; set; }
        public string cust_tel { get; set; }
        public string cust_addr { get; set; }
        public string item_no { get; set; }
        public decimal? sale_qty { get; set; }
        public decimal? send_qty { get; set; }
        /// <summary>"0" = 未付款, "1" = 已付款</summary>
        public string pay_flag { get; set; }
        /// <summary>"0" = 待审核, "1" = 已审核, "2" = 已完成</summary>
        public string approve_flag { get; set; }
        public DateTime? send_date { get; set; }
        public string oper_id { get; set; }
        public DateTime? oper_date { get; set; }
        public string confirm_man { get; set; }
        public DateTime? approve_date { get; set; }
        public string memo { get; set; }
    }
}
