using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Promotion;
using Xunit;

namespace PubPromotion.Tests
{
    /// <summary>Ticket-total (TOT) rules on the groups PubGetModel builds, as the host does.</summary>
    public class TicketRuleTests
    {
        static GroupModel All(List<t_rm_saleflow> l) { return PubGetModel.GetALLModel(l, false, false); }
        static decimal Money(List<t_rm_saleflow> l) { return l.Sum(x => x.sale_money); }

        [Fact]
        public void FA_AmountOffPerWidthOfQuantity()
        {
            var list = T.Lines(T.Line(1, "1001", 10, 3), T.Line(2, "1002", 10));
            Assert.True(FAPromotion.ExecResultOfTOTForFA(list, All(list), null, null, null, T.Plan("FA1", "FA", "A", "T1=2", "R1=5")));
            Assert.Equal(30m, Money(list)); // 4 units = 2 widths, 2 x 5 off 40
        }

        [Fact]
        public void FL_RandomReductionWithinR1R2IsSharedOverTheLines()
        {
            var list = T.Lines(T.Line(1, "1001", 10), T.Line(2, "1002", 20));
            Assert.True(FLPromotion.ExecResultOfTOTForFL(list, All(list), null, null, null, T.Plan("FL1", "FL", "A", "R1=3", "R2=3")));
            Assert.Equal(27m, Money(list));
            Assert.Equal(9m, list[0].sale_money);
        }

        [Fact]
        public void FL_ClassAndBrandRangeDrawsAndSharesOverItsLines()
        {
            var c = T.Line(3, "2001", 30, cls: "0201");
            var list = T.Lines(T.Line(1, "1001", 10), T.Line(2, "1002", 20), c);
            var plan = T.Plan("FL2", "FL", "W", "CLS1=01", "BRAND1=B1", "R1=3", "R2=3");
            plan.rule_condition = "CLS1[AMT]";
            Assert.True(FLPromotion.ExecResultOfTOTForFL(list, All(list), null, null, null, plan));
            Assert.Equal(57m, Money(list));
            Assert.Equal(9m, list[0].sale_money);
            Assert.Equal(30m, c.sale_money);
        }

        [Fact]
        public void FU_ReductionOnlyOnceAListedItemReachesItsQuantity()
        {
            var plan = T.Plan("FU1", "FU", "A", "MITEM1=7001", "NIT1=2", "R1=6");
            var one = T.Lines(T.Line(1, "7001", 10), T.Line(2, "7002", 20));
            Assert.False(FUPromotion.ExecResultOfAddForFU(one, All(one), null, null, null, plan));
            var two = T.Lines(T.Line(1, "7001", 10, 2), T.Line(2, "7002", 20));
            Assert.True(FUPromotion.ExecResultOfAddForFU(two, All(two), null, null, null, plan));
            Assert.Equal(34m, Money(two));
        }

        [Fact]
        public void FU_ClassAndBrandRangeSharesOverItsLines()
        {
            var c = T.Line(3, "2001", 30, cls: "0201");
            var list = T.Lines(T.Line(1, "1001", 10), T.Line(2, "1002", 20), c);
            var plan = T.Plan("FU2", "FU", "W", "MITEM1=1001", "NIT1=1", "CLS1=01", "BRAND1=B1", "R1=6");
            plan.rule_condition = "CLS1[AMT]";
            Assert.True(FUPromotion.ExecResultOfAddForFU(list, All(list), null, null, null, plan));
            Assert.Equal(54m, Money(list));
            Assert.Equal(8m, list[0].sale_money);
            Assert.Equal(30m, c.sale_money);
        }

