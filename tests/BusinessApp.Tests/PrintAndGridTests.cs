using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.DCM.PR;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Application.Col;
using Xunit;

namespace BusinessApp.Tests
{
    public class PrintAndGridTests
    {
        [Fact]
        public void Print_templates_load_their_default_flag_and_a_taken_name_is_refused()
        {
            var db = Env.Start(rows: (sql, p) =>
                sql.StartsWith("select * from t_sys_print_template where page_id") ? FakeDb.Table(
                    new { flow_id = 5m, page_id = "PRSheet", temp_name = "A4", isDefault = "1" },
                    new { flow_id = 6m, page_id = "PRSheet", temp_name = "58mm", isDefault = "0" })
                : sql.StartsWith("select count(1) from t_sys_print_template") ? FakeDb.Table(new { n = 1 }) : null);
            var print = new PRAppService().PrintSheetService;

            var temps = print.LoadPrintTemplates("PRSheet");
            Assert.Equal(new[] { true, false }, temps.Select(t => t.isDefault));

            string msg = "";
            var saved = print.SavePrintTemplate(new PrintTemplateDTO { page_id = "PRSheet", temp_name = "A4" }, new List<PrintGridColumnDTO>(), "1001", ref msg);
            Assert.Null(saved);
            Assert.Equal("模板名称【A4】已存在！请重新输入！", msg);
            Assert.False(db.Ran("insert into"));
        }

        [Fact]
        public void Saved_template_columns_keep_the_page_they_are_loaded_by()
        {
            var db = Env.Start();
            string msg = "";
            var cols = new List<PrintGridColumnDTO> { new PrintGridColumnDTO { field = "item_no", title = "货号", width = 100, orderIndex = 1 } };

            Assert.True(new PRAppService().PrintSheetService.SavePrintTemplateColumns("PRSheet", 5, cols, "1001", ref msg), msg);
            Assert.True(db.Ran("insert into #t1(temp_no,page_id,field"));
            Assert.True(db.Ran("page_id=PRSheet"));
            Assert.Contains("COMMIT", db.Log);
        }

        [Fact]
        public void The_PR_grid_shows_price_columns_once_to_operators_with_a_price_right()
        {
            var grant = "10000";
            Env.Start(rows: (sql, p) => sql.StartsWith("select * from t_sys_operator")
                ? FakeDb.Table(new { oper_id = (string)p["oper_id"], price_grant = grant }) : null);
            var grid = ObjectContainer.ResolveNamed<IColumnSettingsUsingGrant>("PRGrid");

            Assert.Equal(new[] { "valid_price", "tax_amt", "sub_amt" }, grid.GetUsingGrant("2001").Select(c => c.field));
            grant = "11111";
            Assert.Equal(3, grid.GetUsingGrant("2001").Count);
            grant = "00000";
            Assert.Empty(grid.GetUsingGrant("2001"));
            Assert.Equal(11, ((PRGrid)grid).Get().Count);
        }
    }
}
