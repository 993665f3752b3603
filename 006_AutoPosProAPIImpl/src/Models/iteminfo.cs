/*
 * Item record with item_no, item_name and two decimal prices, sale_price and vip_price, stored
 * independently.
 */
namespace AutoPosProAPIImpl.Models {
    public class iteminfo {
        public string item_no {
            get;
            set;
        }

        public string item_name {
            get;
            set;
        }

        public decimal sale_price {
            get;
            set;
        }

        public decimal vip_price {
            get;
            set;
        }
    }
}
