/*
 * Carries five database connection settings as plain strings, including the port, which is not
 * parsed here; nothing checks or combines them.
 */
namespace AutoPosProAPIImpl.Models {
    public class ConnectParameter {
        public string DbServer {
            get;
            set;
        }

        public string Dbname {
            get;
            set;
        }

        public string DbPort {
            get;
            set;
        }

        public string DbUser {
            get;
            set;
        }

        public string DbPwd {
            get;
            set;
        }
    }
}
