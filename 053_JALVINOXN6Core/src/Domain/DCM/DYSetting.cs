namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the DY (调拨单) sheets: system parameters (t_sys_system) dy_*.
    /// </summary>
    public class DYSetting : ModuleSetting
    {
        /// <summary>dy_cur_stock_display = "1"</summary>
        public bool CurStockDisplay() => Switch("dy_cur_stock_display");

        /// <summary>dy_target_stock_display = "1"</summary>
        public bool TargetStockDisplay() => Switch("dy_target_stock_display");

        /// <summary>dy_qty = "1"</summary>
        public bool DYqty() => Switch("dy_qty");
    }
}
