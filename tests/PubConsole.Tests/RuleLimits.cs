using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PubConsole;
using Xunit;

namespace PubConsole.Tests
{
    /// <summary>Where a rule stops: ranges, thresholds and several plans on one line.</summary>
    public class RuleLimitTests
    {
        public RuleLimitTests()
        {
            Pos.Offline();
        }

        [Fact]
        public void DD_ItemPlanLeavesLongerItemNumberAlone()
        {
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A1", 10m, 1), Pos.Line(2, "A12", 10m, 1) };
            PromotionHelper.ExecResultOfPLU(list, new List<t_rm_plan_master> { Pos.Plan("DD", "I", "A1", 0, 0.8m) }, "DD", list[0], "", false, "", false, new DataTable());
            Assert.Equal(8m, list[0].sale_price);
            Assert.Equal(10m, list[1].sale_price);
            Assert.Equal("", list[1].spec_flag);
        }

        [Fact]
        public void DM_LineInTwoRangeRowsCountsOnce()
        {
            // Class rows 01 and 010 both cover class 0101: 2 units reach the 0.9 tier, not the 4-unit one.
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 2, "0101") };
            var dm = new t_rm_promotion_dm() { Plan_No = "DM1", range_flag = "C", DtCond = new DataTable() };
            dm.DtCond.Columns.Add("qty", typeof(decimal));
            dm.DtCond.Columns.Add("dis", typeof(decimal));
            dm.DtCond.Rows.Add(2m, 0.9m);
            dm.DtCond.Rows.Add(4m, 0.5m);
            dm.ListRange.Add(Pos.Plan("DM", "C", "01", 0, 0, "DM1"));
            dm.ListRange.Add(Pos.Plan("DM", "C", "010", 0, 0, "DM1"));
            PromotionHelper.ExecResultOfDM(list, new List<t_rm_promotion_dm> { dm });
            Assert.Single(list);
            Assert.Equal(18m, list[0].sale_money);
        }

        [Fact]
        public void DM_PerUnitZeroTierKeepsFullPrice()
        {
            // Per-unit mode (sect_dis 1): the tier of 1 unit has no discount, the tier of 2 units 0.5.
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 2) };
            var dm = new t_rm_promotion_dm() { Plan_No = "DM1", range_flag = "I", DtCond = new DataTable() };
            dm.DtCond.Columns.Add("qty", typeof(decimal));
            dm.DtCond.Columns.Add("dis", typeof(decimal));
            dm.DtCond.Rows.Add(1m, 0m);
            dm.DtCond.Rows.Add(2m, 0.5m);
            var range = Pos.Plan("DM", "I", "A", 0, 0, "DM1");
            range.sect_dis = "1";
            dm.ListRange.Add(range);
            PromotionHelper.ExecResultOfDM(list, new List<t_rm_promotion_dm> { dm });
            Assert.Equal(new[] { 10m, 5m }, list.Select(a => a.sale_money));
        }

        [Fact]
        public void FV_FL_BelowThresholdSendNothingAndBindNoLine()
        {
            var fv = Pos.Plan("FV", "A", "ALL", 100m, 0);
            fv.SaleAmt = 50m;
            fv.SaveList.Add(new t_rm_plan_save() { Type = "0", Value = 5m, Qty = 1 });
            var line = Pos.Line(1, "A", 50m, 1);
            line.promote_plan = "P1|";
            new PromoteForFV().ExecResultFV(new List<t_rm_saleflow> { line }, fv);
            Assert.Equal(0m, fv.SaveList[0].send_amt);
            Assert.Equal(0m, fv.Result_Item_Qty);

            var fl = Pos.Plan("FL", "A", "ALL", 100m, 0);
            fl.Multiple_Flag = "1";
            fl.SaleAmt = 50m;
            var line2 = Pos.Line(1, "A", 50m, 1);
            line2.promote_plan = "P1|";
            new PromoteForFL().ExecResultFL(new List<t_rm_saleflow> { line2 }, fl);
            Assert.Equal("", line2.plan_no ?? "");
        }

        [Fact]
        public void FH_CheapUnitsShortOfAmount_TakesDearUnitsInstead()
        {
            // 3 units for 50: the cheapest three (5+20+20) do not exceed 50, so three units of E are taken.
            var list = Tot(Pos.Plan("FH", "A", "ALL", 3m, 50m), Pos.Line(1, "C", 5m, 1), Pos.Line(2, "E", 20m, 4));
            Assert.Equal(75m, list.Sum(a => a.sale_money));
            Assert.Equal(5m, list.Single(a => a.item_no == "C").sale_money);
            Assert.Equal(new[] { 1m, 3m }, list.Where(a => a.item_no == "E").Select(a => a.sale_qnty).OrderBy(q => q));
        }

        [Fact]
        public void FR_OriginalPriceWithOnlyDiscountedLinesDoesNotApply()
        {
            // Original-price plan; the one line is already discounted, so no line is in its range.
            var plan = Pos.Plan("FR", "A", "ALL", 50m, 10m);
            plan.pub_flag = false;
            plan.orgi_compute = true;
            plan.SaleAmt = 80m;
            var line = Pos.Line(1, "A", 100m, 1);
            line.IsPrefer = true;
            PromotionHelper.SetResultToSaleflow(line, 80m, "", 2);
            Assert.False(new PromoteForFR().ExecResultFR(new List<t_rm_saleflow> { line }, plan));
            Assert.Equal(80m, line.sale_price);
        }

        [Fact]
        public void PT_DearerPlanWithSmallQuotaKeepsCheaperPrice()
        {
            var cheap = Pos.Plan("PT", "I", "A", 0, 5m, "P1");
            var dear = Pos.Plan("PT", "I", "A", 0, 7m, "P2");
            dear.vip_limit = 2;
            foreach (var p in new[] { cheap, dear })
            {
                p.Buy_Start_Time = DateTime.Today;
                p.Buy_End_Time = DateTime.Today.AddDays(1).AddSeconds(-1);
            }
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 3) };
            PromotionHelper.ExecResultOfPLU(list, new List<t_rm_plan_master> { cheap, dear }, "PT", list[0].Clone() as t_rm_saleflow, "", false, "");
            Assert.Single(list);
            Assert.Equal(15m, list[0].sale_money);
            Assert.Equal("P1", list[0].plan_no);
        }

        [Fact]
        public void PG_BundleWithAnItemNotForPromotionDoesNotFire()
        {
            var gp = new t_rm_promotion_gp() { Plan_No = "G1", NeedCheck = true };
            gp.LstPromoteItem.Add(Pos.Plan("PG", "I", "A", 1m, 8m, "G1"));
            gp.LstPromoteItem.Add(Pos.Plan("PG", "I", "B", 1m, 5m, "G1"));
            var list = new List<t_rm_saleflow> { Pos.Line(1, "A", 10m, 1), Pos.Line(2, "B", 6m, 1) };
            list[1].promote_flag = "N";
            PromotionHelper.ExecResultOfPG(list, new List<t_rm_promotion_gp> { gp }, "");
            Assert.Equal(new[] { 10m, 6m }, list.Select(a => a.sale_price));
        }

        private static List<t_rm_saleflow> Tot(t_rm_plan_master plan, params t_rm_saleflow[] lines)
        {
            var list = lines.ToList();
            var plans = new List<t_rm_plan_master> { plan };
            PromotionHelper.GetConditionPlan(plans, list);
            Assert.Single(plans);
            PromotionHelper.ExecResultOfTOT(list, plan, false, false, 0, "");
            return list;
        }
    }
}
