using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>礼券: serial numbers, taking numbers, finding a certificate, paying with the 领购券 balance.</summary>
    public class GiftTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public GiftTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void Serial_numbers_continue_after_the_highest_made()
        {
            // Numbering for C1 starts at 0010 in steps of 5. Of the existing numbers, A00990X is
            // one character too long and B0999X does not match A%X.
            TestDb.Exec("insert into t_rm_giftcert_genset(cert_code, gen_type, start_no, step) values('C1','3','0010',5)",
                "insert into t_rm_gift_certificate(giftcert_no) values('A0015X')", "insert into t_rm_gift_certificate(giftcert_no) values('A0040X')",
                "insert into t_rm_gift_certificate(giftcert_no) values('A00990X')", "insert into t_rm_gift_certificate(giftcert_no) values('B0999X')");
            long maxSend = 0;
            // Pattern A%X, length 6, four digits from position 2: A0015X gives 15 and A0040X gives
            // 40, so the highest is 40.
            Assert.Equal(40, bll.GetMaxGiftCertNo("A%X", 6, 2, 4));
            // Numbers left after 40 in steps of 5 up to 9999: (9999 - 40) / 5 = 1991.
            Assert.Equal((9999 - 40) / 5, bll.GetNumGiftCertNo("C1", "A%X", 6, 2, 4, ref maxSend));
            // maxSend is every number from the start: (9999 - 10) / 5 + 1 = 1998.
            Assert.Equal((9999 - 10) / 5 + 1, maxSend);
            // With no numbers made for Z%X, the whole range is available.
            Assert.Equal(maxSend, bll.GetNumGiftCertNo("C1", "Z%X", 6, 2, 4, ref maxSend));
        }

        [Fact]
        public void Taking_numbers_refuses_the_whole_list_when_one_is_taken()
        {
            Assert.Equal(2, bll.SaveGiftCertNo("N1,N2"));
            // N2 is already taken, so the whole list is refused with -1 and N3 is not saved
            // either.
            Assert.Equal(-1, bll.SaveGiftCertNo("N3,N2"));
            Assert.Equal(0m, TestDb.Dec("select count(*) from t_rm_gift_certificate where giftcert_no='N3'"));
            Assert.Equal(2, bll.IsExistGiftCertNo("'N1','N2','N3'").Rows.Count);
            Assert.Equal(1, bll.DeleteGiftCertNo("N1"));
        }

        [Fact]
        public void Only_a_sent_unexpired_certificate_of_the_type_is_found()
        {
            // G1 is sent and ends in 3 days. G2 has expired. G3 has status '2'.
            TestDb.Exec("insert into t_rm_gift_certificate(giftcert_no, gift_type, status, end_date, card_id, cert_code) values('G1','L','1','" + TestDb.Day(3) + "','V1','C1')",
                "insert into t_rm_gift_certificate(giftcert_no, gift_type, status, end_date) values('G2','L','1','" + TestDb.Day(-1) + "')",
                "insert into t_rm_gift_certificate(giftcert_no, gift_type, status, end_date) values('G3','L','2','" + TestDb.Day(3) + "')");
            var gift = bll.GetGiftInfo("G1", "L");
            Assert.Equal("V1", gift.card_id);
            Assert.Equal("C1", gift.cert_code);
            // The type must match as well as the number.
            Assert.Null(bll.GetGiftInfo("G1", "X"));
            Assert.Null(bll.GetGiftInfo("G2", "L"));
            Assert.Null(bll.GetGiftInfo("G3", "L"));
        }

        [Fact]
        public void Paying_with_the_balance_takes_it_off_only_when_it_suffices()
        {
            TestDb.Exec("insert into t_rm_vip_info(card_id, GWQAmt) values('V1', 50)");
            // 60 exceeds the balance of 50, so nothing is taken.
            Assert.False(bll.LGQPay("V1", "N1", 60m, "0001", "F1", "1001"));
            Assert.True(bll.LGQPay("V1", "N1", 20m, "0001", "F1", "1001"));
            Assert.Equal(30m, TestDb.Dec("select GWQAmt from t_rm_vip_info where card_id='V1'"));
            // The save list records the payment as a negative amount.
            Assert.Equal(-20m, TestDb.Dec("select GWQAmt from t_rm_vip_savelist where flow_no='F1'"));
        }

        [Fact]
        public void Limited_send_branches_and_member_certificates_of_the_basket()
        {
            TestDb.Exec("insert into t_rm_giftcert_branch values('C1','0001','1')", "insert into t_rm_giftcert_branch values('C2','0002','0')",
                "insert into t_rm_giftcert_item(cert_code, item_no) values('C1','I1')",
                "insert into t_rm_gift_certificate(giftcert_no, status, begin_date, end_date, card_id, cert_code) values('G1','1','" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "','V1','C1')",
                "insert into t_rm_gift_certificate(giftcert_no, status, begin_date, end_date, card_id, cert_code) values('G2','1','" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "','V1','C2')");
            // The result says whether sending is limited at the branch: false at the listed branch
            // 0001, true elsewhere.
            Assert.False(bll.IsLimitSendBranch("C1", "0001"));
            Assert.True(bll.IsLimitSendBranch("C1", "0003"));
            var basket = new System.Data.DataTable();
            basket.Columns.Add("item_no");
            basket.Rows.Add("I9");
            // With I9 in the basket no certificate applies, and G2 is not listed for 0001 either.
            Assert.Empty(bll.GetVipGiftCertInfoNewEW("V1", "0001", basket).Rows);
            basket.Rows.Add("I1");
            Assert.Equal("G1", bll.GetVipGiftCertInfoNewEW("V1", "0001", basket).Rows[0]["giftcert_no"]);
        }
    }
}
