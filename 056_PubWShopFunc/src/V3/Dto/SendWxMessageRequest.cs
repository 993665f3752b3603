namespace PubWShopFunc.V3.Dto
{
    /// <summary>
    /// A WeChat template message to a shop member; message_context is the template's data JSON.
    /// </summary>
    public class SendWxMessageRequest : WShopRequestBase
    {
        public string openid { get; set; }
        public string template_type { get; set; }
        public string message_context { get; set; }

        protected override string ApiPath { get { return "api/v3/wxmessage/send"; } }
    }
}
