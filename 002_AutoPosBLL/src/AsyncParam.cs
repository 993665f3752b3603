using AutoPosModel;

namespace AutoPosBLL
{
    /// <summary>
    /// 异步任务参数：Data 为任务数据，CallBack 为回调委托（使用处按实际类型转换）
    /// </summary>
    public class AsyncParam<T> : ExecParam<T, object>
    {
    }
}
