using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Domain.Core
{
    /// <summary>
    /// Base of the settings of one module's sheets: each setting is a system parameter of t_sys_system.
    /// </summary>
    public abstract class ModuleSetting
    {
        private readonly SysSettingService _sys = new SysSettingService();

        /// <summary>true when the parameter is "1".</summary>
        protected bool Switch(string varId)
        {
            return _sys.ShowSysVarId(varId);
        }

        /// <summary>The parameter, defaultValue when not set.</summary>
        protected string Value(string varId, string defaultValue)
        {
            return _sys.GetSystemValByVarId(varId, defaultValue, true);
        }
    }
}
