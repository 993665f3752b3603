using System;
using System.Collections.Generic;
using System.Linq;
using PubConsole;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PubConsole.Tests
{
    /// <summary>Sale lines and plans built in the test; the engine runs offline (no server reads).</summary>
    static class Pos
    {
        /// <summary>
        /// Builds parameters with IsConnectServer false and stores them in the context, so the
        /// helpers run without any server. xUnit builds a new test-class instance per test, so the
        /// constructors below call this before every test.
        /// </summary>
        public static GParm Offline()
        {
            GParm p = new GParm() { ProductId = "test", BranchNo = "0001", StockNo = "0001", zbBranchNo = "0000", dbHelper = new DBHelper() };
            p.SGConn = new GConn() { IsConnectServer = false };
            SpContext.GetMcContext().SParam = p;
            return p;
        }

        public static t_rm_saleflow Line(int id, string item, decimal price, decimal qty, string cls = "01", string brand = "B1")
        {
            // source_price equals sale_price, so a line starts undiscounted and any later pref_amt
            // is the gap the promotion made.
            t_rm_saleflow f = new t_rm_saleflow() { flow_id = id, item_no = item, item_clsno = cls, item_brand = brand, source_price = price, sale_price = price, sale_qnty = qty, promote_flag = "Y" };
            PromotionHelper.ResetSaleflow(f, false);
            return f;
        }

        public static t_rm_plan_master Plan(string rule, string range, string item, decimal buy, decimal result, string planNo = "P1")
        {
            return new t_rm_plan_master() { plan_no = planNo, rule_no = rule, range_flag = range, Buy_Item = item, Buy_Qty_Money = buy, Result_Price = result };
        }
    }

    public class EngineTests
    {
        public EngineTests()
        {
            Pos.Offline();
        }

        [Fact]
        public void ScannedItem_GetsLinePromotion()
        {
            // SaleQtyInPLU hands each line rule to ExecResultOfPLU; a PS plan prices the scanned item.
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 2) };
            var plans = new List<t_rm_plan_master> { Pos.Plan("PS", "I", "A", 0, 7.5m) };
            // A clone of the line is passed as the current line, but the assertions read list[0]:
            // the price lands on the line held in the list.
            PromotionHelper.ExecResultOfPLU(list, plans, "PS", list[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(7.5m, list[0].sale_price);
            // 7.5 x 2 units = 15; pref_amt is (10 - 7.5) x 2 = 5.
            Assert.Equal(15m, list[0].sale_money);
            Assert.Equal(5m, list[0].pref_amt);
            Assert.Equal("ps", list[0].spec_flag);
            Assert.Equal("P1", list[0].plan_no);
        }

        [Fact]
        public void SpecialPrice_LimitSplitsLineAndRestoresTheRest()
        {
            // PS with a quota of 2 units (card_limit 2): 5 scanned -> 2 at the special price, 3 back at the source price.
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 5) };
            var plan = Pos.Plan("PS", "I", "A", 0, 6m);
            // The quota is set in both card_limit and Add_Qty_Money.
            plan.card_limit = "2";
            plan.Add_Qty_Money = 2;
            new PromoteForPS().ExecForPS(list, new List<t_rm_plan_master> { plan }, list[0].Clone() as t_rm_saleflow, "");
            // 5 units split as 2 x 6 = 12 at the special price and 3 x 10 = 30 back at the source
            // price.
            Assert.Equal(2, list.Count);
            Assert.Equal(2m, list[0].sale_qnty);
            Assert.Equal(12m, list[0].sale_money);
            Assert.Equal(3m, list[1].sale_qnty);
            Assert.Equal(10m, list[1].sale_price);
            Assert.Equal(30m, list[1].sale_money);
            // The split-off remainder is a new line with flow_id 0; it does not take the original
            // id 1.
            Assert.Equal(0, list[1].flow_id);
        }

        [Fact]
        public void TicketTotal_FullReduction()
        {
            // FR "spend 100, take 20 off": GetConditionPlan totals the range, ExecResultOfTOT spreads the 20.
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 60m, 1), Pos.Line(2, "B", 40m, 1) };
            var plans = new List<t_rm_plan_master> { Pos.Plan("FR", "A", "ALL", 100m, 20m) };
            // 60 + 40 = 100 exactly meets the 100 threshold, so the plan stays; the result is 100
            // - 20 = 80.
            PromotionHelper.GetConditionPlan(plans, list);
            Assert.Single(plans);
            PromotionHelper.ExecResultOfTOT(list, plans[0], false, false, 0, "");
            Assert.Equal(80m, list.Sum(a => a.sale_money));
            Assert.All(list, a => Assert.Equal("fr", a.spec_flag));
        }

        [Fact]
        public void TicketTotal_PlanBelowThresholdIsDropped()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 60m, 1) };
            var plans = new List<t_rm_plan_master> { Pos.Plan("FR", "A", "ALL", 100m, 20m) };
            // 60 is below 100, and GetConditionPlan removes the plan from the passed list in
            // place.
            PromotionHelper.GetConditionPlan(plans, list);
            Assert.Empty(plans);
        }

        [Fact]
        public void AccumulatedGift_SendDecisionAndValidity()
        {
            var state = new OperState();
            var bll = new OperBll(state);
            var gift = new t_rm_plan_gift() { Type = "01", Value = 10m, Qty = 2, VaildDayMode = "0$30", Start_Day = 2 };
            var fq = new List<t_rm_vip_fq> { new t_rm_vip_fq() { PlanNo = "FQ1", CardId = "C1" } };
            // An FQ row without a plan number refuses the whole send.
            Assert.False(bll.DoSend(new List<t_rm_plan_gift>(), new List<t_rm_vip_fq> { new t_rm_vip_fq() }, new List<t_rm_saleflow>()));
            // A successful send adds the gift to listGift, which SetGiftVaildDay then dates.
            Assert.True(bll.DoSend(new List<t_rm_plan_gift> { gift }, fq, new List<t_rm_saleflow>()));
            Assert.Contains(gift, bll.listGift);
            bll.SetGiftVaildDay();
            // Start_Day 2 puts the begin date two days from today. The expected end is 29 days
            // after that, at 23:59:59.
            Assert.Equal(DateTime.Today.AddDays(2), gift.begin_date);
            Assert.Equal(DateTime.Today.AddDays(31).AddHours(23).AddMinutes(59).AddSeconds(59), gift.end_date);
        }

        [Fact]
        public void FixedDateValidity_NeedsAnEndDate()
        {
            var save = new t_rm_plan_save() { VaildDayMode = "1$2024-01-01#2024-02-01" };
            var bll = new OperBll(new OperState());
            bll.listSave.Add(save);
            bll.SetSaveVaildDay();
            // The end date takes the day after '#' and is set to 23:59:59 of that day.
            Assert.Equal(new DateTime(2024, 2, 1, 23, 59, 59), save.end_date);
            save.VaildDayMode = "1$2024-01-01#";
            // With nothing after '#' the call throws. Assert.Throws needs the exact type
            // Exception; a derived exception would fail the test.
            Assert.Throws<Exception>(() => bll.SetSaveVaildDay());
        }
    }
}
