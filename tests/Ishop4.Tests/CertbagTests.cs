using System.Data;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>券包: who may buy which bag, and what a sale records and gives.</summary>
    public class CertbagTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public CertbagTests()
        {
            TestDb.Reset();
            // V1 has card status '0' and V2 '1'. Bag B1 is in use at 30, B2 has status '0', and
            // one B1 holds two C1 certificates.
            TestDb.Exec("insert into t_rm_vip_info(card_id, card_status) values('V1','0')", "insert into t_rm_vip_info(card_id, card_status) values('V2','1')",
                "insert into t_vip_certbags_set(certbags_id, certbags_price, status) values('B1', 30, '1')",
                "insert into t_vip_certbags_set(certbags_id, certbags_price, status) values('B2', 10, '0')",
                "insert into t_vip_certbags_set_detail values('B1','C1',2)",
                "insert into t_rm_giftcert_baseinfo(cert_code, gift_money, valid_days) values('C1', 20, 30)");
        }

        private static DataTable Bags(string id, decimal num)
        {
            var dt = new DataTable();
            dt.Columns.Add("certbags_id"); dt.Columns.Add("sale_num", typeof(decimal));
            dt.Rows.Add(id, num);
            return dt;
        }

        [Fact]
        public void Only_normal_members_may_buy_bags_in_use()
        {
            string msg;
            Assert.True(bll.CertbagFlowValidator("V1", new[] { "B1" }, null, out msg));
            Assert.False(bll.CertbagFlowValidator("V2", new[] { "B1" }, null, out msg));
            Assert.Equal("会员卡状态不正常", msg);
            // Bags can be given as an id array or as a sale table; both are checked.
            Assert.False(bll.CertbagFlowValidator("V1", null, Bags("B2", 1), out msg));
            Assert.Contains("已停用", msg);
            // A card that does not exist is refused as well.
            Assert.False(bll.CertbagFlowValidator("V9", new[] { "B1" }, null, out msg));
        }

        [Fact]
        public void A_bag_sale_must_be_paid_in_full_and_gives_its_certificates()
        {
            string err;
            // Two B1 at 30 come to 60, so a payment of 30 does not match.
            Assert.False(bll.InCertbagFlow("V1", "F1", "1001", "", "0001", 30m, "RMB", "", Bags("B1", 2), out err, "1"));
            Assert.Contains("不符", err);
            Assert.False(bll.InCertbagFlow("V1", "F1", "1001", "", "0001", 10m, "RMB", "", Bags("B2", 1), out err, "1"));
            Assert.True(bll.InCertbagFlow("V1", "F1", "1001", "", "0001", 60m, "RMB", "", Bags("B1", 2), out err, "1"));
            // 2 bags × 2 C1 each = 4 certificates, sent to the card and marked with the bag.
            Assert.Equal(4m, TestDb.Dec("select count(*) from t_rm_gift_certificate where card_id='V1' and status='1' and certbags_id='B1'"));
            // One flow row per sale, however many bags it holds.
            Assert.Equal(1m, TestDb.Dec("select count(*) from t_vip_certbags_flow where flow_no='F1'"));
            Assert.Equal(4, bll.GetVipGiftCertInfoNew("V1").Rows.Count);
        }
    }
}
