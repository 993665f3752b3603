using System;
using System.Collections.Generic;
using System.Data;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>前台数据上传: sales with their payments, draws and points; logs; lost draws.</summary>
    public class UploadTests
    {
        private readonly UploadBll bll = new UploadBll();

        public UploadTests()
        {
            TestDb.Reset();
            // C1 starts with 10 total points and 4 current ones.
            TestDb.Exec("insert into t_rm_vip_info(card_id, acc_num, now_acc_num) values('C1', 10, 4)");
        }

        /// <summary>
        /// Columns are untyped, so each DataTable column holds strings and row values are stored in
        /// their string form.
        /// </summary>
        private static DataTable Table(string name, string columns, params object[][] rows)
        {
            var t = new DataTable(name);
            foreach (var c in columns.Split(',')) t.Columns.Add(c);
            foreach (var r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void A_sale_is_written_once_with_its_payments_draws_and_points()
        {
            // pos_only is not a column of t_rm_saleflow, yet the upload succeeds, so columns the
            // table lacks are left out.
            var sale = Table("t_rm_saleflow", "branch_no,flow_no,flow_id,item_no,sale_qnty,sale_money,pos_only",
                new object[] { "0001", "F1", 1, "I1", 2, 10, "x" }, new object[] { "0001", "F1", 2, "I2", 1, 5, "x" });
            var pay = Table("t_rm_payflow", "branch_no,flow_no,flow_id,pay_way,pay_amount,vip_no", new object[] { "0001", "F1", 1, "RMB", 15, "C1" });
            var draw = Table("LotteryLoss", "flow_no,card_id,times,upload_flag", new object[] { "F1", "C1", "1", "0" });
            var acc = Table("VipAcc", "card_id,branch_no,flow_no,acc_num", new object[] { "C1", "0001", "F1", 15 });

            // Sent twice. The counts below check that the second send adds no rows and no points.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(bll.UploadSaleData(sale, pay, draw, acc, null, null));
            }
            Assert.Equal(2m, TestDb.Dec("select count(*) from t_rm_saleflow where flow_no='F1'"));
            Assert.Equal(15m, TestDb.Dec("select pay_amount from t_rm_payflow"));
            Assert.Equal(1m, TestDb.Dec("select count(*) from t_rm_lottery_loss"));
            // The 15 points are added once: 10 + 15 = 25 total and 4 + 15 = 19 current.
            Assert.Equal(25m, TestDb.Dec("select acc_num from t_rm_vip_info where card_id='C1'"));
            Assert.Equal(19m, TestDb.Dec("select now_acc_num from t_rm_vip_info where card_id='C1'"));

            Assert.True(bll.UpdateLotteryLoss(new List<string> { "F1" }, true));
            // Flagged '1' and given the status 已上传.
            Assert.Equal("已上传", TestDb.Scalar("select upload_status from t_rm_lottery_loss where upload_flag='1'"));
        }

        [Fact]
        public void A_sale_that_cannot_be_written_whole_is_not_written_at_all()
        {
            var sale = Table("t_rm_saleflow", "branch_no,flow_no,flow_id,item_no", new object[] { "0001", "F2", 1, "I1" });
            var noAcc = Table("NoAcc", "flow_no", new object[] { "F2" });
            // A noAcc table in the fifth argument makes the upload throw. The count below shows
            // that none of the sale is kept: it is written whole or not at all.
            Assert.ThrowsAny<Exception>(() => bll.UploadSaleData(sale, null, null, null, noAcc, null));
            Assert.Equal(0m, TestDb.Dec("select count(*) from t_rm_saleflow"));

            // UploadSaleData2 writes to the table named by the DataTable. The payment row carries
            // only the columns it has.
            Assert.True(bll.UploadSaleData2(sale));
            Assert.True(bll.UploadSaleData2(Table("t_rm_payflow", "flow_no,flow_id,pay_amount", new object[] { "F2", 1, 3 })));
            Assert.Equal(1m, TestDb.Dec("select count(*) from t_rm_saleflow"));
            Assert.Equal(3m, TestDb.Dec("select pay_amount from t_rm_payflow where flow_no='F2'"));
        }

        [Fact]
        public void An_operator_log_sent_again_replaces_its_rows()
        {
            var log = Table("t_rm_operator_log", "flow_no,oper_date,cashier_no,oper_type,memo", new object[] { "1", "2024-01-05 10:00:00", "2001", "D", "first" });
            Assert.True(bll.UploadOperatorLog(log));
            log.Rows[0]["memo"] = "again";
            Assert.True(bll.UploadOperatorLog(log));
            Assert.Equal("again", TestDb.Scalar("select memo from t_rm_operator_log where flow_no='1'"));
            // Sending the same flow_no again replaces the row instead of adding one.
            Assert.Equal(1m, TestDb.Dec("select count(*) from t_rm_operator_log"));
        }
    }
}
