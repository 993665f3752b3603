namespace AutoPosModel
{
    /// <summary>
    /// 设备打印机类型
    /// </summary>
    public enum PrinterType
    {
        None = 0,
        /// <summary>
        /// Continuous output, used for label printing.
        /// </summary>
        TS = 1,             //连续输出(标签打印)
        /// <summary>
        /// Paged printing.
        /// </summary>
        Stylus = 2          //分页打印
    }

    /// <summary>
    /// 电脑端口类型
    /// </summary>
    public enum PortType
    {
        None = 0,
        COM = 1,
        LPT = 2,
        WIN = 3,
        WINDOWS = WIN
    }

    /// <summary>
    /// 设备初始化结果
    /// </summary>
    public enum DeviceInitResult
    {
        /// <summary>
        /// Members have no explicit values, so reordering them changes their stored integer values.
        /// </summary>
        Continue,   //继续执行下次操作
        Fail,       //此次设备初始化失败
        Success,    //此次设备初始化成功
        Undefined,  //未定义
        INIT,       //正在初始化
        SUCCESS,    //初始化成功
        ERROR       //初始化出错
    }

    /// <summary>
    /// 通讯服务执行结果
    /// </summary>
    public enum ExecResult
    {
        /// <summary>
        /// Default value 0 is Retry, not Success.
        /// </summary>
        Retry,      //重试
        Success,    //成功
        Fail        //失败
    }

    /// <summary>
    /// 客至版本定义
    /// </summary>
    public enum emunVersion
    {
        E_jeton = 0,
        Jalvino = 1,
    }
}
