using JALVINO.XN6.Domain.Admin.Implement;

namespace EVMETOR.ISHOP4.BLL
{
    /// <summary>
    /// Shared business functions of the store database.
    /// </summary>
    public static class CommonBLL
    {
        /// <summary>
        /// The system parameter sys_var_id (t_sys_system), "" when not set.
        /// </summary>
        public static string GetSystemValue(string sysVarId)
        {
            return new SysSettingService().GetSystemValByVarId(sysVarId, string.Empty, false);
        }
    }
}
