namespace JALVINO.XN6.Domain.Rtm.Contract
{
    /// <summary>Settings of the retail (sales) reports.</summary>
    public interface ISaleSettingService
    {
        /// <summary>营业员提成按毛利 (1) or by sales (0).</summary>
        int RptSalemanProfit();
    }
}

namespace JALVINO.XN6.Domain.Rtm.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.Rtm.Contract;

    /// <summary>
    /// Settings of the retail reports: system parameters (t_sys_system).
    /// </summary>
    public class SaleSettingService : ModuleSetting, ISaleSettingService
    {
        /// <summary>rpt_saleman_profit (0 when not set or not a number)</summary>
        public int RptSalemanProfit()
        {
            int v;
            return int.TryParse(Value("rpt_saleman_profit", "0"), out v) ? v : 0;
        }
    }
}
