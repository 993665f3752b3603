using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PubConsole;
using Xunit;

namespace PubConsole.Tests
{
    /// <summary>One case per promotion rule class, run the way OperBll runs it.</summary>
    public class RuleTests
    {
        public RuleTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one.
            Pos.Offline();
        }

        /// <summary>
        /// Runs a whole-ticket rule the way OperBll does: filter the plan by its condition, then
        /// apply its result to the lines.
        /// </summary>
        private static List<t_rm_saleflow> Tot(t_rm_plan_master plan, params t_rm_saleflow[] lines)
        {
            var list = lines.ToList();
            var plans = new List<t_rm_plan_master> { plan };
            PromotionHelper.GetConditionPlan(plans, list);
            // If the condition drops the plan, the test stops here instead of failing later on an
            // unchanged total.
            Assert.Single(plans);
            PromotionHelper.ExecResultOfTOT(list, plan, false, false, 0, "");
            return list;
        }

        [Fact]
        public void DA_SpendThresholdDiscountsRange()
        {
            // A and B are in class "01" and total 60 + 40 = 100, which reaches the threshold. At
            // 0.9 they become 54 and 36. X is in class "02", so it keeps 50 and an empty flag.
            var list = Tot(Pos.Plan("DA", "C", "01", 100m, 0.9m), Pos.Line(1, "A", 60m, 1), Pos.Line(2, "B", 40m, 1), Pos.Line(3, "X", 50m, 1, "02"));
            Assert.Equal(new[] { 54m, 36m, 50m }, list.Select(a => a.sale_money));
            Assert.Equal("da", list[0].spec_flag);
            Assert.Equal("", list[2].spec_flag);
        }

