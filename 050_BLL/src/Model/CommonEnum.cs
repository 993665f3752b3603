using System.ComponentModel;

namespace Model
{
    public class CommonEnum
    {
        /// <summary>Channel a message goes to.</summary>
        public enum MessReceiveType
        {
            [Description("短信")]
            Sms = 0,
            [Description("微信")]
            WebChat = 1,
            [Description("仅微信")]
            OnlyWebChat = 2,
            [Description("微信和短信")]
            WebChatandSms = 3
        }

        /// <summary>State of one message transfer.</summary>
        public enum MessSendStatus
        {
            [Description("待发送")]
            WaitSend = 0,
            /// <summary>
            /// This text and the MessReceiveType descriptions form part of the memo that
            /// CountByStoredSended matches. If one is changed, rows already in the log no longer
            /// count as sent.
            /// </summary>
            [Description("已发送")]
            Sended = 1,
            [Description("无需发送")]
            NoneSend = 2,
            [Description("发送失败")]
            SendFail = 3
        }

        /// <summary>Values of mess_t_vip_message.send_flag / send_flag_wx.</summary>
        public enum MessStatus
        {
            /// <summary>
            /// Numbers are stored in send_flag / send_flag_wx, so existing members must keep their
            /// values.
            /// </summary>
            [Description("待发送")]
            WaitSend = 0,
            [Description("已发送")]
            Sended = 1,
            [Description("无需发送")]
            NoneSend = 2,
            [Description("待第三方发送")]
            WaitThirdPartySend = 3
        }

        /// <summary>Keys of the message settings (GetMessSysParm).</summary>
        public enum MessageSend
        {
            stored_expire_warn
        }
    }
}
