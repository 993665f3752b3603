using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// Ticket number returned with extra data whose type depends on the caller.
    /// </summary>
    [Serializable]
    public class FlowNoInfo
    {
        //小票 会员卡 消费单号
        public string FlowNo { set; get; }
        //会员卡 取最近单号
        public object OtherData { set; get; }
    }
}
