/*
 * ProcedureResult extended with one extra decimal, vip_acc_score.
 */
namespace AutoPosProAPIImpl.Models {
    public class ProcedureResultForissabmyv7 : ProcedureResult {
        public decimal vip_acc_score {
            get;
            set;
        }
    }
}
