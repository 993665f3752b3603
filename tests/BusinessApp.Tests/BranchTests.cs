using System.Linq;
using JalviNo.eShop.BusinessApp.BaseSheet;
using Xunit;

namespace BusinessApp.Tests
{
    public class BranchTests
    {
        private static void Store()
        {
            // Every branch query gets all three rows whatever its WHERE clause, so any narrowing
            // seen in the results is done by the service in memory.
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
            // Page 1 of size 2 holds the first two branches; total still counts all 3.
            var page = new DefaultQueryBranchService().QueryBranches(Env.Context(), 1, 2, out total);

            Assert.Equal(3, total);
            Assert.Equal(new[] { "0000", "0001" }, page.Select(b => b.id));
            // The parent name comes from apply_branch_no 0000, which is HQ.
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
            // Area 0101 equals East's branch_clsno, and only East is listed.
            ctx.CurrentAreaNo = "0101";
            int total;

            Assert.Equal(new[] { "0001" }, new DefaultQueryBranchService().QueryBranches(ctx, null, null, out total).Select(b => b.id));
            Assert.Equal("0001", new DefaultQueryBranchService().QueryBranchById(ctx).Single().id);
        }

        private static JalviNo.eShop.BusinessApp.ServiceBase.BusinessContext Ctx(string key, string value)
        {
            var ctx = Env.Context();
            ctx.SaveAdd(key, value);
            return ctx;
        }
    }
}
