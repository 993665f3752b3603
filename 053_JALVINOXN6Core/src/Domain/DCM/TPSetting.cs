namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the TP (调拨申请单) sheets: system parameters (t_sys_system) tp_*.
    /// </summary>
    public class TPSetting : ModuleSetting
    {
        /// <summary>tp_cur_stock_display = "1"</summary>
        public bool CurStockDisplay() => Switch("tp_cur_stock_display");

        /// <summary>tp_target_stock_display = "1"</summary>
        public bool TargetStockDisplay() => Switch("tp_target_stock_display");

        /// <summary>tp_qty = "1"</summary>
        public bool TPqty() => Switch("tp_qty");
    }
}
