// Example host for 033's gift-certificate and e-invoice plug-ins: calls CallProm("Init", ...) on each, then redeems one
// gift certificate and asks for one invoice QR code, the way a POS passes percent-encoded JSON and reads the JSON answer.
using System;
using Newtonsoft.Json;
using PubConsole;
using PubConsole.Gift;
using PubConsole.Invoice;

namespace PubConsoleGift
{
    internal static class Program
    {
        /// <summary>PubConsoleGift.exe server database user password [giftcertNo [orderNo]]</summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("PubConsoleGift server database user password [giftcertNo [orderNo]]");
                return 1;
            }
            string init = Uri.EscapeDataString(JsonConvert.SerializeObject(new
            {
                ProductId = "pubconsole", ProductName = "PubConsole", OperId = "1001", zbBranchNo = "000", BranchNo = "000", StockNo = "000",
                AppDir = AppDomain.CurrentDomain.BaseDirectory, ServerName = args[0], Database = args[1], LogId = args[2],
                LogPass = GFunc.StrEncrypt(args[3]), Oper_GrantBranch = "", webApiUrl = ""
            }));

            GiftManager gift = new GiftManager();
            Console.WriteLine("gift Init: " + gift.CallProm("Init", init));
            string use = JsonConvert.SerializeObject(new { giftcert_no = args.Length > 4 ? args[4] : "GC0001", card_id = "", IsConnectServer = "1", needPayAmt = 100m, flowNo = "000100001" });
            Console.WriteLine("gift UserCertForSelf: " + gift.UserCertForSelf(use));

            InvoiceManager invoice = new InvoiceManager();
            Console.WriteLine("invoice Init: " + invoice.CallProm("Init", init));
            string order = Uri.EscapeDataString(JsonConvert.SerializeObject(new
            {
                orderno = args.Length > 5 ? args[5] : "000100001", clerk = "1001", kptype = "1", ordertotal = "12.50",
                detail = new[] { new { goodsname = "矿泉水", num = "5", price = "2.5", hsbz = "1", taxrate = "0.13" } }
            }));
            Console.WriteLine("invoice InvoiceScanCode: " + invoice.CallProm("InvoiceScanCode", order));
            return 0;
        }
    }
}
