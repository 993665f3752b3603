// Example host POS for the PubWShopForm dialogs: ships one W-Shop order, then opens the lucky-draw re-upload.
// Usage: WShopHost.exe [shopid] [orderno] [key] [offset]
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PubWShopForm;
using PubWShopFunc;

namespace WShopHost
{
    internal static class Program
    {
        // The host's table of lucky-draw chances whose upload failed (a POS keeps it in its database).
        private static readonly DataTable LotteryLoss = new DataTable("t_rm_lottery_loss");

        [STAThread]
        private static void Main(string[] args)
        {
            string shopId = args.Length > 0 ? args[0] : "S1";
            string orderNo = args.Length > 1 ? args[1] : "W001";
            // Both dialogs report through this one message box.
            Action<string> showMsg = m => MessageBox.Show(m, "微商城");

            var order = new UpdateOrderDeliverRequest { orderno = orderNo, shopid = shopId };
            using (var frm = new FrmWOrderExpress(order, showMsg, false, "01"))
            {
                frm.EventUpdateOrderDeliver += r => Console.WriteLine("order {0} shipped: type {1}, courier {2}, man {3}, status {4}",
                    r.orderno, r.delivery_type, r.express_company, r.delivery_man_name, r.transmissionStatus);
                Console.WriteLine("FrmWOrderExpress: " + frm.ShowDialog());
            }

            // Row values below are given in this column order, so the two must change together.
            foreach (var c in "chk_no,created_time,flow_id,lottery_activity_id,openid,branch_no,branch_name,flow_no,card_id,vip_name,times,upload_status,upload_flag,order_amount".Split(','))
                LotteryLoss.Columns.Add(c);
            // 14 values, one per column, with upload_flag "0" as not uploaded.
            LotteryLoss.Rows.Add("0", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "1", "A1", "openid1", "01", "总店", orderNo, "C001", "会员", "1", "未上传", "0", "88.00");

            var request = new WShopRequest { shopid = shopId, key = args.Length > 2 ? args[2] : "", offset = args.Length > 3 ? args[3] : "" };
            using (var frm = new FrmVipLotteryLoss("抽奖补传", showMsg, request))
            {
                frm.EventGetAwardLoss += GetAwardLoss;
                frm.EventGetAwardLottery += (lotteryId, flowNo) =>
                {
                    var t = new DataTable();
                    t.Columns.Add("sale_amount");
                    // Single quotes in flowNo are doubled so the DataTable.Select filter stays one
                    // string literal.
                    foreach (DataRow r in LotteryLoss.Select(string.Format("flow_no='{0}'", flowNo.Replace("'", "''"))))
                        t.Rows.Add(r["order_amount"]);
                    return t;
                };
                // true is stored as "1" and false as "0", with the matching status text.
                frm.EventUpdateAward += (flowNos, fla) => SetUploaded(flowNos, fla ? "1" : "0");
                frm.EventUpdateLotteryLoss += flowNos => Console.WriteLine("lottery loss done: " + string.Join(",", flowNos));
                frm.ShowDialog();
            }
        }

        private static void GetAwardLoss(string flow_no, string startTime, string endTime, string upload_flag, out DataTable dt)
        {
            // Clone copies only the columns; ImportRow then copies each matching row with its
            // values.
            dt = LotteryLoss.Clone();
            foreach (DataRow r in LotteryLoss.Rows)
            {
                // An empty flow_no or upload_flag matches every row.
                if ((flow_no == "" || (string)r["flow_no"] == flow_no) && (upload_flag == "" || (string)r["upload_flag"] == upload_flag))
                    dt.ImportRow(r);
            }
        }

        private static void SetUploaded(List<string> flowNos, string flag)
        {
            // Rows are kept whose flow_no is in flowNos; a null list throws.
            foreach (DataRow r in LotteryLoss.Rows.Cast<DataRow>().Where(r => flowNos.Contains((string)r["flow_no"])))
            {
                r["upload_flag"] = flag;
                r["upload_status"] = flag == "1" ? "已上传" : "未上传";
            }
        }
    }
}