        [Fact]
        public void MI_FreeUnitsAreSplitOffAsGiftLines()
        {
            var a = T.Line(1, "8001", 10, 3);
            var list = T.Lines(a);
            Assert.True(MIPromotion.ExecResultOfTOTForMI(list, All(list), null, null, null, T.Plan("MI1", "MI", "I", "ITEM1=8001", "T1=2", "R1=1"), PubGetModel.GetItemModel(list, false, false)));
            var free = Assert.Single(list, x => x.sell_way == 'C');
            Assert.Equal(1m, free.sale_qnty);
            Assert.Equal(0m, free.sale_price);
            Assert.Equal(2m, a.sale_qnty);
            Assert.Equal(20m, Money(list));
        }

        [Fact]
        public void MA_HighestTierRateOnClassLines()
        {
            var a = T.Line(1, "1001", 10, cls: "0101"); var b = T.Line(2, "2002", 10, cls: "0201");
            var list = T.Lines(a, b);
            Assert.True(MAPromotion.ExecResultOfTOTForMA(list, All(list), null, null, null, T.Plan("MA1", "MA", "O", "CLS1=01", "T1=1", "R1=0.9", "T2=2", "R2=0.5")));
            Assert.Equal(new[] { 5m, 10m }, new[] { a.sale_price, b.sale_price });
        }

        [Fact]
        public void MP_MarksTheCheapestLinesFirst()
        {
            var a = T.Line(1, "1001", 10); var b = T.Line(2, "1002", 5);
            var list = T.Lines(a, b);
            Assert.True(MPPromotion.ExecResultOfTOTForMP(list, All(list), null, null, null, T.Plan("MP1", "MP", "A", "R1=1")));
            Assert.Equal("MP1", b.CurPlan.PlanModel.plan_no);
            Assert.Null(a.CurPlan);
        }

        [Fact]
        public void FR_AmountOffOnceTheSpendIsReached()
        {
            var list = T.Lines(T.Line(1, "1001", 20), T.Line(2, "1002", 40));
            Assert.True(FRPromotion.ExecResultOfTOTForFR(list, All(list), null, null, null, T.Plan("FR1", "FR", "A", "T1=50", "R1=10")));
            Assert.Equal(50m, Money(list));
        }

        [Fact]
        public void FR_FA_SettleBySourceTakesTheOffOnceFromEachLinesBase()
        {
            T.Exec("insert into t_sys_system values ('pos_amt_on_source','1'),('pos_settle_on_source','1')");
            try
            {
                var a = T.Line(1, "1001", 100); var b = T.Line(2, "2002", 50); b.sale_price = 40; b.sale_money = 40;
                var list = T.Lines(a, b);
                var plan = T.Plan("FR2", "FR", "I", "ITEM1=1001", "T1=60", "R1=10");
                Assert.True(FRPromotion.ExecResultOfTOTForFR(list, All(list), null, null, PubGetModel.GetItemModel(list, "1001", true, false), plan));
                Assert.Equal(130m, Money(list)); // 100 - 10, and the other line keeps its 40
                var c = T.Line(1, "1001", 100); c.sale_price = 80; c.sale_money = 80;
                var one = T.Lines(c);
                Assert.True(FRPromotion.ExecResultOfTOTForFR(one, PubGetModel.GetALLModel(one, true, true), null, null, null, T.Plan("FR3", "FR", "A", "T1=60", "R1=10")));
                Assert.Equal(90m, c.sale_money); // settled from the source amount 100
                var d = T.Line(1, "1001", 100); var e = T.Line(2, "2002", 50); e.sale_price = 40; e.sale_money = 40;
                var fa = T.Lines(d, e);
                Assert.True(FAPromotion.ExecResultOfTOTForFA(fa, All(fa), null, null, PubGetModel.GetItemModel(fa, "1001", true, false), T.Plan("FA2", "FA", "I", "ITEM1=1001", "T1=1", "R1=10")));
                Assert.Equal(130m, Money(fa));
            }
            finally
            {
                T.Exec("delete from t_sys_system where sys_var_id in ('pos_amt_on_source','pos_settle_on_source')");
            }
        }
    }
}
