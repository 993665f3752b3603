namespace JALVINO.XN6.Domain.Vip.Contract
{
    /// <summary>
    /// The additional member properties (会员附加属性): whether each is used and its caption.
    /// </summary>
    public interface IVipSettingService
    {
        bool UseProp(int k, ref string name);
    }
}

namespace JALVINO.XN6.Domain.Vip.Implement
{
    using JALVINO.XN6.Domain.Core;
    using JALVINO.XN6.Domain.Vip.Contract;

    /// <summary>
    /// The additional member properties from t_sys_system: vip_prop{k}_use ("1" = used) and vip_prop{k}_name.
    /// </summary>
    public class VipSettingService : ModuleSetting, IVipSettingService
    {
        public bool UseProp(int k, ref string name)
        {
            if (!Switch("vip_prop" + k + "_use"))
            {
                return false;
            }
            var caption = Value("vip_prop" + k + "_name", string.Empty);
            if (!string.IsNullOrEmpty(caption))
            {
                name = caption;
            }
            return true;
        }
    }
}
