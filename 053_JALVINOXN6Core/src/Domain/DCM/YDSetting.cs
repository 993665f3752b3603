namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the YD (要货单) sheets: system parameters (t_sys_system) yd_*.
    /// </summary>
    public class YDSetting : ModuleSetting
    {
    }
}
