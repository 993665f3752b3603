using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc.Promotion;
using Xunit;

namespace PubPromotion.Tests
{
    /// <summary>Class/brand range rules, paired items, DM sheets and group prices.</summary>
    public class RangeRuleTests
    {
        [Fact]
        public void DA_DiscountsOnlyTheBrandAndSkipsGifts()
        {
            var a = T.Line(1, "1001", 10, brand: "B1X"); var b = T.Line(2, "2002", 10, brand: "C9");
            var gift = T.Line(3, "3003", 10, brand: "B1X"); gift.Gift_type = "1";
            Assert.True(DAPromotion.ExecResultOfTOTForDA(T.Lines(a, b, gift), null, null, null, null, T.Plan("DA1", "DA", "B", "BRAND1=B1", "R1=0.9")));
            // The B1X line counts as brand B1 and drops to 10 x 0.9 = 9. The C9 line does not
            // match. The gift line keeps 10 even though its brand matches.
            Assert.Equal(new[] { 9m, 10m, 10m }, new[] { a.sale_price, b.sale_price, gift.sale_price });
        }

        [Fact]
        public void MD_NeedsClassAndBrandForRangeW()
        {
            // Range W needs the class and the brand together.
            var plan = T.Plan("MD1", "MD", "W", "CLS1=01", "BRAND1=B1", "R1=0.7");
            var a = T.Line(1, "1001", 10, cls: "0101", brand: "B1");
            Assert.True(MDPromotion.ExecResultOfAddForMD(T.Lines(a), a, plan));
            Assert.Equal(7m, a.sale_price);
            // The brand matches but class 0201 is outside 01, so the rule fails and the price
            // stays 10.
            var b = T.Line(2, "2002", 10, cls: "0201", brand: "B1");
            Assert.False(MDPromotion.ExecResultOfAddForMD(T.Lines(b), b, plan));
            Assert.Equal(10m, b.sale_price);
        }

        [Fact]
        public void MQ_RangeOTakesTheLowestRateOnClassOrBrand()
        {
            var a = T.Line(1, "1001", 10, cls: "0201", brand: "ZZ"); var b = T.Line(2, "2002", 10, cls: "0301", brand: "B1");
            var c = T.Line(3, "3003", 10, cls: "0401", brand: "ZZ");
            // Range O takes class or brand. a matches class 02, b matches brand B1, and c matches
            // neither. Two qualifying units reach T2 = 2, so both take 0.8, giving 8.
            var plan = T.Plan("MQ1", "MQ", "O", "CLS1=02", "BRAND1=B1", "T1=1", "R1=0.9", "T2=2", "R2=0.8");
            Assert.True(MQPromotion.ExecResultOfAddForMQ(T.Lines(a, b, c), a, plan));
            Assert.Equal(new[] { 8m, 8m, 10m }, new[] { a.sale_price, b.sale_price, c.sale_price });
        }

        [Fact]
        public void DE_SecondItemOfAPairAtTheRate()
        {
            var a = T.Line(1, "1001", 10, cls: "0101"); var b = T.Line(2, "1002", 10, cls: "0102");
            var list = T.Lines(a, b);
            // Both lines fall under class 01 and form a pair. The second is charged at R1 = 0.5:
            // 10 + 5 = 15.
            Assert.True(DEPromotion.ExecResultOfAddForDE(list, null, null, null, null, null, b, T.Plan("DE1", "DE", "C", "CLS1=01", "R1=0.5")));
            Assert.Equal(15m, list.Sum(x => x.sale_money));
        }

        [Fact]
        public void PE_SecondItemOfAPairAtThePrice()
        {
            var a = T.Line(1, "1001", 10, 2, brand: "B1");
            var list = T.Lines(a);
            // One line of two units forms the pair. The second unit is charged at R1: 10 + 4 = 14.
            Assert.True(PEPromotion.ExecResultOfAddForPE(list, null, null, null, null, null, a, T.Plan("PE1", "PE", "B", "BRAND1=B1", "R1=4")));
            Assert.Equal(14m, list.Sum(x => x.sale_money));
        }

        [Fact]
        public void DM_SheetPriceUpToItsLimitSplitsTheLine()
        {
            // The sheet runs from yesterday to tomorrow, so it is active whenever the test runs.
            T.Exec("insert into t_dm_sheet_master values ('DM01', date('now','-1 day'), date('now','+1 day'), '', '1', '0')");
            T.Exec("insert into t_dm_sheet_detail values ('DM01', '5005', 6, 2)");
            // Five units against a sheet limit of 2 at price 6, so the line must split.
            var a = T.Line(1, "5005", 10, 5);
            var list = T.Lines(a);
            Assert.True(DMPromotion.ExecResultOfAddForDM(list, a, new t_rm_vip_info { card_type = "" }));
            Assert.Equal(2, list.Count);
            Assert.Equal(42m, list.Sum(x => x.sale_money)); // 2 x 6 + 3 x 10
            Assert.Contains(list, x => x.sale_price == 6m && x.sale_qnty == 2m);
        }

        [Fact]
        public void PG_GroupPriceFromPlanDetailReplacesLinesWhenCheaper()
        {
            T.SavePlan("PG1", "PG", "I", "");
            T.Exec("insert into t_rm_plan_detail values ('PG1',1,'G1','1'),('PG1',1,'ITEM1','6001'),('PG1',1,'T1','1'),('PG1',1,'R1','7'),"
                 + "('PG1',2,'G2','2'),('PG1',2,'ITEM2','6002'),('PG1',2,'T2','1'),('PG1',2,'R2','8')");
            var list = T.Lines(T.Line(1, "6001", 10), T.Line(2, "6002", 10));
            Assert.True(PGPromotion.PGAmtBeforeTOT(list, ""));
            // The group prices 7 + 8 = 15 are below the lines' 10 + 10 = 20, so both lines take
            // the group.
            Assert.Equal(15m, list.Sum(x => x.sale_price * x.sale_qnty));
            Assert.All(list, x => Assert.Equal("PG1", x.CurPlan.PlanModel.plan_no));
        }
    }
}
