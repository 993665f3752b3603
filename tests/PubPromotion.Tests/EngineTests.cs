using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Promotion;
using Xunit;

namespace PubPromotion.Tests
{
    /// <summary>Conditions, expressions, grouping, best plan, price resets, VS and MS as the POS runs them.</summary>
    public class EngineTests
    {
        [Fact]
        public void RuleExpression_SplitsResultFlagAndOperands()
        {
            // "|" separates the terms. Each term holds a group and flag, a comparison, and
            // operands joined by one operator.
            var list = PubRuleExpression.GetList("CLS1[AMT]>=T1*R1|ALL[QTY]>T2");
            Assert.Equal(2, list.Count);
            Assert.Equal(">=", list[0].LogicaFlag);
            Assert.Equal("*", list[0].Operator);
            Assert.Equal("T1", list[0].ParmA.SourceStr);
            Assert.Equal("R1", list[0].ParmB.SourceStr);
            Assert.True(list[0].Result.IsAmt);
            // A term joined by "|" is not an "and" term.
            Assert.False(list[1].IsAnd);
            Assert.True(list[1].Result.IsQty);
            // GetResult applies the operator to the operands: 3 * 4 = 12 and 8 / 4 = 2.
            Assert.Equal(12m, PubRuleExpression.GetResult("*", 3, 4));
            Assert.Equal(2m, PubRuleExpression.GetResult("/", 8, 4));
        }

        [Fact]
        public void ConditionJudge_AmountThresholdOnTheWholeTicket()
        {
            var list = T.Lines(T.Line(1, "1001", 60), T.Line(2, "1002", 60));
            var all = PubGetModel.GetALLModel(list, false, false);
            // The ticket totals 60 + 60 = 120, which reaches 100 but not 150.
            Assert.True(PubConditionJudge.JudgeCondition(list, all, null, null, null, null, null, "ALL[AMT]>=T1", new Dictionary<string, string> { { "T1", "100" } }));
            Assert.False(PubConditionJudge.JudgeCondition(list, all, null, null, null, null, null, "ALL[AMT]>=T1", new Dictionary<string, string> { { "T1", "150" } }));
            // An empty condition holds even with no groups and no parameters.
            Assert.True(PubConditionJudge.JudgeCondition(list, all, null, null, null, null, null, "", null));
            // An "&" condition must hold as well: 120 reaches T1 but 2 pieces do not reach T2.
            var both = new Dictionary<string, string> { { "T1", "100" }, { "T2", "5" } };
            Assert.False(PubConditionJudge.JudgeCondition(list, all, null, null, null, null, null, "ALL[AMT]>=T1&ALL[QTY]>=T2", both));
            // With "|", the amount side alone is enough.
            Assert.True(PubConditionJudge.JudgeCondition(list, all, null, null, null, null, null, "ALL[AMT]>=T1|ALL[QTY]>=T2", both));
        }

        [Fact]
        public void GetModel_GroupsAmountsAndQuantitiesByClassBrandItem()
        {
            var gift = T.Line(3, "1001", 10, cls: "0101", brand: "B1"); gift.Gift_type = "1";
            var list = T.Lines(T.Line(1, "1001", 10, 2, "0101", "B1"), T.Line(2, "2002", 5, 1, "0102", "C1"));
            var all = PubGetModel.GetALLModel(list, false, false);
            // The whole-ticket group is 10 x 2 + 5 = 25 in amount and 2 + 1 = 3 in quantity.
            Assert.Equal(25m, all.Amt);
            Assert.Equal(3m, all.Qty);
            var item = PubGetModel.GetItemModel(list, false, false);
            Assert.Equal(20m, item.Single(g => g.GroupNo == "1001").Amt);
            // Class groups use the first two characters, so "0101" and "0102" both count toward
            // "01" with quantity 3.
            Assert.Contains(PubGetModel.GetClsModel(list, false, false), g => g.GroupNo == "01" && g.Qty == 3m);
            Assert.Equal(2m, PubGetModel.GetBrandModel(list, false, false).Single(g => g.GroupNo == "B1").Qty);
            Assert.Equal(new[] { "1001", "2002" }, PubGetModel.ChangeToString(item).OrderBy(x => x));
        }

