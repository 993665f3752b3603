namespace JALVINO.XN6.Domain.Wsm.Contract
{
    /// <summary>Settings of the SS (批发销售单) sheets.</summary>
    public interface ISSSetting
    {
        bool IgnoreItemBatch();

        string PromptPreStockZero();

        bool SODisplayPresale();
    }
}

namespace JALVINO.XN6.Domain.Wsm.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.Wsm.Contract;

    /// <summary>
    /// Settings of the SS (批发销售单) sheets: system parameters (t_sys_system) ss_*.
    /// </summary>
    public class SSSetting : ModuleSetting, ISSSetting
    {
        /// <summary>ss_ignore_item_batch = "1"</summary>
        public bool IgnoreItemBatch() => Switch("ss_ignore_item_batch");

        /// <summary>ss_prompt_pre_stock_zero ("0" when not set)</summary>
        public string PromptPreStockZero() => Value("ss_prompt_pre_stock_zero", "0");

        /// <summary>ss_so_display_presale = "1"</summary>
        public bool SODisplayPresale() => Switch("ss_so_display_presale");
    }
}
