/*
 * Serializable branch record whose four string properties read and write private fields directly,
 * with no checks.
 */
using System;

namespace AutoPosProAPIImpl.Models {
    [Serializable]
    public class t_bd_branch_info {
        public string branch_no {
            get {
                return _branch_no;
            }
            set {
                _branch_no = value;
            }
        }

        public string branch_name {
            get {
                return _branch_name;
            }
            set {
                _branch_name = value;
            }
        }

        public string property {
            get {
                return _property;
            }
            set {
                _property = value;
            }
        }

        public string trade_type {
            get {
                return _trade_type;
            }
            set {
                _trade_type = value;
            }
        }

        /// <summary>
        /// Each backing field starts as an empty string, so a new instance returns "" for every
        /// property; only an explicit null assignment makes one null.
        /// </summary>
        private string _branch_no = "";
        private string _branch_name = "";
        private string _property = "";
        private string _trade_type = "";
    }
}
