namespace JALVINO.XN6.Domain.DCM.Contract
{
    /// <summary>Settings of the TA (要货申请单) sheets.</summary>
    public interface ITASetting
    {
        bool SaleToTryApprHQ();
    }
}

namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.DCM.Contract;

    /// <summary>
    /// Settings of the TA (要货申请单) sheets: system parameters (t_sys_system) ta_*.
    /// </summary>
    public class TASetting : ModuleSetting, ITASetting
    {
        /// <summary>ta_sale_to_try_appr_hq = "1"</summary>
        public bool SaleToTryApprHQ() => Switch("ta_sale_to_try_appr_hq");
    }
}
