using System;
using System.Collections.Generic;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Entity.DCM;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BusinessApp.Tests
{
    /// <summary>The web app's handler of service "PR": the sheet list query of the registered PR service.</summary>
    public class PRApi : IBusinessContext
    {
        public BusinessContext context { get; set; }

        public QueryResponseDto<PROrderDto> GetOrders()
        {
            return ObjectContainer.Resolve<IBusinessSheetService<PRMasterDto, PRDetailDto, PROrderDto, PRItemDto,
                t_jh_packagereceive_master, t_jh_packagereceive_detail>>().QuerySheetService.GetOrders(context);
        }
    }

    public class ApiAndContextTests
    {
        [Fact]
        public void Publish_runs_the_command_of_the_service_and_returns_its_json()
        {
            var db = Env.Start(rows: (sql, p) =>
                sql.Contains("ROW_NUMBER()") ? FakeDb.Table(new { sheet_no = "PR000125010100001", approve_flag = "1", sheet_amt = 12.5m })
                : sql.StartsWith("select count(1)") ? FakeDb.Table(new { n = 41 }) : null);
            ApiCommandHandleCenter.Regist("PR", typeof(PRApi));
            var ctx = Env.Context("1001", "0000");
            ctx.SaveAdd("service", "PR");
            ctx.SaveAdd("command", "GetOrders");
            ctx.SaveAdd("pageIndex", "3");
            ctx.SaveAdd("pageSize", 20);
            ctx.SaveAdd("approved", "true");

            var json = JObject.Parse(ApiCommandHandleCenter.Publish(ctx));

            Assert.True((bool)json["success"], (string)json["message"]);
            Assert.Equal("PR000125010100001", (string)json["Result"][0]["sheet_no"]);
            Assert.True((bool)json["Result"][0]["approved"]);
            Assert.Equal(41, ctx.Page.count);
            Assert.True(db.Ran("approve_flag='1'") && db.Ran("AND rn >= 41") && db.Ran("AND rn <= 60"));
            Assert.True(db.Ran(") cnt"));
        }

        [Fact]
        public void A_branch_operators_sheet_count_runs_before_its_branch_temp_table_is_dropped()
        {
            var db = Env.Start(rows: (sql, p) => sql.StartsWith("select branch_no,trade_type") ? FakeDb.Table(new { branch_no = "0001", trade_type = "0", branch_header = "0000" })
                : sql.StartsWith("select count(1)") ? FakeDb.Table(new { n = 7 }) : null);
            var ctx = Env.Context();
            Assert.True(new PRApi { context = ctx }.GetOrders().success);
            Assert.Equal(7, ctx.Page.count);
            Assert.True(db.Log.FindIndex(l => l.Contains(") cnt")) < db.Log.FindIndex(l => l.StartsWith("drop table #t1")));
        }

        [Fact]
        public void Publish_refuses_a_request_without_a_known_service()
        {
            Env.Start();
            var ctx = Env.Context();
            ctx.SaveAdd("command", "GetOrders");
            Assert.Throws<Exception>(() => ApiCommandHandleCenter.Publish(ctx));
            ctx.SaveAdd("service", "NoSuchService");
            Assert.Contains("NoSuchService", Assert.Throws<Exception>(() => ApiCommandHandleCenter.Publish(ctx)).Message);
        }

        [Fact]
        public void Request_values_convert_to_the_asked_type_or_give_the_default()
        {
            Env.Start();
            var ctx = Env.Context();
            ctx.SaveAdd("beginDate", "2024-05-01");
            ctx.SaveAdd("count", "abc");
            ctx.SaveAdd("memo", "");
            ctx.SaveAdd("asc", "True");
            ctx.SaveAdd("sheetNoList", JArray.FromObject(new[] { "PR1", "PR2" }));

            Assert.Equal(new DateTime(2024, 5, 1), ctx.GetRequestValue<DateTime?>("beginDate", null));
            Assert.Null(ctx.GetRequestValue<DateTime?>("endDate", null));
            Assert.Equal(5, ctx.GetRequestValue("count", 5));
            Assert.Equal("", ctx.GetRequestValue<string>("memo", "x"));
            Assert.True(ctx.GetRequestValue("asc", false));
            Assert.Equal(new List<string> { "PR1", "PR2" }, ctx.GetRequestValue<List<string>>("sheetNoList"));
        }
    }
}
