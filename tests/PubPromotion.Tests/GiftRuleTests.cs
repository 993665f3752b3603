using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Promotion;
using Xunit;

namespace PubPromotion.Tests
{
    /// <summary>Gift rules: vouchers and packages handed to the host's callbacks, gift goods read from item.db.</summary>
    public class GiftRuleTests
    {
        static GroupModel All(List<t_rm_saleflow> l) { return PubGetModel.GetALLModel(l, false, false); }

        static GiftRuleTests()
        {
            // Deleting first keeps exactly one row for the gift item. Its sale price of 15 is the
            // source price the gift tests expect.
            T.Exec("delete from t_bd_item_info where item_no='9001'");
            T.Exec("insert into t_bd_item_info (item_no, item_subno, item_name, item_subname, item_clsno, item_brand, sale_price, vip_price) values ('9001','9001','Gift cup','','0901','G1',15,0)");
        }

        [Fact]
        public void FC_VoucherCountPerWidthIsCappedByItsLimit()
        {
            var list = T.Lines(T.Line(1, "1001", 10, 8));
            string r = null, n = null;
            // 8 units at a width of 2 give 4 widths, and N1 = 1 voucher per width. The callback
            // records the voucher number and count.
            Assert.True(FCPromotion.ExecResultOfTOTForFC(list, All(list), null, null, null, T.Plan("FC1", "FC", "A", "T1=2", "R1=CERT1", "N1=1", "L1=3"), null,
                (a, b, v, p) => { r = a; n = b; return true; }));
            Assert.Equal("CERT1", r);
            Assert.Equal("3", n); // 4 widths would give 4, the limit is 3
            // A plan with no parameters and no host callback is expected to throw
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => FCPromotion.ExecResultOfTOTForFC(list, All(list), null, null, null, T.Plan("FC1", "FC", "A"), null));
        }

        [Fact]
        public void FJ_FT_VoucherListsGoToTheHost()
        {
            var list = T.Lines(T.Line(1, "1001", 60), T.Line(2, "1002", 60));
            var got = new List<string>();
            // Records rule and voucher for each call, in order, and reports success to the rule.
            Func<string, string, t_rm_vip_info, t_rm_plan_master, bool> host = (a, b, v, p) => { got.Add(p.rule_no + ":" + a); return true; };
            Assert.True(FJPromotion.ExecResultOfTOTForFJ(list, All(list), null, null, null, T.Plan("FJ1", "FJ", "A", "T1=100", "R1=C5", "N1=1"), null, host));
            Assert.True(FTPromotion.ExecResultOfTOTForFT(list, All(list), null, null, null, T.Plan("FT1", "FT", "A", "T1=100", "R1=C9", "N1=1"), null, host));
            Assert.Equal(new[] { "FJ:C5", "FT:C9" }, got);
        }

        [Fact]
        public void FW_GiftPackageGetsTheBrandAmount()
        {
            var list = T.Lines(T.Line(1, "1001", 30, brand: "B1"), T.Line(2, "1002", 50, brand: "C1"));
            string amount = null;
            // Only the B1 line counts: the host receives 30. Every line still carries plan FW1
            // afterwards.
            Assert.True(FWPromotion.ExecResultOfTOT(list, All(list), null, null, null, T.Plan("FW1", "FW", "B", "BRAND1=B1"), null, (a, b, v, p) => { amount = a; return true; }));
            Assert.Equal(30m, decimal.Parse(amount));
            Assert.All(list, x => Assert.Equal("FW1", x.CurPlan.PlanModel.plan_no));
        }

