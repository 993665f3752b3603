/*
 * Data holder pairing two decimal amounts, vip_acc and amount, with no behaviour.
 */
namespace AutoPosProAPIImpl.Models {
    public class AccAmount {
        public decimal vip_acc {
            get;
            set;
        }

        public decimal amount {
            get;
            set;
        }
    }
}
