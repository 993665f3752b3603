using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Dapper;
using JalviNo.eShop.BusinessApp.BaseSheet;
using JalviNo.eShop.BusinessApp.Service.DCM;
using JALVINO.XN6.Entity.DCM;
using Xunit;

namespace BusinessApp.Tests
{
    public class BranchTests
    {
        private static void Store()
        {
            Env.Start(rows: (sql, p) => sql.StartsWith("select * from t_bd_branch_info") ? FakeDb.Table(
                new { branch_no = "0000", branch_name = "HQ", branch_clsno = "01", apply_branch_no = "", IsClose = "0", trade_type = "0" },
                new { branch_no = "0001", branch_name = "East", branch_clsno = "0101", apply_branch_no = "0000", IsClose = "0", trade_type = "0" },
                new { branch_no = "0002", branch_name = "West", branch_clsno = "0102", apply_branch_no = "0000", IsClose = "0", trade_type = "0" })
                : null);
        }

        [Fact]
        public void A_branch_page_counts_all_matches_and_names_each_parent()
        {
            Store();
            int total;
            var page = new DefaultQueryBranchService().QueryBranches(Env.Context(), 1, 2, out total);

            Assert.Equal(3, total);
            Assert.Equal(new[] { "0000", "0001" }, page.Select(b => b.id));
            Assert.Equal("HQ", page[1].apply_branch_name);
            Assert.Equal("HQ", new DefaultQueryBranchService().QueryBranchById(Ctx("id", "0001")).Single().apply_branch_name);
        }

        [Fact]
        public void An_area_login_lists_the_branches_of_its_area()
        {
            Store();
            var ctx = Ctx("paramType", "OOOrder");
            ctx.SaveAdd("id", "0001");
            ctx.IsAreaLogin = true;
            ctx.CurrentAreaNo = "0101";
            int total;

            Assert.Equal(new[] { "0001" }, new DefaultQueryBranchService().QueryBranches(ctx, null, null, out total).Select(b => b.id));
            Assert.Equal("0001", new DefaultQueryBranchService().QueryBranchById(ctx).Single().id);
        }

        [Fact]
        public void A_sheet_list_shows_nothing_to_an_area_login_granted_no_branch_and_all_to_the_admin()
        {
            Env.Start(rows: (sql, p) => sql.StartsWith("select branch_no,trade_type") ? FakeDb.Table(
                new { branch_no = "0000", trade_type = "0", branch_header = "" }, new { branch_no = "0001", trade_type = "0", branch_header = "0000" }) : null);
            foreach (object srv in new object[] { new DefaultQuerySheetService<PRMasterDto, PRDetailDto, PROrderDto>(null),
                new DefaultQuerySheetService<PRMasterDto, PRDetailDto, PROrderDto, t_jh_packagereceive_master, t_jh_packagereceive_detail>(null, null) })
                foreach (string oper in new[] { "2001", "1001" })
                {
                    var ctx = Env.Context(oper);
                    ctx.IsAreaLogin = true;
                    ctx.CurrentAreaNo = "09";
                    var where = new StringBuilder();
                    var branches = new List<string>();
                    srv.GetType().GetMethod("QueryOrderWhereFilter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(srv, new object[] { ctx, new DynamicParameters(), where, branches });
                    Assert.Empty(branches);
                    Assert.Equal(oper == "2001", where.ToString().Contains(" and 1=2 "));
                }
        }

        private static JalviNo.eShop.BusinessApp.ServiceBase.BusinessContext Ctx(string key, string value)
        {
            var ctx = Env.Context();
            ctx.SaveAdd(key, value);
            return ctx;
        }
    }
}
