namespace JALVINO.XN6.PublicComponent
{
    /// <summary>
    /// The global variables of the running back office (set by the host at login).
    /// </summary>
    public partial class GlobalVar
    {
        /// <summary>会员数据脱机 (cloud member data not reachable)</summary>
        public bool IsVipOffline { get; set; }

        /// <summary>产品版本 ("2" = 母婴版 ...)</summary>
        public string TradeVersion { get; set; }
    }

    /// <summary>
    /// Holds the GlobalVar of the program.
    /// </summary>
    public class GlobalContext
    {
        private static GlobalVar _gvar = new GlobalVar();

        public static GlobalVar Gvar
        {
            get { return _gvar; }
            set { _gvar = value; }
        }
    }

    /// <summary>
    /// Price helper of the item grids (named by alias only in this program).
    /// </summary>
    public static class ItemPriceHelper
    {
    }
}
