namespace JALVINO.XN6.Domain.Bas.Contract
{
    /// <summary>
    /// The nine additional item properties (商品附加属性): whether each is used and its caption.
    /// </summary>
    public interface IItemSettingService
    {
        bool UseProp1(ref string name);
        bool UseProp2(ref string name);
        bool UseProp3(ref string name);
        bool UseProp4(ref string name);
        bool UseProp5(ref string name);
        bool UseProp6(ref string name);
        bool UseProp7(ref string name);
        bool UseProp8(ref string name);
        bool UseProp9(ref string name);
    }
}

namespace JALVINO.XN6.Domain.Bas.Implement
{
    using JALVINO.XN6.Domain.Bas.Contract;
    using JALVINO.XN6.Domain.Core;

    /// <summary>
    /// The additional item properties from t_sys_system: item_prop{k}_use ("1" = used) and item_prop{k}_name
    /// (the caption).
    /// </summary>
    public class ItemSettingService : ModuleSetting, IItemSettingService
    {
        /// <summary>
        /// true when property k is used; name is then its caption (unchanged when none is set).
        /// </summary>
        public bool UseProp(int k, ref string name)
        {
            if (!Switch("item_prop" + k + "_use"))
            {
                return false;
            }
            var caption = Value("item_prop" + k + "_name", string.Empty);
            if (!string.IsNullOrEmpty(caption))
            {
                name = caption;
            }
            return true;
        }

        public bool UseProp1(ref string name) => UseProp(1, ref name);
        public bool UseProp2(ref string name) => UseProp(2, ref name);
        public bool UseProp3(ref string name) => UseProp(3, ref name);
        public bool UseProp4(ref string name) => UseProp(4, ref name);
        public bool UseProp5(ref string name) => UseProp(5, ref name);
        public bool UseProp6(ref string name) => UseProp(6, ref name);
        public bool UseProp7(ref string name) => UseProp(7, ref name);
        public bool UseProp8(ref string name) => UseProp(8, ref name);
        public bool UseProp9(ref string name) => UseProp(9, ref name);
    }
}
