using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using Xunit;

namespace XN6Col.Tests
{
    public class ColumnDefaultsTests
    {
        private class RegisteredGrid : IColumnSettings
        {
            public List<t_sys_grid_column_setting> Get()
            {
                return new List<t_sys_grid_column_setting> { new t_sys_grid_column_setting { flag = "XN6TestGrid", field = "a" } };
            }
        }

        private class RegisteredTemplate : IPrintTemplate
        {
            public PrintTemplateDTO GetPrintTemplate()
            {
                return new PrintTemplateDTO { page_id = "XN6TestSheet", flow_id = -1, isDefault = true };
            }

            public List<PrintGridColumnDTO> GetPrintGridColumnDTO()
            {
                return new List<PrintGridColumnDTO> { new PrintGridColumnDTO { temp_no = -1, field = "item_no" } };
            }
        }

        [Fact]
        public void Clone_takes_the_registration_else_the_class_named_by_the_flag()
        {
            ObjectContainer.Register(typeof(IColumnSettings), typeof(RegisteredGrid), "XN6TestGrid");
            Assert.Equal("a", ColsDefaultSetting.Clone("XN6TestGrid").Single().field);

            foreach (var grid in new[] { "PIGrid", "POGrid", "RptItemQuery", "RptSaleAnalysisMidClass" })
            {
                var cols = ColsDefaultSetting.Clone(grid);
                Assert.NotEmpty(cols);
                Assert.All(cols, c => Assert.Equal(grid, c.flag));
            }

            // every call hands out its own copy
            var pi = ColsDefaultSetting.Clone("PIGrid");
            var title = pi[0].title;
            pi[0].title = "changed";
            Assert.Equal(title, ColsDefaultSetting.Clone("PIGrid")[0].title);

            var ex = Assert.Throws<Exception>(() => ColsDefaultSetting.Clone("NoSuchGrid"));
            Assert.Equal("未找到此表格的列配置文件！", ex.Message);
        }

        [Fact]
        public void Every_default_column_carries_its_grid_flag_and_a_distinct_trimmed_field()
        {
            foreach (var grid in new[] { "BranchSettingOut", "PreMarketEffectVipSaleMan", "RptBindItemStockQuery",
                "RptDailySettlementQuerySum", "RptDayProfitAnalysisItem", "RptDeliveryProfitItem", "RptLuggageQueryDetailSum", "RptNewSaleFlowCustHide", "RptOperRecord",
                "RptPDSheetAnalysisSupplier", "RptSaleDailyCasher", "RptSalemanCommissionsItem", "RptStockQueryBrandAnalyze",
                "RptVipNewCustomerRecruitmentAnalysisMonthAge", "RptVipPolicySupportInShopAmtInShop", "RptVipPolicySupportMarriageStatusProfitMarriageStatus",
                "RptVipPolicySupportVipTypeAmtVipType", "RptWOrderSalesDayAnalysis" })
            {
                var cols = ColsDefaultSetting.Clone(grid);
                Assert.All(cols, c => Assert.Equal(grid, c.flag));
                Assert.Equal(cols.Count, cols.Select(c => c.field.Trim()).Distinct().Count());
                Assert.All(cols, c => Assert.Equal(c.field.Trim(), c.field));
            }
        }

        [Fact]
        public void Member_record_columns_are_captioned_as_the_member_list_captions_their_fields()
        {
            var list = PrintDefaultTemplates.CloneDefaultReportColumns("VipInfoListGrid");
            Assert.All(ColsDefaultSetting.Clone("VipInfo"), c => Assert.Equal(list.Single(p => p.field == c.field).title, c.title));
        }

        [Fact]
        public void Fee_lines_of_the_other_outbound_sheet_bind_the_fields_of_their_rows()
        {
            var report = ColsDefaultSetting.Clone("RptAoAnalysisDetail").Select(c => c.field).ToList();
            Assert.All(ColsDefaultSetting.Clone("AOGrid").Where(c => c.field.StartsWith("fee_") || c.title == "费用名称"), c => Assert.Contains(c.field, report));
        }

        [Fact]
        public void Print_layouts_come_from_the_PrintSetting_class_of_the_grid()
        {
            foreach (var grid in new[] { "RptSaleSumBranch", "RptJointSale", " RptPDSheetAnalysisDiff " })
            {
                Assert.NotEmpty(PrintDefaultTemplates.CloneDefaultReportColumns(grid));
            }
            var pd = PrintDefaultTemplates.CloneDefaultReportColumns("RptPDSheetAnalysisDiff");
            Assert.Equal("qty", pd.First(c => c.field == "diff_qty").formatter);
            pd[0].title = "changed";
            Assert.NotEqual("changed", PrintDefaultTemplates.CloneDefaultReportColumns("RptPDSheetAnalysisDiff")[0].title);

            var ex = Assert.Throws<Exception>(() => PrintDefaultTemplates.CloneDefaultReportColumns("NoSuchGrid"));
            Assert.Equal("未找到此表格的打印配置文件！", ex.Message);
        }

        [Fact]
        public void Print_columns_carry_the_fields_and_headings_of_their_report()
        {
            Assert.Single(PrintDefaultTemplates.CloneDefaultReportColumns("RptSaleDailyDateCasher"), c => c.field == "trade_cash_RMB");
            Assert.Contains(PrintDefaultTemplates.CloneDefaultReportColumns("RptSaleManPercentageItemDetail"), c => c.field == "item_brandname");
            Assert.Equal("消费金额", PrintDefaultTemplates.CloneDefaultReportColumns("RptJCQueryBranchConsumSum").Single(c => c.field == "real_money").title);
        }

        [Fact]
        public void Print_templates_come_from_their_registration()
        {
            ObjectContainer.Register(typeof(IPrintTemplate), typeof(RegisteredTemplate), "XN6TestSheet");
            Assert.Equal("XN6TestSheet", PrintDefaultTemplates.GetPrintTemplateDTO("XN6TestSheet").page_id);
            Assert.Equal("item_no", PrintDefaultTemplates.CloneDefaultColumns("XN6TestSheet").Single().field);
            Assert.Null(PrintDefaultTemplates.GetPrintTemplateDTO("NoSuchSheet"));
            Assert.Empty(PrintDefaultTemplates.CloneDefaultColumns("NoSuchSheet"));

            var papers = PrintDefaultTemplates.PrintPapers;
            Assert.Equal(new[] { "A4", "1.0A4", "0.5A4", "0.3A4" }, papers.Select(p => p.id));
            Assert.Equal(297, papers[0].size.height);
        }
    }
}
