/*
 * Returns one card's stored-value state: holder name, password, time stamp, saving flag, validity
 * dates, use and pay counts, three nullable balances, a queue indicator and a flow number. The int
 * counts read 0 when not set, while the balances can stay null.
 */
using System;

namespace JalviNo.eShop.PosModel.vip
{
    public class SavPayCardResult
    {
        public String card_id { get; set; }
        public String vip_name { get; set; }
        public String card_pwd { get; set; }
        public String time_stamp { get; set; }
        public String saving_flag { get; set; }
        public DateTime? sav_start_date { get; set; }
        public DateTime? sav_end_date { get; set; }

        public int use_num { get; set; }

        public Decimal? residual_amt { get; set; }
        public Decimal? temp_amt { get; set; }
        public Decimal? remain_amt { get; set; }

        public int exists_que { get; set; }

        public string flow_no { get; set; }

        public int pay_num { get; set; }
    }
}
