using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.DCM.PR;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity.DCM;
using Xunit;

namespace BusinessApp.Tests
{
    public class PrintAndGridTests
    {
        [Fact]
        public void Print_templates_load_their_default_flag_and_a_taken_name_is_refused()
        {
            // isDefault comes back as the strings "1" and "0" and must load as true and false. A
            // count of 1 means the name is already taken.
            var db = Env.Start(rows: (sql, p) =>
                sql.StartsWith("select * from t_sys_print_template where page_id") ? FakeDb.Table(
                    new { flow_id = 5m, page_id = "PRSheet", temp_name = "A4", isDefault = "1" },
                    new { flow_id = 6m, page_id = "PRSheet", temp_name = "58mm", isDefault = "0" })
                : sql.StartsWith("select count(1) from t_sys_print_template") ? FakeDb.Table(new { n = 1 }) : null);
            var print = new PRAppService().PrintSheetService;

            var temps = print.LoadPrintTemplates("PRSheet");
            Assert.Equal(new[] { true, false }, temps.Select(t => t.isDefault));

            string msg = "";
            // A refusal returns null and puts its text in msg. Nothing may be inserted.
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
            // Columns are staged through #t1 and must carry page_id, because templates are loaded
            // by page.
            Assert.True(db.Ran("insert into #t1(temp_no,page_id,field"));
            Assert.True(db.Ran("page_id=PRSheet"));
            Assert.Contains("COMMIT", db.Log);
        }

        [Fact]
        public void Saving_an_existing_template_files_its_columns_under_that_template()
        {
            var db = Env.Start();
            string msg = "";
            var temp = new PrintTemplateDTO { flow_id = 5, page_id = "PRSheet", temp_name = "A4", oper_id = "1001" };
            // temp_no -1 on the column must be replaced by the template's flow_id 5. The old
            // columns of template 5 are deleted before the new ones go in.
            var cols = new List<PrintGridColumnDTO> { new PrintGridColumnDTO { temp_no = -1, field = "item_no", title = "货号", width = 100, orderIndex = 1 } };

            Assert.NotNull(new PRAppService().PrintSheetService.SavePrintTemplate(temp, cols, "1001", ref msg));
            Assert.True(db.Ran("DELETE FROM t_sys_print_column_setting WHERE temp_no=@temp_no | temp_no=5"));
            Assert.Contains(db.Log, l => l.StartsWith("insert into #t1(temp_no,page_id,field") && l.Contains("temp_no=5,"));
            Assert.DoesNotContain(db.Log, l => l.Contains("temp_no=-1"));
        }

        [Fact]
        public void A_failed_print_count_update_is_reported()
        {
            Env.Start(rows: (sql, p) => sql.StartsWith("update t_jh_packagereceive_master SET")
                ? throw new InvalidOperationException("print_num update failed") : null);
            string err = "";
            var sheets = new List<PRMasterDto> { new PRMasterDto { sheet_no = "PR000125010100001", print_num = 1 } };

            // The exception from the print_num update must come back as a null result, with its
            // message in err.
            Assert.Null(new PRAppService().PrintSheetService.BatchPrintIncPrintNum<PRMasterDto, t_jh_packagereceive_master>(Env.Context(), sheets, ref err));
            Assert.Equal("print_num update failed", err);
        }

        [Fact]
        public void The_PR_grid_shows_price_columns_once_to_operators_with_a_price_right()
        {
            // grant is read by the stub on each call, so the same grid can be asked again under
            // another right.
            var grant = "10000";
            // The stub echoes the operator id the query was given.
            Env.Start(rows: (sql, p) => sql.StartsWith("select * from t_sys_operator")
                ? FakeDb.Table(new { oper_id = (string)p["oper_id"], price_grant = grant }) : null);
            var grid = ObjectContainer.ResolveNamed<IColumnSettingsUsingGrant>("PRGrid");

            // "10000" and "11111" both give the three price columns, each once. "00000" gives
            // none, while Get still returns all 11 columns.
            Assert.Equal(new[] { "valid_price", "tax_amt", "sub_amt" }, grid.GetUsingGrant("2001").Select(c => c.field));
            grant = "11111";
            Assert.Equal(3, grid.GetUsingGrant("2001").Count);
            grant = "00000";
            Assert.Empty(grid.GetUsingGrant("2001"));
            Assert.Equal(11, ((PRGrid)grid).Get().Count);
        }
    }
}
