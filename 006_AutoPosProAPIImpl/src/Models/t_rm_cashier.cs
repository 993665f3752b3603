/*
 * Serializable cashier record holding id, name, grant and shop-id strings, plus result and message
 * strings like those on ProcedureResult; all are unvalidated auto-properties.
 */
using System;

namespace AutoPosProAPIImpl.Models {
    [Serializable]
    public class t_rm_cashier {
        public string result {
            get;
            set;
        }

        public string Cashier_id {
            get;
            set;
        }

        public string Cashier_name {
            get;
            set;
        }

        public string Cashier_grant {
            get;
            set;
        }

        public string Wx_shopid {
            get;
            set;
        }

        public string message {
            get;
            set;
        }

        public string Cashier_AccountGrant {
            get;
            set;
        }
    }
}
