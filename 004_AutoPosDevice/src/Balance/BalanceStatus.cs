namespace AutoPosDevice.Balance
{
    /// <summary>
    /// DataError is first, so a new BalanceResult defaults to it until a status is set.
    /// </summary>
    public enum BalanceStatus
    {
        DataError,//数据错误 串口读出数据不匹配
        Error,//通讯故障
        Invariant,//恒定不变
        Variety,//重量变化
        Overload,//过载
        Underload,//低于零点


    }

}
