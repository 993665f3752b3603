using System.Collections.Generic;
using System.Data;
using EVMETOR.ISHOP4.BLL;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>称重与积分兑换: goods for points, the scale's price, split items, luggage deposits.</summary>
    public class WeightTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public WeightTests()
        {
            TestDb.Reset();
        }

        /// <summary>
        /// qty is typed decimal, so the service reads it without parsing.
        /// </summary>
        private static DataTable Goods(string itemNo, decimal qty)
        {
            var dt = new DataTable();
            dt.Columns.Add("item_no");
            dt.Columns.Add("qty", typeof(decimal));
            dt.Rows.Add(itemNo, qty);
            return dt;
        }

        [Fact]
        public void Goods_for_points_take_the_points_and_the_parts_stock()
        {
            TestDb.Exec("insert into t_rm_vip_info(card_id, now_acc_num, dec_num) values('V1', 100, 0)",
                "insert into t_im_branch_stock values('0001','P1',10)");
            // K1 is made of P1, and the "K1#P1" entry gives 3 of P1 per K1.
            var comb = new Dictionary<string, string> { { "K1", "P1" }, { "K1#P1", "3" } };
            // 150 points asked with only 100 held returns 0, and no points are taken.
            Assert.Equal(0, bll.InserGoodsFlowForWeight("0", Goods("K1", 2), comb, "0001", "V1", "1001", 150m, ""));
            Assert.Equal(100m, TestDb.Dec("select now_acc_num from t_rm_vip_info"));
            // 80 points taken: 100 - 80 = 20 current, dec_num 0 + 80 = 80. P1 stock falls 10 - 2 ×
            // 3 = 4.
            Assert.Equal(1, bll.InserGoodsFlowForWeight("0", Goods("K1", 2), comb, "0001", "V1", "1001", 80m, "兑换"));
            Assert.Equal(20m, TestDb.Dec("select now_acc_num from t_rm_vip_info"));
            Assert.Equal(80m, TestDb.Dec("select dec_num from t_rm_vip_info"));
            Assert.Equal(4m, TestDb.Dec("select stock_qty from t_im_branch_stock where item_no='P1'"));
            // An item with no stock row gets one, and the quantity goes negative to -1.
            Assert.Equal(1, bll.InserGoodsFlowForEshop5("1", Goods("I2", 1), null, "0001", "V1", "1001", 0m, ""));
            Assert.Equal(-1m, TestDb.Dec("select stock_qty from t_im_branch_stock where item_no='I2'"));
        }

        [Fact]
        public void The_scale_price_is_the_lowest_running_special_else_the_branch_price()
        {
            // W1 takes 0001's branch price 18 over the item's 20, and its special of 1 is for 0002
            // only. W2's 0001 special of 12 ended at yesterday's midnight, so the running ALL
            // special of 15 applies.
            TestDb.Exec("insert into t_bd_item_info(item_no, sale_price) values('W1', 20)", "insert into t_bd_item_info(item_no, sale_price) values('W2', 20)",
                "insert into t_pc_branch_price(branch_no, item_no, sale_price) values('0001','W1',18)",
                "insert into t_rm_spec_price values('W2','ALL',15,'" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "')",
                "insert into t_rm_spec_price values('W2','0001',12,'" + TestDb.Day(-5) + "','" + TestDb.Day(-1) + "')",
                "insert into t_rm_spec_price values('W1','0002',1,'" + TestDb.Day(-1) + "','" + TestDb.Day(1) + "')");
            Assert.Equal(18m, bll.GetFinalPriceForScaleItem("0001", "W1")["W1"]);
            Assert.Equal(15m, bll.GetFinalPriceForScaleItem("0001", "W2")["W2"]);
            // An unknown item gives an empty dictionary.
            Assert.Empty(bll.GetFinalPriceForScaleItem("0001", "W9"));
            Assert.Equal(2, bll.GetFinalPriceForScaleItem("0001", new List<string> { "W1", "W2" }).Rows.Count);
        }

        [Fact]
        public void Split_items_lead_to_their_main_item()
        {
            // With these rows, S1 leads to M1 (combine_sta '6') and S2 to nothing (combine_sta
            // '4').
            TestDb.Exec("insert into t_bd_item_info(item_no, combine_sta) values('M1','6')", "insert into t_bd_item_info(item_no, combine_sta) values('M2','4')",
                "insert into t_bd_item_combsplit values('M1','S1',0.5)", "insert into t_bd_item_combsplit values('M2','S2',1)");
            Assert.Equal("M1", bll.ItemConvert("S1"));
            Assert.Equal("", bll.ItemConvert("S2"));
            var dt = new PCPriceFlowMasterBll().GetAutoConvertMainItemsDT(new[] { "S1", "S2" });
            // The batch lookup keeps only S1's row.
            Assert.Single(dt.Rows);
            Assert.Equal("M1", dt.Rows[0]["main_item_no"]);
        }

        [Fact]
        public void Deposited_goods_are_taken_back_up_to_what_is_left()
        {
            var ds = new DataSet();
            var t = ds.Tables.Add();
            t.Columns.Add("flow_no"); t.Columns.Add("item_no"); t.Columns.Add("limit_qty", typeof(decimal)); t.Columns.Add("real_qty", typeof(decimal));
            t.Rows.Add("J1", "I1", 5m, 0m);
            // A deposit of 5 with 0 taken leaves all 5.
            Assert.Equal(5m, System.Convert.ToDecimal(bll.SavePosLuggageForWeight(ds, true, "").Rows[0]["remain_qty"]));
            t.Rows[0]["flow_no"] = "Q1";
            t.Rows[0]["real_qty"] = 3m;
            // Taking back 3 against J1 leaves 5 - 3 = 2.
            Assert.Equal(2m, System.Convert.ToDecimal(bll.SavePosLuggageForWeight(ds, false, "J1").Rows[0]["remain_qty"]));
            // A second take-back of 3 with only 2 left throws, and the remainder stays 2.
            Assert.Throws<System.InvalidOperationException>(() => bll.SavePosLuggageForWeight(ds, false, "J1"));
            Assert.Equal(2m, System.Convert.ToDecimal(bll.GetPosLuggageJTHByFlowNo("J1").Rows[0]["remain_qty"]));
        }
    }
}
