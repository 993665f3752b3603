/*
 * Serializable record that combines a string Enabled flag and two totals, TotalSaleMoney and
 * TotalPayAmount, with the columns of one sale line: item, price and quantity figures, branch,
 * counter, operator, time and flow identifiers. All members are auto-properties with no validation
 * or derived values, so nothing ties sale_money to sale_price times sale_qnty. [Serializable] lets
 * .NET runtime serializers copy instances.
 */
using System;

namespace AutoPosProAPIImpl.Models {
    [Serializable]
    public class IsProcEnabled {
        public string Enabled {
            get;
            set;
        }

        public decimal TotalSaleMoney {
            get;
            set;
        }

        public decimal TotalPayAmount {
            get;
            set;
        }

        public string item_no {
            get;
            set;
        }

        public decimal sale_money {
            get;
            set;
        }

        public decimal sale_price {
            get;
            set;
        }

        public decimal source_price {
            get;
            set;
        }

        public decimal sale_qnty {
            get;
            set;
        }

        public string item_name {
            get;
            set;
        }

        public string unit_no {
            get;
            set;
        }

        public string branch_no {
            get;
            set;
        }

        public string counter_no {
            get;
            set;
        }

        /// <summary>
        /// oper_date is a non-nullable DateTime, so an instance where it was never set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime oper_date {
            get;
            set;
        }

        public int flow_id {
            get;
            set;
        }

        public string flow_no {
            get;
            set;
        }

        public string oper_id {
            get;
            set;
        }

        public string posid {
            get;
            set;
        }

        public decimal sale_tax {
            get;
            set;
        }

        public string item_sup_flag {
            get;
            set;
        }

        public string sale_man {
            get;
            set;
        }

        public string spec_flag {
            get;
            set;
        }
    }
}
