/*
 * Serializable outcome of a data-layer call. MelroliaProIVip treats result "N" as a failure
 * explained by message, and "Y" as a single match whose stringValue feeds the card lookup.
 */
using System;

namespace AutoPosProAPIImpl.Models {
    [Serializable]
    public class ProcedureResult {
        public string result {
            get;
            set;
        }

        public string message {
            get;
            set;
        }

        public DateTime? serVerDate {
            get;
            set;
        }

        public int intValue {
            get;
            set;
        }

        public string stringValue {
            get;
            set;
        }
    }
}
