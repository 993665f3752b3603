/*
 * Numeric categories chosen by the [Trace] attributes on controller actions; most members are
 * single powers of two.
 */
namespace JALVINO.XN6.PosApi
{
    public enum TraceLevel : int
    {
        NONE = 0,
        KeyPoint = 2,
        ITEM = 4,
        VIP = 8,
        PAY = 16,
        WOrder = 32,
        PX = 64,
        Prc = 128,
        Pick = 256,
        Sheet = 512,
        Sys = 1024,
        Upload = 2048,
        Download = 4096,
        Other = 8192,
        /// <summary>
        /// The four shift-defined members below equal 2, 4, 8 and 16, the same values as KeyPoint,
        /// ITEM, VIP and PAY.
        /// </summary>
        ALL = 268435455,
        /// <summary>
        ///1:删除商品库存
        /// </summary>
        DeleteLSP = 1 << 1,
        /// <summary>
        ///2:提交结算
        /// </summary>
        SubmitSale = 1 << 2,
        /// <summary>
        ///3:提交退货
        /// </summary>
        SubmitRetSale = 1 << 3,
        /// <summary>
        ///4: MIS查询总汇表
        /// </summary>
        MIS_XTDSUM = 1 << 4,
    }
}
