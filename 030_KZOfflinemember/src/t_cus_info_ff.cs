/*
 * Holds one customer record as settable properties, with nullable dates and points so that any of
 * them can be absent.
 */
using System;

namespace KZ_Offline_member
{
    public class t_cus_info_ff
    {
        public string f_cus_code { get; set; }
        public string f_cus_name { get; set; }
        public string f_gender { get; set; }
        public string f_cus_grade_rel { get; set; }
        public DateTime? f_birthday { get; set; }
        public string f_phone { get; set; }
        public DateTime? f_createtime { get; set; }
        public decimal? f_cus_integral { get; set; }
        public DateTime? f_update_time { get; set; }
        public string f_state { get; set; }
    }
}
