using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Promotion;
using Xunit;

namespace PubPromotion.Tests
{
    /// <summary>Line (Add/Reduce) rules: special price, discount rate, quantity price, points price.</summary>
    public class LineRuleTests
    {
        [Fact]
        public void PS_SpecialPriceOnlyForTheCurrentItem()
        {
            var a = T.Line(1, "1001", 10, 2); var b = T.Line(2, "2002", 10);
            var list = T.Lines(a, b);
            var plan = T.Plan("PS1", "PS", "I", "ITEM1=1001", "R1=7");
            // Only the current item gets the special price: 7 x 2 = 14. The other item stays at
            // 10.
            Assert.True(PSPromotion.ExecResultOfAddForPS(list, null, null, null, null, null, a, plan, list));
            Assert.Equal(7m, a.sale_price);
            Assert.Equal(14m, a.sale_money);
            Assert.Equal(10m, b.sale_price);
            Assert.Equal("PS1", a.CurPlan.PlanModel.plan_no);
        }

        [Fact]
        public void PS_LineAfterTheOneCrossingTheCapIsRepriced()
        {
            // Line b already holds special price 7 from this plan. T2 = 2 caps the special-priced
            // units, and line a alone brings 3.
            var plan = T.Plan("PS2", "PS", "I", "ITEM1=1001", "R1=7", "T2=2"); plan.rule_result = "R1";
            var a = T.Line(1, "1001", 10, 3); var b = T.Line(2, "1001", 10);
            b.sale_price = 7; b.sale_money = 7; b.CurPlan = new t_rm_plan_master_extend { PlanModel = plan, has_spe_price = 7 }; b.ListPlan.Add(b.CurPlan);
            var list = T.Lines(a, b);
            PSPromotion.ExecResultOfAddForPS(list, null, null, null, null, null, a, plan, list);
            Assert.Equal(2m, list.Where(x => x.sale_price == 7).Sum(x => x.sale_qnty)); // the cap, not 3
            Assert.Equal(10m, b.sale_price);
        }

        [Fact]
        public void DE_FractionalLineThatCannotBeDiscountedStaysInTheSale()
        {
            // Two half units, one of which does not allow discounts. The rule must still leave
            // both lines in the sale.
            var a = T.Line(1, "1001", 10, 0.5m); var b = T.Line(2, "2002", 10, 0.5m); b.allowDiscount = "0";
            var list = T.Lines(a, b);
            DEPromotion.ExecResultOfAddForDE(list, null, null, null, null, null, a, T.Plan("DE1", "DE", "A", "R1=0.5"));
            Assert.Single(list, x => x.item_no == "2002");
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void DD_ClassDiscountTakesSourcePriceTimesRate()
        {
            var a = T.Line(1, "1001", 10, cls: "0101"); var b = T.Line(2, "2002", 20, cls: "0201");
            var list = T.Lines(a, b);
            // CLS1 = 01 matches class "0101" but not "0201", so only a becomes 10 x 0.8 = 8.
            Assert.True(DDPromotion.ExecResultOfAddForDD(list, null, null, null, null, null, a, T.Plan("DD1", "DD", "C", "CLS1=01", "R1=0.8")));
            Assert.Equal(8m, a.sale_price);
            Assert.Equal(20m, b.sale_price);
        }

        [Fact]
        public void DQ_MemberPlanDiscountsTheClassDiscountedVipPrice()
        {
            var a = T.Line(1, "1001", 10, cls: "0101", brand: "B123"); a.vip_price = 9; a.card_no = "V1";
            var vip = new t_rm_vip_info { sale_way = "2", discount = 0.9m, price_type = "1" };
            var clsDis = new List<t_rm_vip_cls_discount> { new t_rm_vip_cls_discount { cls_no = "01", discount = 0.8m } };
            // BRAND1 = B1 is expected to match brand "B123".
            var plan = T.Plan("DQ1", "DQ", "B", "BRAND1=B1", "R1=0.5"); plan.other_para = "1";
            Assert.True(DQPromotion.ExecResultOfAddForDQ(T.Lines(a), null, null, null, null, null, a, plan, vip, clsDis));
            Assert.Equal(3.6m, a.sale_price); // 9 * 0.8 (class "01" found from "0101") * 0.5
        }

        [Fact]
        public void GetVipPriceInfo_FallsBackToCardDiscountWithoutClassDiscount()
        {
            var a = T.Line(1, "1001", 10, cls: "0301"); a.vip_price = 9;
            var vip = new t_rm_vip_info { sale_way = "2", discount = 0.9m, price_type = "1" };
            // With sale_way "2" and no class discount, the card discount applies to the member
            // price: 9 x 0.9 = 8.1.
            Assert.Equal(8.1m, PubAssistanceFunc.GetVipPriceInfo(vip, a, new List<t_rm_vip_cls_discount>()));
            vip.sale_way = "1";
            // With sale_way "1", the member price 9 is returned. A weighed line gives 0.
            Assert.Equal(9m, PubAssistanceFunc.GetVipPriceInfo(vip, a, null));
            a.BarcodeType = EnumBarcodeType.Weight;
            Assert.Equal(0m, PubAssistanceFunc.GetVipPriceInfo(vip, a, null));
        }

        [Fact]
        public void PQ_QuantityPriceNeedsT1Units()
        {
            var a = T.Line(1, "1001", 10, 2);
            var plan = T.Plan("PQ1", "PQ", "I", "ITEM1=1001", "T1=3", "R1=6");
            // Two units are short of T1 = 3, so nothing changes. Adding b makes 3 units, and both
            // lines take 6.
            Assert.False(PQPromotion.ExecResultOfAddForPQ(T.Lines(a), null, null, null, null, null, a, plan));
            Assert.Equal(10m, a.sale_price);
            var b = T.Line(2, "1001", 10);
            Assert.True(PQPromotion.ExecResultOfAddForPQ(T.Lines(a, b), null, null, null, null, null, b, plan));
            Assert.Equal(6m, a.sale_price);
            Assert.Equal(6m, b.sale_price);
        }

        [Fact]
        public void PV_PointsPriceSpendsMemberPoints()
        {
            var a = T.Line(1, "1001", 10, 2); a.card_id = "C1";
            var vip = new t_rm_vip_info { acc_num = 100 };
            // Two units at T1 = 20 points each spend 40 of the member's 100 points.
            Assert.True(PVPromotion.ExecResultOfAddForPV(T.Lines(a), a, T.Plan("PV1", "PV", "I", "ITEM1=1001", "R1=5", "T1=20"), vip));
            Assert.Equal(5m, a.sale_price);
            Assert.Equal(40m, vip.accCurKj);
            var poor = new t_rm_vip_info { acc_num = 10 };
            var b = T.Line(1, "1001", 10); b.card_id = "C1";
            // A member with 10 points cannot pay 20, so the price stays 10.
            Assert.False(PVPromotion.ExecResultOfAddForPV(T.Lines(b), b, T.Plan("PV1", "PV", "I", "ITEM1=1001", "R1=5", "T1=20"), poor));
            Assert.Equal(10m, b.sale_price);
        }
    }
}
