namespace AutoPosBLL
{
    /// <summary>
    /// 交易处理状态
    /// </summary>
    public enum ExcStatus
    {
        /// <summary>
        /// 交易处理中
        /// </summary>
        Continue =0,
       
        /// <summary>
        /// 失败完成
        /// </summary>
        Fail,
       
        /// <summary>
        /// 成功完成
        /// </summary>
        Success
    }

    /// <summary>
    /// 交易处理类型
    /// </summary>
    public enum ExcType
    {
        /// <summary>
        /// 创建
        /// </summary>
        Create =0,
        /// <summary>
        /// 查询
        /// </summary>
        Query,
        /// <summary>
        /// 退款
        /// </summary>
        Refund
    }
}
