/*
 * Base for payment interfaces: subclasses set Code and Name in their constructors and override
 * Request. The default Request returns a new failed Param with a message.
 */
using System.Windows.Forms;

namespace EVMETOR.ThirdPay.Payments
{
    using EVMETOR.ThirdPay.Modle;
    using EVMETOR.ThirdPay.BLL;

    public class PaymentBase
    {
        public PaymentBase()
        { }

        public string Code { get; set; }

        public string Name { get; set; }

        public virtual Param Request(Param input)
        {
            Param ret = new Param();
            ret.MessageText = "没有此接口";
            return ret;
        }
    }
}