        [Fact]
        public void FG_FK_FN_GiftGoodsAreAddedAsGiftLinesFromItemDb()
        {
            // The pick callback always chooses one unit of item 9001.
            Func<t_rm_plan_master, GroupModel, List<t_rm_saleflow>, int, List<t_rm_saleflow>> pick = (p, g, l, k) => new List<t_rm_saleflow> { new t_rm_saleflow { item_no = "9001", sale_qnty = 1 } };
            foreach (var rule in new[] { "FG", "FK", "FN" })
            {
                // The plan is also stored in item.db because these rules read the gift goods
                // there. 120 reaches T1 = 100.
                T.SavePlan(rule + "9", rule, "A", "", "T1=100", "T2=1", "R1=1", "BARCODE1=9001");
                var plan = T.Plan(rule + "9", rule, "A", "T1=100", "T2=1", "R1=1", "BARCODE1=9001", "MITEM1=1001", "NIT1=1");
                var list = T.Lines(T.Line(1, "1001", 120));
                bool ok = rule == "FG" ? FGPromotion.ExecResultOfTOTForFG(list, All(list), null, null, null, plan, pick, null)
                        : rule == "FK" ? FKPromotion.ExecResultOfTOTForFK(list, All(list), null, null, null, plan, pick, null)
                        : FNPromotion.ExecResultOfTOTForFI(list, All(list), null, null, null, plan, pick, null);
                Assert.True(ok, rule);
                var gift = Assert.Single(list, x => x.item_no == "9001");
                Assert.Equal(rule + "9", gift.CurPlan.PlanModel.plan_no);
                Assert.Equal(15m, gift.source_price);
            }
            var none = T.Lines(T.Line(1, "1001", 120));
            // NOPLAN is not in item.db, so the rule fails and adds no line.
            Assert.False(FGPromotion.ExecResultOfTOTForFG(none, All(none), null, null, null, T.Plan("NOPLAN", "FG", "A", "T1=100"), pick, null));
            Assert.Single(none);
        }

        [Fact]
        public void FG_MarkingStopsWhenTheAllowanceIsUsedUp()
        {
            Func<t_rm_plan_master, GroupModel, List<t_rm_saleflow>, int, List<t_rm_saleflow>> pick = (p, g, l, k) => new List<t_rm_saleflow> { new t_rm_saleflow { item_no = "9001", sale_qnty = 1 } };
            // The allowance T1 = 4 is smaller than the ticket's 10 + 3 = 13 units.
            T.SavePlan("FG8", "FG", "A", "", "T1=4", "R1=1", "BARCODE1=9001");
            var list = T.Lines(T.Line(1, "1001", 10, 10), T.Line(2, "1002", 10, 3));
            Assert.True(FGPromotion.ExecResultOfTOTForFG(list, All(list), null, null, null, T.Plan("FG8", "FG", "A", "T1=4", "R1=1", "BARCODE1=9001"), pick, null));
            // Only 4 units are marked with FG8. Lines with sell_way 'C' are left out of both sums.
            Assert.Equal(4m, list.Where(x => x.sell_way != 'C' && x.CurPlan != null && x.CurPlan.PlanModel.plan_no == "FG8").Sum(x => x.sale_qnty));
            Assert.Equal(13m, list.Where(x => x.sell_way != 'C').Sum(x => x.sale_qnty));
        }

        [Fact]
        public void FI_SelectedGridRowsArePaidAtTheReducedPrice()
        {
            T.SavePlan("FI9", "FI", "A", "", "T1=5", "BARCODE1=9001");
            // The grid needs no form. Row values follow column order: item 9001, quantity 2.
            var grid = new DataGridView();
            grid.Columns.Add("item_no", "item_no");
            grid.Columns.Add("real_qty", "real_qty");
            grid.Rows.Add("9001", "2");
            var list = T.Lines(T.Line(1, "1001", 120));
            Assert.True(FIPromotion.ExecResultOfTOTForFI(list, T.Lines(), T.Plan("FI9", "FI", "A", "T1=5", "T2=100", "BARCODE1=9001"), new[] { grid.Rows[0] }, null));
            var gift = Assert.Single(list, x => x.item_no == "9001");
            Assert.Equal(2m, gift.sale_qnty);
            Assert.Equal(5m, gift.sale_money); // T1 pays for the whole selected line
            // Price is money over quantity: 5 / 2 = 2.5.
            Assert.Equal(2.5m, gift.sale_price);
        }
    }
}
