/*
 * Transfer object pairing one extended plan with a list of certificate numbers and counts; both
 * start null until assigned.
 */
using System.Collections.Generic;
namespace EVMETOR.MODEL
{
    public class MasterValidForFHFTDTO
    {
        public t_rm_plan_master_extend PlanModel { get; set; }

        public List<MasterValidForFHFTCert> CertList { get; set; }
    }

    public class MasterValidForFHFTCert
    {
        public string CertNo { get; set; }

        public int CertNum { get; set; }
    }

}
