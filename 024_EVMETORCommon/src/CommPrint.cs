namespace EVMETOR.Common
{

    /// <summary>
    /// POS打印类型
    /// </summary>
    public enum PosSetType
    {
        /// <summary>
        /// 能力二维码打印
        /// </summary>
        POSSetType = 0,

        /// <summary>
        /// 成本条码打印
        /// </summary>
        BaSetType = 1
    }

    /// <summary>
    /// Printing entry point; the print model stays untyped so each report supplies its own shape.
    /// </summary>
    public interface ICommPrint
    {
        /// <summary>
        /// 零售自定义打印
        /// </summary>
        void PrintSheet(object printModel);
    }

}
