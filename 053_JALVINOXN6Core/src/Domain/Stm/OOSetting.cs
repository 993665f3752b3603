namespace JALVINO.XN6.Domain.Stm.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the OO (期初库存单) sheets: system parameters (t_sys_system) oo_*.
    /// </summary>
    public class OOSetting : ModuleSetting
    {
        /// <summary>oo_open_stock = "1"</summary>
        public bool OpenStock() => Switch("oo_open_stock");
    }
}
