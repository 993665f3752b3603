// Example host for the one-card payment plug-in (017): does what the POS does with it, a pay and a refund request.
using System;
using System.Windows.Forms;
using EVMETOR.ThirdPay;

namespace ThirdPayExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The plug-in asks the cashier to confirm each request; here a timer presses the dialog's OK for them.
            var cashier = new Timer { Interval = 300 };
            cashier.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.AcceptButton != null) { Console.WriteLine("cashier confirms: " + f.Text); f.AcceptButton.PerformClick(); break; }
            };
            cashier.Start();

            var plugin = new Main();
            Console.WriteLine("payment: " + plugin.GetPaymentName());
            Console.WriteLine("pay:    " + plugin.Request("<xml><TransType>11</TransType><FlowNo>0001202401010001</FlowNo><Amount>12.34</Amount>"
                + "<OperID>1001</OperID><OperName>cashier</OperName><OperDate>2024-01-01 10:00:00</OperDate><PosID>0001</PosID></xml>"));
            Console.WriteLine("refund: " + plugin.Request("<xml><TransType>12</TransType><FlowNo>0001202401010002</FlowNo><Amount>12.34</Amount>"
                + "<ReferenceNO>0001202401010001</ReferenceNO><OperID>1001</OperID><PosID>0001</PosID></xml>"));
        }
    }
}