        [Fact]
        public void GetBestPromotion_KeepsOnePlanPerRuleAndRange()
        {
            var ext = new List<t_rm_plan_master_extend>();
            PubAssistanceFunc.AddMaster(ext, T.Plan("FR-A", "FR", "A", "T1=100", "R1=10"));
            PubAssistanceFunc.AddMaster(ext, T.Plan("FR-B", "FR", "A", "T1=200", "R1=30"));
            PubAssistanceFunc.AddMaster(ext, T.Plan("DA-C", "DA", "C", "CLS1=01", "T1=1", "R1=0.9"));
            // Both FR plans share rule and range A, so only one survives. DA-C has a different
            // rule and is kept.
            var best = PubAssistanceFunc.GetBestPromotion(ext, m => true);
            Assert.Single(best, p => p.PlanModel.rule_no == "FR");
            Assert.Single(best, p => p.PlanModel.plan_no == "DA-C");
        }

        [Fact]
        public void ResetSalePrice_RestoresTheSourcePriceExceptSplitAndWeighedLines()
        {
            var a = T.Line(1, "1001", 10, 2);
            // A special price of 7 on two units gives 14. Resetting brings back the source price
            // 10 and money 20.
            PubAssistanceFunc.SetResultToSaleflow(T.Plan("PS1", "PS", "I", "ITEM1=1001", "R1=7"), a, 7);
            Assert.Equal(14m, a.sale_money);
            PubAssistanceFunc.ResetSalePrice(a);
            Assert.Equal(10m, a.sale_price);
            Assert.Equal(20m, a.sale_money);
            // Lines flagged "pd" and weighed-barcode lines keep their current price on reset.
            var pd = T.Line(2, "1001", 10); pd.sale_price = 6; pd.spec_flag = "pd";
            PubAssistanceFunc.ResetSalePrice(pd);
            Assert.Equal(6m, pd.sale_price);
            var w = T.Line(3, "1001", 10); w.sale_price = 6; w.BarcodeType = EnumBarcodeType.Weight;
            PubAssistanceFunc.ResetSalePrice(w);
            Assert.Equal(6m, w.sale_price);
        }

        [Fact]
        public void ResetFreshSalePrice_CapsAtTheBarcodeAmountOrTakesTheBarcodeWeight()
        {
            var spec = new Dictionary<string, decimal>();
            // An amount barcode caps the price at the barcode amount: 10 becomes 8.
            var amt = T.Line(1, "1001", 10); amt.BarcodeType = EnumBarcodeType.Amt; amt.BarcodeAmt = 8;
            PubAssistanceFunc.ResetFreshSalePrice(amt, false, false, ref spec);
            Assert.Equal(8m, amt.sale_price);
            var kg = T.Line(2, "1001", 10); kg.BarcodeType = EnumBarcodeType.Weight; kg.BarcodeQty = 1.5m;
            // A weight barcode sets the quantity to 1.5, so the money is 1.5 x 10 = 15.
            PubAssistanceFunc.ResetFreshSalePrice(kg, false, false, ref spec);
            Assert.Equal(1.5m, kg.sale_qnty);
            Assert.Equal(15m, kg.sale_money);
        }

        [Fact]
        public void VS_MemberSpecialPriceFromTheSheetInItemDb()
        {
            // The sheet runs from yesterday to tomorrow for member type "01", which matches the
            // card type used below.
            T.Exec("insert into t_rm_vip_speprice_master values ('VS01','01',date('now','-1 day'),date('now','+1 day'),date('now'),'1',0,0,0,0,0)");
            T.Exec("insert into t_rm_vip_speprice_detail values ('VS01','4004',6,0,0,'0')");
            var vs = new VSPromotion(new t_rm_vip_info { card_type = "01", card_id = "C1" }, (t, c, s) => null);
            Assert.Contains(vs.SpecSheetList, s => s.sheet_no == "VS01" && s.sale_price == 6m);
            var a = T.Line(1, "4004", 10);
            Assert.True(vs.HandleSalePrice(T.Lines(a), a, true));
            Assert.Equal(6m, a.sale_price);
            Assert.Equal("vs", a.spec_flag);
        }

        [Fact]
        public void MS_PlansReadFromItemDbAreJudgedChosenAndApplied()
        {
            T.SavePlan("MS1", "MS", "I", "", "ITEM1=1001", "T1=2", "R1=0.5");
            // SavePlan leaves the rule condition empty, so it is set here. Two units reach T1 = 2.
            T.Exec("update t_rm_plan_rule set rule_condition='ALL[QTY]>=T1' where rule_no='MS'");
            var list = T.Lines(T.Line(1, "1001", 10, 2));
            bool ok = MSPromotion.MSAmtBeforeTOT(list, "", m => true, () => null, p => p);
            Assert.True(ok);
            // Only checks that the total dropped below the undiscounted 10 x 2 = 20.
            Assert.True(list.Sum(x => x.sale_money) < 20m);
        }
    }
}
