// Stand-in for KzMemberPay.Command.PaymentMethod of the KzMemberPay plug-in (another program's, not to be had here).
using System;

namespace KzMemberPay.Command
{
    public class PaymentMethod
    {
        public void ChangeConfig()
        {
            Console.WriteLine("KzMemberPay stand-in: ChangeConfig");
        }
    }
}
