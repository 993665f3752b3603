// Stand-in for the Alipay SDK request alipay.commerce.iot.receipt.send (IoT receipt upload).
using System.Collections.Generic;
using Aop.Api.Response;

namespace Aop.Api.Request
{
    public class AlipayCommerceIotReceiptSendRequest : IAopRequest<AlipayCommerceIotReceiptSendResponse>
    {
        public string BizContent { get; set; }

        public string GetApiName()
        {
            return "alipay.commerce.iot.receipt.send";
        }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string> { { "biz_content", BizContent } };
        }
    }
}
