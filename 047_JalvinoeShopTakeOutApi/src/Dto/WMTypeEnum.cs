namespace Jalvino.eShop.TakeOutApi.Dto
{
    /// <summary>
    /// 外卖中台渠道类型,取值与 PlatformType 相同
    /// </summary>
    public enum WMTypeEnum
    {
        /// <summary>
        /// The numbers are stored as TakeawayType in the settings tables, so existing rows depend
        /// on them.
        /// </summary>
        WM = 1,   //美团外卖 mt
        ELM = 2,  //饿了么外卖 elm
        MTR = 3,  //美团闪购 mtr
        ELM1 = 4, //饿了么零售 ele
        DY = 5,   //抖音外卖 dy
        JD = 6    //京东到家 jd
    }
}
