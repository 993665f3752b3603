/*
 * Summary row with first and last order times kept as strings, a pay_way label, and amount and
 * count pairs both for that pay way and for payments overall; no totals are derived here.
 */
namespace AutoPosProAPIImpl.Models {
    public class accountdata {
        public string first_ordertime {
            get;
            set;
        }

        public string last_ordertime {
            get;
            set;
        }

        public decimal pay_way_amt {
            get;
            set;
        }

        public int pay_way_num {
            get;
            set;
        }

        public string pay_way {
            get;
            set;
        }

        public decimal pay_amt {
            get;
            set;
        }

        public int pay_num {
            get;
            set;
        }
    }
}
