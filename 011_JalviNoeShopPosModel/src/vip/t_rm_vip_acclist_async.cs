/*
 * A plain record of one member points change: card identity and type, branch and flow numbers,
 * remaining points and the amount taken off, operator, memo, type flag, two optional timestamps,
 * an int flag and a message.
 */
using System;

namespace JalviNo.eShop.PosModel.vip
{
    public class t_rm_vip_acclist_async
    {
        public decimal? com_no { get; set; }

        public string flow_no { get; set; }

        public string branch_no { get; set; }

        public string card_id { get; set; }

        public string card_no { get; set; }

        public string card_type { get; set; }

        public decimal remain_acc { get; set; }

        public decimal dec_num { get; set; }

        public string oper_id { get; set; }

        public string memo { get; set; }

        public int type_flag { get; set; }
        public DateTime? oper_date { get; set; }
        /// <summary>
        /// 兑换时间
        /// </summary>
        public DateTime? deal_time { get; set; }

        /// <summary>
        /// An int rather than StoredFlag, and 0 until set.
        /// </summary>
        public int flag { get; set; }

        public string mess { get; set; }

    }
}
