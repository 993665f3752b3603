using System.Linq;
using JALVINO.XN6.Application.Col;
using Xunit;

namespace XN6Col.Tests
{
    public class SpecTests
    {
        private static string SpecName(string grid, string sheetType)
        {
            return GridColumnSpecFactory.CreateGridColumnSpec(grid, sheetType)?.GetType().Name;
        }

        [Fact]
        public void The_spec_is_chosen_by_grid_and_sheet_type()
        {
            Assert.Equal("DISelectSheetNoGridColumnSpec", SpecName("BaseSelectSheetNo", "DO"));
            Assert.Equal("PISelectSheetNoGridColumnSpec", SpecName("BaseSelectSheetNo", "PO"));
            Assert.Equal("AuditCenterSupplyInfoGridColumnSpec", SpecName("AuditCenter", "PO"));
            Assert.Equal("AuditCenterCustomerInfoGridColumnSpec", SpecName("AuditCenter", "SO"));
            Assert.Equal("LYGridColumnSpec", SpecName("DXGrid", null));
            Assert.Null(SpecName("BaseSelectPayWayGrid", "PO"));
            Assert.Null(SpecName("AuditCenter", "XX"));
            Assert.Null(SpecName("PIGrid", "PI"));
        }

        [Fact]
        public void The_sheet_selection_spec_adds_columns_by_sheet_type_and_settings()
        {
            TestDb.Reset();
            TestDb.Setting("add_do_memo", "1");
            TestDb.Setting("show_used_voucher", "1");

            var cols = ColsDefaultSetting.Clone("BaseSelectSheetNo");
            GridColumnSpecFactory.CreateGridColumnSpec("BaseSelectSheetNo", "DO").Spec(cols);
            var fields = cols.Select(c => c.field).ToList();
            Assert.Contains("d_branch_name", fields);
            Assert.Contains("memo", fields);
            Assert.Contains("Used_VoucherText", fields);
            Assert.DoesNotContain("sup_name", fields);
            Assert.All(cols, c => Assert.Equal("1", c.sortable));

            TestDb.Reset();
            var md = ColsDefaultSetting.Clone("BaseSelectSheetNo");
            GridColumnSpecFactory.CreateGridColumnSpec("BaseSelectSheetNo", "MD").Spec(md);
            Assert.DoesNotContain(md, c => c.field == "memo" || c.field == "Used_VoucherText");
            Assert.Equal(40, md.First(c => c.field == "branch_name").width);
            Assert.Equal(80, md.First(c => c.field == "voucher_no").width);
        }

        [Fact]
        public void Print_layouts_number_their_columns_in_list_order()
        {
            foreach (var grid in new[] { "RptRoutingStockQueryGroup", "RptVipGenerateComseqAnalysisForCls" })
            {
                var cols = PrintDefaultTemplates.CloneDefaultReportColumns(grid);
                Assert.Equal(Enumerable.Range(0, cols.Count), cols.Select(c => c.orderIndex ?? -1));
            }
        }
    }
}
