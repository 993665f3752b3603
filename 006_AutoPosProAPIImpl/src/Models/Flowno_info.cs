/*
 * Holds a flow_no and a flowno_rand string as plain, unvalidated text.
 */
namespace AutoPosProAPIImpl.Models {
    public class Flowno_info {
        public string flow_no {
            get;
            set;
        }

        public string flowno_rand {
            get;
            set;
        }
    }
}
