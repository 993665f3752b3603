/*
 * Serializable row of payment-flow columns: branch_no, flow_no and flow_id, amounts, pay and sell
 * way, card_no, vip_no, coin_no and coin_rate, plus operator, counter and shift fields. Every
 * member is an auto-property without validation, so pay_amount is not computed from sale_amount
 * and coin_rate here.
 */
using System;

namespace AutoPosProAPIImpl.Models {
    [Serializable]
    public class t_rm_payflow {
        public int com_no {
            get;
            set;
        }

        public string branch_no {
            get;
            set;
        }

        public string flow_no {
            get;
            set;
        }

        public int flow_id {
            get;
            set;
        }

        public decimal sale_amount {
            get;
            set;
        }

        public string pay_way {
            get;
            set;
        }

        public string sell_way {
            get;
            set;
        }

        public string card_no {
            get;
            set;
        }

        public string vip_no {
            get;
            set;
        }

        public string coin_no {
            get;
            set;
        }

        public decimal coin_rate {
            get;
            set;
        }

        public decimal pay_amount {
            get;
            set;
        }

        /// <summary>
        /// oper_date is a DateTime, while TradeTime and uptime are plain strings, so nothing parses
        /// them or keeps them consistent with oper_date.
        /// </summary>
        public DateTime oper_date {
            get;
            set;
        }

        public string oper_id {
            get;
            set;
        }

        public string counter_no {
            get;
            set;
        }

        public string sale_man {
            get;
            set;
        }

        public string memo {
            get;
            set;
        }

        public string voucher_no {
            get;
            set;
        }

        public string remote_flag {
            get;
            set;
        }

        public string exchange_flag {
            get;
            set;
        }

        public string com_flag {
            get;
            set;
        }

        public string shift_no {
            get;
            set;
        }

        public string TradeTime {
            get;
            set;
        }

        public string posid {
            get;
            set;
        }

        public string uptime {
            get;
            set;
        }

        public string pay_name {
            get;
            set;
        }

        /// <summary>
        /// is_shc is an int rather than a bool, so any integer value can be stored.
        /// </summary>
        public int is_shc {
            get;
            set;
        }
        /// <summary>
        /// flowno_rand and checkdata declare set before get; the order has no effect.
        /// </summary>
        public string flowno_rand
        {
            set;
            get;
        }
        public string checkdata
        {
            set;
            get;
        }
    }
}
