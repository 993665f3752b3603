/*
 * Adds result and message to t_rm_paymentinfo and hides P3 with its own property.
 */
namespace AutoPosProAPIImpl.Models {
    public class t_rm_paymentinfo_ex : t_rm_paymentinfo {
        /// <summary>
        /// Because P3 is declared new, it has separate storage: code holding this object as
        /// t_rm_paymentinfo reads the base P3.
        /// </summary>
        public new string P3 {
            get;
            set;
        }

        public string result {
            get;
            set;
        }

        public string message {
            get;
            set;
        }
    }
}
