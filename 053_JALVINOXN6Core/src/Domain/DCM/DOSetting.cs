namespace JALVINO.XN6.Domain.DCM.Contract
{
    /// <summary>Settings of the DO (配送出库单) sheets.</summary>
    public interface IDOSetting
    {
        bool IgnoreItemBatch();

        bool CurStockDisplay();

        bool TargetStockDisplay();

        bool DoSheetVipprice();

        string PromptPreStockZero();
    }
}

namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.DCM.Contract;

    /// <summary>
    /// Settings of the DO (配送出库单) sheets: system parameters (t_sys_system) do_*.
    /// </summary>
    public class DOSetting : ModuleSetting, IDOSetting
    {
        /// <summary>do_ignore_item_batch = "1"</summary>
        public bool IgnoreItemBatch() => Switch("do_ignore_item_batch");

        /// <summary>do_cur_stock_display = "1"</summary>
        public bool CurStockDisplay() => Switch("do_cur_stock_display");

        /// <summary>do_target_stock_display = "1"</summary>
        public bool TargetStockDisplay() => Switch("do_target_stock_display");

        /// <summary>do_sheet_vipprice = "1"</summary>
        public bool DoSheetVipprice() => Switch("do_sheet_vipprice");

        /// <summary>do_prompt_pre_stock_zero ("0" when not set)</summary>
        public string PromptPreStockZero() => Value("do_prompt_pre_stock_zero", "0");
    }
}
