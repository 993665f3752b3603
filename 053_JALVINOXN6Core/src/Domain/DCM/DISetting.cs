namespace JALVINO.XN6.Domain.DCM.Implement
{
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// Settings of the DI (调入单) sheets: system parameters (t_sys_system) di_*.
    /// </summary>
    public class DISetting : ModuleSetting
    {
    }
}