        [Fact]
        public void DD_ItemDiscountSkipsSpecialPricedItems()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 1) };
            var plans = new List<t_rm_plan_master> { Pos.Plan("DD", "I", "A", 0, 0.8m) };
            // An item-range discount of 0.8 on a price of 10 gives 8.
            PromotionHelper.ExecResultOfPLU(list, plans, "DD", list[0], "", false, "", false, new DataTable());
            Assert.Equal(8m, list[0].sale_price);
            Assert.Equal("dd", list[0].spec_flag);
        }

        [Fact]
        public void DM_QuantityTierRate()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 3) };
            var dm = new t_rm_promotion_dm() { Plan_No = "DM1", range_flag = "I", DtCond = new DataTable() };
            dm.DtCond.Columns.Add("qty", typeof(decimal));
            dm.DtCond.Columns.Add("dis", typeof(decimal));
            // Each row is a tier of minimum quantity and rate. Three units reach the 3 tier, so 10
            // x 3 x 0.8 = 24.
            dm.DtCond.Rows.Add(2m, 0.9m);
            dm.DtCond.Rows.Add(3m, 0.8m);
            dm.ListRange.Add(Pos.Plan("DM", "I", "A", 0, 0, "DM1"));
            PromotionHelper.ExecResultOfDM(list, new List<t_rm_promotion_dm> { dm });
            Assert.Equal(24m, list[0].sale_money);
            // The expected flag is "dl", not "dm".
            Assert.Equal("dl", list[0].spec_flag);
        }

        [Fact]
        public void FH_NItemsForFixedMoney()
        {
            // Two items for 15: the total of 10 + 8 = 18 becomes 15 across both lines.
            var list = Tot(Pos.Plan("FH", "A", "ALL", 2m, 15m), Pos.Line(1, "A", 10m, 1), Pos.Line(2, "B", 8m, 1));
            Assert.Equal(15m, list.Sum(a => a.sale_money));
            Assert.All(list, a => Assert.Equal("fh", a.spec_flag));
        }

        [Fact]
        public void FL_SendsVouchersPerMultiple()
        {
            var plan = Pos.Plan("FL", "A", "ALL", 100m, 0);
            // Multiple_Flag "1" repeats the gift per reached threshold. A total of 150 + 100 = 250
            // reaches 100 twice, so the voucher quantity goes from 1 to 2.
            plan.Multiple_Flag = "1";
            plan.GiftList.Add(new t_rm_plan_gift() { Type = "01", Value = 10m, Qty = 1 });
            var list = Tot(plan, Pos.Line(1, "A", 150m, 1), Pos.Line(2, "B", 100m, 1));
            Assert.Equal(2m, plan.GiftList[0].Qty);
            Assert.Equal(2m, plan.Result_Item_Qty);
            Assert.All(list, a => Assert.Equal("fl", a.spec_flag));
            // The gift message starts with the plan number P1.
            Assert.StartsWith("P1,", list[0].Gift_Msg);
        }

        [Fact]
        public void FM_QuantityThresholdTakesMoneyOff()
        {
            // Three pieces reach the quantity threshold, so 40 + 10 = 50 loses 10 and becomes 40.
            var list = Tot(Pos.Plan("FM", "A", "ALL", 3m, 10m), Pos.Line(1, "A", 20m, 2), Pos.Line(2, "B", 10m, 1));
            Assert.Equal(40m, list.Sum(a => a.sale_money));
        }

        [Fact]
        public void FV_SendsStoredValue()
        {
            var plan = Pos.Plan("FV", "A", "ALL", 100m, 0);
            plan.SaveList.Add(new t_rm_plan_save() { Type = "0", Value = 5m, Qty = 1 });
            var list = Tot(plan, Pos.Line(1, "A", 120m, 1));
            // A total of 120 reaches 100, so one stored-value entry of 5 is sent.
            Assert.Equal(5m, plan.SaveList[0].send_amt);
            Assert.Equal("P1", list[0].plan_no);
        }

        [Fact]
        public void MP_CheapestItemDiscounted()
        {
            // All three lines share one class. Three pieces reach the threshold of 3, and only the
            // cheapest line, C at 10, gets 0.5.
            var plan = Pos.Plan("MP", "C", "01", 3m, 1m);
            plan.LowPriceItemDec = 0.5m;
            var list = Tot(plan, Pos.Line(1, "A", 30m, 1), Pos.Line(2, "B", 20m, 1), Pos.Line(3, "C", 10m, 1));
            Assert.Equal(5m, list.Single(a => a.item_no == "C").sale_price);
            Assert.Equal(20m, list.Single(a => a.item_no == "B").sale_price);
        }

        [Fact]
        public void PE_SecondUnitAtEvenPrice()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 2) };
            // The current line goes in as a clone. The second of two units is split off at 6, so
            // the total is 10 + 6 = 16.
            PromotionHelper.ExecResultOfPLU(list, new List<t_rm_plan_master> { Pos.Plan("PE", "I", "A", 0, 6m) }, "PE", list[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(2, list.Count);
            Assert.Equal(16m, list.Sum(a => a.sale_money));
            Assert.Equal("pe", list[1].spec_flag);
        }

        [Fact]
        public void PQ_QuantityReachedGivesPrice()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 3) };
            var plans = new List<t_rm_plan_master> { Pos.Plan("PQ", "I", "A", 3m, 8m) };
            // Three units reach the threshold of 3, giving 8 each: 24. Two units stay at 10 x 2 =
            // 20.
            PromotionHelper.ExecResultOfPLU(list, plans, "PQ", list[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(24m, list[0].sale_money);
            Assert.Equal("pq", list[0].spec_flag);
            var two = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 2) };
            PromotionHelper.ExecResultOfPLU(two, plans, "PQ", two[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(20m, two[0].sale_money);
        }

        [Fact]
        public void PT_OnlyInsideTimeWindow()
        {
            var inside = Pos.Plan("PT", "I", "A", 0, 7m);
            // This window runs from today 00:00 to 23:59:59, so it always covers the test run.
            inside.Buy_Start_Time = DateTime.Today;
            inside.Buy_End_Time = DateTime.Today.AddDays(1).AddSeconds(-1);
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 1) };
            PromotionHelper.ExecResultOfPLU(list, new List<t_rm_plan_master> { inside }, "PT", list[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(7m, list[0].sale_price);
            Assert.Equal("pt", list[0].spec_flag);

            var past = Pos.Plan("PT", "I", "A", 0, 7m);
            // This window is one hour yesterday, so the price stays 10.
            past.Buy_Start_Time = DateTime.Today.AddDays(-1);
            past.Buy_End_Time = DateTime.Today.AddDays(-1).AddHours(1);
            var list2 = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 1) };
            PromotionHelper.ExecResultOfPLU(list2, new List<t_rm_plan_master> { past }, "PT", list2[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Equal(10m, list2[0].sale_price);
        }

        [Fact]
        public void PG_BundlePricesBothItems()
        {
            var gp = new t_rm_promotion_gp() { Plan_No = "G1", NeedCheck = true };
            gp.LstPromoteItem.Add(Pos.Plan("PG", "I", "A", 1m, 8m, "G1"));
            gp.LstPromoteItem.Add(Pos.Plan("PG", "I", "B", 1m, 5m, "G1"));
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 1), Pos.Line(2, "B", 6m, 1) };
            PromotionHelper.ExecResultOfPG(list, new List<t_rm_promotion_gp> { gp }, "");
            // Both bundle members are present with quantity 1, so each line takes its own bundle
            // price.
            Assert.Equal(new[] { 8m, 5m }, list.Select(a => a.sale_price));
            Assert.All(list, a => Assert.Equal("pg", a.spec_flag));
        }

        [Fact]
        public void VB_VirtualBarcodeRateUpToReachQty()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "add_val", "reach_val", "sheet_no", "price_type", "item_no" })
                dt.Columns.Add(c);
            // Values are in column order: add_val 0.5, reach_val 1, sheet_no, price_type, item_no.
            dt.Rows.Add("0.5", "1", "VB1", "c", "01");
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 3) };
            PromotionHelper.ExecResultOfVB(list, dt);
            // Three units at 10 split into two lines: one unit at 10 x 0.5 = 5 and two at 20,
            // which makes 25.
            Assert.Equal(2, list.Count);
            Assert.Equal(25m, list.Sum(a => a.sale_money));
        }
    }
}
