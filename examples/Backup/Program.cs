// The POS's part: copies a stored-value record to the backup service (039's web/ served on 127.0.0.1), then asks
// the service for its statistics. Argument: the service address (default http://127.0.0.1:8039/).
using System;
using JALVINO.BACKUP.Application;

namespace BackupExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var client = new BackupClient(new RequestContext
            {
                AppCode = "POS",
                Client = "ES01",
                LockNo = "L0001",
                Endpoint = args.Length > 0 ? args[0] : "http://127.0.0.1:8039/",
            });

            CommonResponse sent = client.VipSavCard(new VipSavCardRequest
            {
                card_id = "V0001", card_no = "V0001", branch_no = "0001", flow_no = "0001202401010001",
                oper_type = "1", oper_id = "1001", consum_amt = 100m, remain_amt = 100m, db_flag = "1", oper_des = "储值",
            });
            Console.WriteLine("VipSavCard: success {0}, {1}", sent.success, sent.message);

            CommonResponse<string> statistics = client.Statistics().Result;
            Console.WriteLine("Statistics: success {0}, {1}{2}", statistics.success, statistics.message, statistics.data);
        }
    }
}
