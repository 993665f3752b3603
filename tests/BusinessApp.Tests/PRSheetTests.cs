using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.BusinessApp.DCM.PR;
using JalviNo.eShop.BusinessApp.Service.DCM;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BusinessApp.Tests
{
    public class PRSheetTests
    {
        private static JalviNo.eShop.BusinessApp.ServiceBase.BusinessContext SheetRequest()
        {
            var ctx = Env.Context();
            ctx.SaveAdd("master", JObject.FromObject(new PRMasterDto { branch_no = "000101", memo = "box 7" }));
            ctx.SaveAdd("details", JArray.FromObject(new[]
            {
                new PRDetailDto { item_no = "A1", real_qty = 3, valid_price = 2.5m, org_do_sheetno = "DO000225010100001", package_no = "B7" },
                new PRDetailDto { item_no = "A2", real_qty = 2, valid_price = 1m, org_do_sheetno = "DO000225010100001", package_no = "B7" }
            }));
            return ctx;
        }

        [Fact]
        public void Save_numbers_and_totals_a_new_receive_sheet_in_one_transaction()
        {
            var db = Env.Start();
            var r = new PRAppService().SheetAppService.SaveSheet(SheetRequest());

            Assert.True(r.success, r.message);
            var insert = db.Log.Single(l => l.StartsWith("insert into t_jh_packagereceive_master"));
            Assert.Contains("sheet_no=PR0001" + DateTime.Now.ToString("yyMMdd") + "0001", insert);
            Assert.Contains("sheet_amt=9.5", insert);
            Assert.Contains("target_flag=1", insert);
            Assert.True(db.Ran("insert into t_jh_packagereceive_detail(sheet_no,item_no") && db.Log.Contains("COMMIT"));
        }

        [Fact]
        public void Save_is_refused_for_a_DO_sheet_already_received()
        {
            var db = Env.Start(rows: (sql, p) => sql.Contains("from t_jh_packagereceive_detail with(nolock) where  org_do_sheetno in")
                ? FakeDb.Table(new { sheet_no = "PR000125010100009", org_do_sheetno = "DO000225010100001" }) : null);
            var r = new PRAppService().SheetAppService.SaveSheet(SheetRequest());

            Assert.False(r.success);
            Assert.Contains("出库单号[DO000225010100001]已收货", r.message);
            Assert.Contains("PR000125010100009", r.message);
            Assert.False(db.Ran("insert into"));
        }

        [Fact]
        public void A_new_sheet_whose_approval_flow_rows_cannot_be_written_is_not_saved()
        {
            var db = Env.Start(rows: (sql, p) =>
                sql.StartsWith("select real_cnt from t_au_project_master") ? FakeDb.Table(new { real_cnt = 2 })
                : sql.StartsWith("insert into t_au_sheet_auditflow") ? throw new InvalidOperationException("auditflow write failed")
                : null);
            var r = new PRAppService().SheetAppService.SaveSheet(SheetRequest());

            Assert.False(r.success);
            Assert.Equal("auditflow write failed", r.message);
            Assert.Contains("ROLLBACK", db.Log);
            Assert.DoesNotContain("COMMIT", db.Log);
        }

        private static JalviNo.eShop.BusinessApp.ServiceBase.BusinessContext ApproveRequest()
        {
            var ctx = Env.Context();
            ctx.SaveAdd("master", JObject.FromObject(new PRMasterDto { sheet_no = "PR000125010100001", branch_no = "000101" }));
            ctx.SaveAdd("details", new JArray());
            return ctx;
        }

        [Fact]
        public void Approve_makes_and_approves_the_DI_sheet_of_each_received_DO_sheet()
        {
            var db = Env.Start(rows: (sql, p) =>
                sql.StartsWith("select target_flag,branch_no") ? FakeDb.Table(new { target_flag = "1", branch_no = "000101" })
                : sql.StartsWith("select d.*,pc.sale_price") ? FakeDb.Table(
                    new { item_no = "A1", org_do_sheetno = "DO000225010100001", real_qty = 3m, valid_price = 2.5m, large_qty = 0m, tax = 13m, sale_price = 4m, sub_amt = 7.5m },
                    new { item_no = "A2", org_do_sheetno = "DO000225010100001", real_qty = 2m, valid_price = 1m, large_qty = 0m, tax = 13m, sale_price = 2m, sub_amt = 2m })
                : null);
            var r = new PRAppService().SheetAppService.ApproveSheet(ApproveRequest());

            Assert.True(r.success, r.message);
            Assert.True(db.Ran("update t_jh_packagereceive_master set approve_flag='1'"));
            var di = db.Log.Single(l => l.StartsWith("insert into t_im_sheet_master"));
            Assert.Contains("trans_no=DI", di);
            Assert.Contains("branch_no=0002", di);
            Assert.Contains("d_branch_no=000101", di);
            Assert.Contains("sheet_amt=9.5", di);
            Assert.True(db.Ran("update t_im_sheet_master set approve_flag=1") && db.Log.Contains("COMMIT") && !db.Log.Contains("ROLLBACK"));
        }

        [Fact]
        public void Approve_is_refused_while_the_approval_flow_sent_the_sheet_back()
        {
            var db = Env.Start(rows: (sql, p) => sql == "pr_get_sheet_status"
                ? FakeDb.Table(new { err = "0", approve_flag = "0", audit_status = "2" }) : null);
            var r = new PRAppService().SheetAppService.ApproveSheet(ApproveRequest());

            Assert.False(r.success);
            Assert.Equal("审批不通过，不能进行审核！", r.message);
            Assert.False(db.Ran("set approve_flag"));
            Assert.Contains("ROLLBACK", db.Log);
        }

        [Fact]
        public void Only_approved_sheets_are_stopped()
        {
            var flag = "0";
            var db = Env.Start(rows: (sql, p) => sql.StartsWith("select * from t_jh_packagereceive_master")
                ? FakeDb.Table(new { sheet_no = "PR1", approve_flag = flag }) : null);
            var svc = new PRAppService().BusinessSheetSerivce;

            var refused = svc.BatchStopSheet(Env.Context(), new List<string> { "PR1" });
            Assert.Equal("[PR1]单据未审核，不能终止！", refused.message);

            flag = "1";
            Assert.True(svc.BatchStopSheet(Env.Context(), new List<string> { "PR1" }).success);
            Assert.True(db.Ran("update t_jh_packagereceive_master set order_status='3' where sheet_no=@sheet_no and approve_flag='1' | sheet_no=PR1"));
            Assert.Equal("COMMIT", db.Log.Last());
        }

        [Fact]
        public void A_delete_that_removes_nothing_is_rolled_back_and_fails()
        {
            var db = Env.Start(rows: (sql, p) => sql.StartsWith("select count(1) from t_jh_packagereceive_master") ? FakeDb.Table(new { n = 1 }) : null);
            db.Affected = sql => 0;
            var ctx = Env.Context();
            ctx.SaveAdd("sheetNoList", JArray.FromObject(new[] { "PR1" }));
            var r = new PRAppService().SheetAppService.DeleteSheet(ctx);

            Assert.False(r.success);
            Assert.Contains("ROLLBACK", db.Log);
            Assert.DoesNotContain("COMMIT", db.Log);
        }

        [Fact]
        public void Details_of_several_sheets_report_a_sheet_that_fails()
        {
            Env.Start(rows: (sql, p) => sql.Contains("from t_jh_packagereceive_detail where") && (string)p["sheet_no"] == "PR2"
                ? throw new InvalidOperationException("PR2 unreadable") : null);
            var svc = new PRAppService().QuerySheetService;

            var r = svc.GetMutiDetails(new List<string> { "PR1", "PR2" }, Env.Context());
            Assert.False(r.success);
            Assert.Equal("PR2 unreadable", r.message);
        }
    }
}
