using System.Collections.Generic;
using EVMETOR.ISHOP4.BLL;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>会员: who a POS may see, recharge gifts, birthday discounts, point levels.</summary>
    public class VipTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public VipTests()
        {
            TestDb.Reset();
        }

        /// <summary>
        /// vipManageByArea is fixed at "0". A sale_flag of "True" with a sale_id limits the search
        /// to that salesman's members.
        /// </summary>
        private static Dictionary<string, string> Ask(string condition, string branch, string vipOnly, string saleFlag = "False", string saleId = "")
        {
            return new Dictionary<string, string> { { "condition", condition }, { "loginBranchNo", branch }, { "isVipOnly", vipOnly },
                { "vipManageByArea", "0" }, { "sale_flag", saleFlag }, { "sale_id", saleId } };
        }

        [Fact]
        public void A_member_is_found_by_mobile_within_what_the_pos_may_see()
        {
            TestDb.Exec("insert into t_rm_vip_info(card_id, card_no, mobile, vip_name, card_status, residual_amt, now_acc_num, branch_no, saleman_id) values('V1','N1','139','Li','0',12.5,30,'0001','S1')");
            var vips = new RMVipInfoBll();
            // With isVipOnly "0", a member of 0001 is found by mobile from branch 0002.
            var vip = vips.GetVipInfo(Ask("139", "0002", "0"));
            Assert.Equal("V1", vip.card_id);
            // The balance comes back as text with two decimals: 12.5 becomes "12.50".
            Assert.Equal("12.50", vip.residual_amt);
            Assert.Equal(30m, vip.now_acc_num);
            // isVipOnly "1" keeps the search to the login branch, so 0002 misses the 0001 member
            // while 0001 finds it by card_no.
            Assert.Null(vips.GetVipInfo(Ask("139", "0002", "1")));
            Assert.NotNull(vips.GetVipInfo(Ask("N1", "0001", "1")));
            // The member belongs to salesman S1, so a search limited to S2 finds nothing.
            Assert.Null(vips.GetVipInfo(Ask("V1", "0001", "0", "True", "S2")));
            Assert.Single(vips.GetOldCardVipInfo(2, Ask("13", "0001", "0")).Rows);
        }

        [Fact]
        public void Recharge_gifts_follow_the_rule_the_amount_date_and_branch_meet()
        {
            // Columns are flow_id, start_amt, end_amt, dates, send_amt, card_type, memo,
            // branch_no, send_acc, send_cnt. Rule 1 covers 100 to 500 at any branch. Rule 2 covers
            // 300 up at 0001 only, with end 0. Rule 3 ended two days ago.
            TestDb.Exec("insert into t_rm_vip_saveset values(1,100,500,'" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "',10,'','',  '',    5,1)",
                "insert into t_rm_vip_saveset values(2,300,0,  '" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "',40,'','',  '0001',20,2)",
                "insert into t_rm_vip_saveset values(3,300,0,  '" + TestDb.Day(-9) + "','" + TestDb.Day(-2) + "',90,'','','',   50,3)");
            // 99 is below every start_amt, so nothing is given.
            Assert.Equal(0m, bll.GetSendAmt(99m, "0001", "", ""));
            Assert.Equal(10m, bll.GetSendAmt(300m, "0002", "", ""));
            // At 0001, 300 meets rules 1 and 2 and the gift is rule 2's 40. At 0002 only rule 1
            // applies, which gives 10.
            Assert.Equal(40m, bll.GetSendAmt(300m, "0001", "", ""));
            // Points follow the rule the gift amount points to: 40 gives rule 2's 20, and 10 gives
            // rule 1's 5.
            Assert.Equal(20m, bll.GetRechargeSentAcc(300m, 40m, "0001"));
            Assert.Equal(5m, bll.GetRechargeSentAcc(300m, 10m, "0001"));
            // 600 is above rule 1's 500 cap, so rule 2's count of 2 applies.
            Assert.Equal(2m, bll.GetRechargeSendCnt(600m, 40m, "0001"));
        }

        [Fact]
        public void A_birthday_discount_counts_in_its_own_year()
        {
            var flow = new System.Data.DataTable();
            flow.Columns.Add("card_id");
            flow.Columns.Add("oper_date", typeof(System.DateTime));
            // A discount dated last year does not count this year.
            flow.Rows.Add("V1", System.DateTime.Today.AddYears(-1));
            Assert.True(bll.UploadVipBirthdayPlanFlow(flow));
            Assert.False(bll.IsTheMembersEnjoyedABirthdayDiscount("V1"));
            flow.Rows[0]["oper_date"] = System.DateTime.Now;
            bll.UploadVipBirthdayPlanFlow(flow);
            Assert.True(bll.IsTheMembersEnjoyedABirthdayDiscount("V1"));
        }
    }
}
