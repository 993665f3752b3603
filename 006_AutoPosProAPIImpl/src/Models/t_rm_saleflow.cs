/*
 * Holds one sale record as a flat set of public properties, with no logic apart from a default of
 * "0" for measure_type. Every other property starts at its type's default: null strings, zero
 * numbers, false, and DateTime.MinValue for oper_date.
 */
using System;

namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// The Serializable attribute lets runtime serializers that honor it copy every field,
    /// including the compiler-generated backing fields and _measure_type.
    /// </summary>
    [global::System.Serializable]
    public class t_rm_saleflow
    {
        public int com_no { get; set; }

        public int flow_id { get; set; }

        public string flow_no { get; set; }

        public string branch_no { get; set; }

        public string item_no { get; set; }

        public string item_name { get; set; }

        public decimal source_price { get; set; }

        public decimal sale_price { get; set; }

        public decimal sale_qnty { get; set; }

        public decimal sale_money { get; set; }

        public string sell_way { get; set; }

        public string oper_id { get; set; }

        public string sale_man { get; set; }

        public string counter_no { get; set; }

        /// <summary>
        /// An unset record keeps DateTime.MinValue here, so a check for "no date" must compare
        /// against that value rather than null.
        /// </summary>
        public global::System.DateTime oper_date { get; set; }

        public string posid { get; set; }

        public string shift_no { get; set; }

        public string spec_flag { get; set; }

        public string spec_sheet_no { get; set; }

        public decimal pref_amt { get; set; }

        public string voucher_no { get; set; }

        public string pr_spec_sheet_no { get; set; }

        public decimal in_price { get; set; }

        public decimal n_stan { get; set; }

        public string chr_stan { get; set; }

        public string uptime { get; set; }

        public string paysum_flag { get; set; }

        /// <summary>
        /// Unlike the decimal pref_amt, this and ot_spec_pref_amt are strings, so any arithmetic on
        /// them needs parsing first.
        /// </summary>
        public string pr_spec_pref_amt { get; set; }

        public string ot_spec_sheet_no { get; set; }

        public string ot_spec_pref_amt { get; set; }

        public string item_no_Fresh { get; set; }

        public string unit_no { get; set; }

        public string remote_flag { get; set; }

        public string com_flag { get; set; }

        public string memo { get; set; }

        public string combine_sta { get; set; }

        public string result { get; set; }

        public string message { get; set; }

        public string item_subno { get; set; }

        /// <summary>
        /// Starting at "0" instead of null means a freshly built record reports "0" until it is
        /// assigned.
        /// </summary>
        private string _measure_type = "0";

        /// <summary>
        /// The setter stores whatever it gets without checking, so assigning null replaces the "0"
        /// default with null.
        /// </summary>
        public string measure_type
        {
            get => _measure_type;
            set => _measure_type = value;
        }

        public decimal sale_tax { get; set; }

        public string invoice_no { get; set; }

        public string card_id { get; set; }

        public string card_type { get; set; }

        public string card_sale_way { get; set; }

        public decimal vip_price { get; set; }

        public string item_subname { get; set; }

        public string last_item_name { get; set; }

        public string item_clsno { get; set; }

        public string item_clsName { get; set; }

        public string item_brand { get; set; }

        public string item_brandName { get; set; }

        public string promote_flag { get; set; }

        public bool is_sale_gift { get; set; }

        public decimal source_money { get; set; }

        public decimal final_vip_price { get; set; }

        public string en_dis { get; set; }
        
        public string IsWgtNumFormat { get; set; }

        public string orgitem_no { get; set; }

    }

}
