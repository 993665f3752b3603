namespace JALVINO.XN6.Domain.Pur.Contract
{
    /// <summary>Settings of the PO (采购订单) sheets.</summary>
    public interface IPOSetting
    {
        bool IgnoreItemBatch();
    }
}

namespace JALVINO.XN6.Domain.Pur.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.Pur.Contract;

    /// <summary>
    /// Settings of the PO (采购订单) sheets: system parameters (t_sys_system) po_*.
    /// </summary>
    public class POSetting : ModuleSetting, IPOSetting
    {
        /// <summary>po_ignore_item_batch = "1"</summary>
        public bool IgnoreItemBatch() => Switch("po_ignore_item_batch");
    }
}
