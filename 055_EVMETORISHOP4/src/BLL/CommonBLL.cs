using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Common.Implement;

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

        /// <summary>
        /// The system parameter sys_var_id (t_sys_system), defaultValue when not set.
        /// </summary>
        public static string GetSystemValue(string sysVarId, string defaultValue)
        {
            return new SysSettingService().GetSystemValByVarId(sysVarId, defaultValue, false);
        }

        /// <summary>
        /// The next sheet number of a sheet type for a branch (type + branch + yyMMdd + daily serial).
        /// </summary>
        public static string GetSheetNo(string sheetType, string branchNo)
        {
            return new SheetNoService().GetSheetNo(sheetType, branchNo);
        }
    }
}
