/*
 * Payment-method record with a string Enable switch, a pay_way code and name, six generic string
 * parameters P1 to P6, and an Is_appauth string. All values are text, and nothing here interprets
 * Enable or the parameters.
 */
namespace AutoPosProAPIImpl.Models {
    public class t_rm_paymentinfo {
        public string Enable {
            get;
            set;
        }

        public string Pay_way {
            get;
            set;
        }

        public string Pay_name {
            get;
            set;
        }

        public string P1 {
            get;
            set;
        }

        public string P2 {
            get;
            set;
        }

        public string P3 {
            get;
            set;
        }

        public string P4 {
            get;
            set;
        }

        public string P5 {
            get;
            set;
        }

        public string P6 {
            get;
            set;
        }

        public string Is_appauth {
            get;
            set;
        }
    }
}
