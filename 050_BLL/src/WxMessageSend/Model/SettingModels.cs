using System;

namespace WxMessageSend.Model
{
    /// <summary>
    /// The settings seen from the WxMessageSend side: the same values as Model.GlobalVar (its
    /// static fields are inherited, not copied).
    /// </summary>
    public class GlobalVar : global::Model.GlobalVar
    {
    }

    /// <summary>One automatic message and how it is sent.</summary>
    public class SettingModel
    {
        public bool IsSend { get; set; }
        public SendEnum.SendType SendType { get; set; }
        public string SendContent { get; set; }
        public DateTime BeginDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public int Allsalehh { get; set; }
        // SMS gateway account
        public string MessSupplier { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        /// <summary>signature appended to the text</summary>
        public string Messname { get; set; }
    }
}

namespace WxMessageSend.Model.SettingMessing
{
    /// <summary>Gift certificates of one member, gathered for one message.</summary>
    public class SendVipMessing
    {
        public string card_id { get; set; }
        public string vipname { get; set; }
        public string mobile { get; set; }
        public string content { get; set; }
        public string gift_kind { get; set; }
        public int flow_id { get; set; }
        public int maxflow_id { get; set; }
        public int giftCount { get; set; }
    }

    /// <summary>One message ready to send, with the flow_id range it covers.</summary>
    public class MessingModel
    {
        public string cardId { get; set; }
        public string vipname { get; set; }
        public string mobile { get; set; }
        public string content { get; set; }
        public string minflowid { get; set; }
        public string maxflowid { get; set; }
    }
}
