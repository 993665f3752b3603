namespace WxMessageSend.Model
{
    public class SendEnum
    {
        /// <summary>Send type, numbered as GlobalVar.SendType ("0" SMS, "1" WeChat, "2" both).</summary>
        public enum SendType
        {
            IsMessing = 0,
            IsWeixin = 1,
            IsMessingorWeiXin = 2,
            IsOnlyWeiXIn = 3
        }
    }
}
