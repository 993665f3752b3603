namespace JALVINO.XN6.Domain.Fim.Contract
{
    /// <summary>Settings of the LY (联营结算单) sheets.</summary>
    public interface ILYSetting
    {
        bool BillSummaryMode();
    }
}

namespace JALVINO.XN6.Domain.Fim.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.Fim.Contract;

    /// <summary>
    /// Settings of the LY (联营结算单) sheets: system parameters (t_sys_system) ly_*.
    /// </summary>
    public class LYSetting : ModuleSetting, ILYSetting
    {
        /// <summary>ly_bill_summary_mode = "1"</summary>
        public bool BillSummaryMode() => Switch("ly_bill_summary_mode");
    }
}
