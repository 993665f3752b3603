// Stand-in for the Alipay SDK response of alipay.commerce.iot.receipt.send.
namespace Aop.Api.Response
{
    public class AlipayCommerceIotReceiptSendResponse : AopResponse
    {
    }
}
