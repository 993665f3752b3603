using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.Pur;
using Xunit;

namespace XN6Col.Tests
{
    public class RightsTests
    {
        private static List<string> Fields(string grid, string operId)
        {
            return new GridCommonAppService().LoadDefaultGridColumns(grid, "", operId).Select(c => c.field).ToList();
        }

        [Fact]
        public void Price_columns_follow_the_operators_price_grant()
        {
            TestDb.Reset();
            TestDb.Operator("2001", "0001", "00000");
            TestDb.Operator("2002", "0001", "11111");
            TestDb.Operator("2003", "0001", "10000");
            TestDb.Exec("insert into t_bd_branch_info(branch_no, isSupVisible) values('0001','0')");

            var none = Fields("RptItemQuery", "2001");
            var all = Fields("RptItemQuery", "2002");
            var buy = Fields("RptItemQuery", "2003");
            Assert.DoesNotContain("price", none);
            Assert.DoesNotContain("cost_price", none);
            Assert.DoesNotContain("supcust_no", none);
            Assert.Contains("price", all);
            Assert.Contains("cost_price", all);
            Assert.Contains("scheme_price", all);
            Assert.Contains("supcust_no", all);
            Assert.Contains("price", buy);
            Assert.DoesNotContain("cost_price", buy);
            Assert.DoesNotContain("supcust_no", buy);

            Assert.DoesNotContain("sub_amt", Fields("PIGrid", "2001"));
            Assert.Contains("sub_amt", Fields("PIGrid", "2002"));
            Assert.DoesNotContain("sale_amt", Fields("RptSaleAnalysisMidClass", "2001"));
            Assert.Contains("sale_amt", Fields("RptSaleAnalysisMidClass", "2002"));
        }

        [Fact]
        public void Sale_amounts_of_the_class_sale_reports_follow_the_retail_right()
        {
            TestDb.Reset();
            TestDb.Operator("2004", "0001", "00100");
            TestDb.Operator("2005", "0001", "01000");
            foreach (var grid in new[] { "RptMidClassSaleAnalysis", "RptClassSaleAnalysis" })
            {
                Assert.Contains("sale_amt", Fields(grid, "2004"));
                Assert.DoesNotContain("sale_amt", Fields(grid, "2005"));
            }
        }

        [Fact]
        public void Wholesale_tiers_of_the_item_query_follow_add_rpt_baseprice_and_come_once()
        {
            TestDb.Reset();
            Assert.DoesNotContain("base_price1", Fields("RptItemQuery", "1001"));
            TestDb.Reset();
            TestDb.Setting("add_rpt_baseprice", "1");
            var fields = Fields("RptItemQuery", "1001");
            Assert.Contains("base_price8", fields);
            Assert.Equal(fields.Distinct().ToList(), fields);
        }

        [Fact]
        public void Supplier_and_sale_price_columns_reach_the_operators_entitled_to_them()
        {
            TestDb.Reset();
            TestDb.Operator("2002", "0002", "11111");
            TestDb.Operator("2004", "0001", "00100");
            TestDb.Exec("insert into t_bd_branch_info(branch_no, isSupVisible) values('0002','1')");

            var branchItems = new GridCommonAppService().LoadDefaultGridColumns("RptBranchItemQuery", "", "2002");
            Assert.Contains(branchItems, c => c.field == "main_supcust" && c.title == "主供应商");
            Assert.Contains("sale_price", Fields("RptCostExceptionQuery", "2004"));
            Assert.DoesNotContain("cost_price", Fields("RptCostExceptionQuery", "2004"));
        }

        [Fact]
        public void Transfer_grids_add_each_price_column_once_and_lock_it_for_view_only_rights()
        {
            TestDb.Reset();
            TestDb.Operator("1001", "0000", "11111");
            TestDb.Operator("2002", "0001", "10000");
            foreach (var grid in new[] { "DIGrid", "DOGrid" })
            {
                var fields = Fields(grid, "1001");
                Assert.Contains("sale_price", fields);
                Assert.Equal(fields.Distinct().ToList(), fields);
            }
            foreach (var grid in new[] { "TOGrid", "TIGrid" })
            {
                var price = new GridCommonAppService().LoadDefaultGridColumns(grid, "", "2002").Single(c => c.field == "price");
                Assert.False(price.editable);
                Assert.Equal("", price.editor);
            }
        }

        [Fact]
        public void Profit_columns_follow_the_rights_and_come_once()
        {
            TestDb.Reset();
            TestDb.Setting("sale_class_profit", "1");
            TestDb.Operator("2001", "0001", "00000");
            TestDb.Operator("2005", "0001", "01000");

            Assert.DoesNotContain("avg_profit_amt", Fields("RptSaleAnalysisMidClass", "2001"));
            Assert.Contains("avg_profit_amt", Fields("RptSaleAnalysisMidClass", "1001"));
            Assert.Contains("profit_rate", Fields("RptBranchSaleReport", "2005"));
            foreach (var grid in new[] { "RptProfitAnalysisTotalClassSumNoGroup", "RptProfitAnalysisTotalMidClassSumNoGroup", "RptProfitAnalysisWItem" })
            {
                var fields = Fields(grid, "1001");
                Assert.Contains("avg_cost_amt", fields);
                Assert.Equal(fields.Distinct().Count(), fields.Count);
            }
        }

        [Fact]
        public void Batch_columns_go_when_item_batch_is_off()
        {
            TestDb.Reset();
            Assert.DoesNotContain("produce_date", Fields("PIGrid", "1001"));
            TestDb.Reset();
            TestDb.Setting("item_batch", "1");
            Assert.Contains("produce_date", Fields("PIGrid", "1001"));
        }

        [Fact]
        public void Style_rows_override_the_columns_of_their_grid()
        {
            TestDb.Reset();
            TestDb.Exec(
                "insert into t_sys_grid_column_setting_style(grid_type, sys_grid_no, column_code, column_name, align, halign, width, hidden, sortable, isPrint, order_index) values('CSST','PIGrid','item_name','商品名称','left','center',222,'0','1','1',3)",
                "insert into t_sys_grid_column_setting_style(grid_type, sys_grid_no, column_code, column_name, width, isPrint) values('CSST','POGrid','item_no','编码',99,'1')",
                "insert into t_sys_grid_column_setting_formatter(grid_type, sys_grid_no, code_name, sort_no, data_value) values('CSST','PIGrid','detail',4,'xn6Formatter')");

            var cols = ColsDefaultSetting.Clone("PIGrid");
            var itemNoWidth = cols.First(c => c.field == "item_no").width;
            new PIGridColumnCtrl().CastColsStyle(cols);

            var name = cols.First(c => c.field == "item_name");
            Assert.Equal("商品名称", name.title);
            Assert.Equal(222, name.width);
            Assert.Equal(itemNoWidth, cols.First(c => c.field == "item_no").width);
            Assert.Equal("xn6Formatter", name.formatter);
        }
    }
}
