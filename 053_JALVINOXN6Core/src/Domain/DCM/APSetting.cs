namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the AP (配送申请单) sheets: system parameters (t_sys_system) ap_*.
    /// </summary>
    public class APSetting : ModuleSetting
    {
        /// <summary>ap_cur_stock_display = "1"</summary>
        public bool CurStockDisplay() => Switch("ap_cur_stock_display");

        /// <summary>ap_target_stock_display = "1"</summary>
        public bool TargetStockDisplay() => Switch("ap_target_stock_display");

        /// <summary>ap_trans_appr_area = "1"</summary>
        public bool TransApprArea() => Switch("ap_trans_appr_area");
    }
}
