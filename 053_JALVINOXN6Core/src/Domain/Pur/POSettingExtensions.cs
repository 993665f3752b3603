using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Domain.Pur.Contract
{
    /// <summary>
    /// The PO settings the item queries read.
    /// </summary>
    public static class POSettingExtensions
    {
        /// <summary>主供应商管理 (pur_add_mainsup = "1")</summary>
        public static bool UseMainSupply(this IPOSetting setting)
        {
            return new SysSettingService().ShowSysVarId("pur_add_mainsup");
        }
    }
}
