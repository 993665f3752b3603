// The POS's part: after a paid order it hands the order to the mall lottery service (V3), which reads the store's
// pay reward from the database, matches the order and sends the member's draws to the mall.
using System;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Service;
using JALVINO.Mall.Service.Util;

namespace MallServiceExample
{
    public static class Program
    {
        public static void Main()
        {
            var order = new MOrder { FlowNo = "0001202401010001", CardId = "V0001", OpenId = "openid-1", PayAmt = 58.5m };
            order.Items.Add(new MItem { ItemNo = "6901234567890", ClsNo = "0102", BrandNo = "B01" });

            MInvokeResult result = new LotteryServiceV3().Invoke(order);
            Console.WriteLine("shop {0}, database {1}", MSConfig.ShopId, MSConfig.Settings["DBServer"]);
            Console.WriteLine("success: {0}, code: {1}, message: {2}", result.Success, result.Code, result.Message);
            Console.WriteLine("log: {0}", new ULog(new[] { "servicelog", "lottery3" }).FilePath);
        }
    }
}
