namespace AutoPosAPI
{
    /// <summary>
    /// Message kinds exchanged with the checkout UI. The numbers are set explicitly, so existing
    /// values must not be reordered.
    /// </summary>
    public enum AutoPosCommandType
    {
        /// <summary>
        /// 清空交易
        /// </summary>
        ClearData = 0,
        /// <summary>
        /// 销售单
        /// </summary>
        SaleData = 1,
        /// <summary>
        /// 会员卡
        /// </summary>
        VipData = 2,
        /// <summary>
        /// 收银
        /// </summary>
        SettleData = 3,
        /// <summary>
        /// 收银成功
        /// </summary>
        SettleDataCompleted = 4,
        /// <summary>
        /// 取消收银
        /// </summary>
        SettleDataCancel = 5,
        /// <summary>
        /// 错误消息
        /// </summary>
        ErrMsg = 6,
        /// <summary>
        /// 状态消息
        /// </summary>
        StatusMsg = 7
    }

    /// <summary>
    /// IssSDK接入数据类型
    /// </summary>
    public enum AutoPosPelneRixType
    {
        /// <summary>
        /// 验证操作员ID
        /// </summary>
        CheckOper = 0,
        /// <summary>
        /// 验证销售数据
        /// </summary>
        CheckData = 1,
        /// <summary>
        /// 取付款行的校验数据
        /// </summary>
        GetCheckData = 2
    }
}
