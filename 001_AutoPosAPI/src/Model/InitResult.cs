namespace AutoPosAPI.Model
{
    /// <summary>
    /// 初始化结果
    /// </summary>
    public enum InitResult
    {
        /// <summary>
        /// 首次初始化
        /// </summary>
        FirstInit = 0,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,

        /// <summary>
        /// 失败
        /// </summary>
        Fail = 2,

        /// <summary>
        /// 继续
        /// </summary>
        Continue = 3,

        /// <summary>
        /// 错误且继续
        /// </summary>
        ErrAndContinue = 4,

        /// <summary>
        /// 初始化进行中
        /// </summary>
        INIT = 5,

        /// <summary>
        /// 门店停用
        /// </summary>
        NO = 6,

        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS = 7,

        /// <summary>
        /// 错误
        /// </summary>
        ERROR = 8,

        /// <summary>
        /// 门店代理仓座
        /// </summary>
        MALL_HODELC = 9
    }
}
