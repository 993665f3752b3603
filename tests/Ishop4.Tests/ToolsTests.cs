using System;
using EVMETOR.ISHOP4.WEBSERVICE;
using JalviNo.eShop.FrameWorkLib.Components;
using JALVINO.XN6.Infrastructure.Repositories;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>工具与系统: import progress and checks, operators' branches, platform stores, tracing, SQL Server jobs.</summary>
    public class ToolsTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public ToolsTests()
        {
            // xUnit builds a new instance per test, so every test starts on empty tables.
            TestDb.Reset();
        }

        [Fact]
        public void Import_progress_and_abnormal_rows_are_read_back()
        {
            bll.WriteUIMessage("a");
            bll.WriteUIMessage("b");
            // With "1" only the newest message comes back, which is "b", written last. With "" all
            // of them are read.
            Assert.Equal("b", bll.ReadUIMessage("1").Rows[0]["message"]);
            Assert.Equal(2, bll.ReadUIMessage("").Rows.Count);
            bll.ClearProgress();
            Assert.Empty(bll.ReadUIMessage("").Rows);
            TestDb.Exec("insert into t_import_item_temp values('I1','')", "insert into t_import_item_temp values('I2','条码重复')");
            // Only rows with a non-empty memo count as abnormal, so I1 is not counted.
            Assert.Equal(1, bll.CheckExistAbnormalData("t_import_item_temp", "memo"));
            Assert.Equal("I2", bll.GetImportBatchesExistsAbnormalData("商品", "t_import_item_temp", false).Rows[0]["item_no"]);
            // A table name carrying more than an identifier is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => bll.CheckExistAbnormalData("t_import_item_temp; drop table x", "memo"));
        }

        [Fact]
        public void Operators_see_their_branches_and_the_administrator_all()
        {
            TestDb.Exec("insert into t_bd_branch_info(branch_no, branch_header) values('0001','')", "insert into t_bd_branch_info(branch_no, branch_header) values('0002','0001')",
                "insert into t_bd_branch_info(branch_no, branch_header) values('0003','')",
                "insert into t_sys_operator(oper_id, branch_no, area_no, price_grant) values('2001','0001','','10100')",
                "insert into t_sys_operator(oper_id, branch_no, area_no) values('1001','0000','A1')");
            // 2001 works at 0001, which heads 0002, so it sees those two and not 0003.
            Assert.Equal(2, bll.GetBranchByOperId("2001").Rows.Count);
            // Branch 0000 sees every branch.
            Assert.Equal(3, bll.GetBranchByOperId("1001").Rows.Count);
            // An operator with an area number is an area role. An empty one is not.
            Assert.True(bll.IsAreaRoleByOperId("1001"));
            Assert.False(bll.IsAreaRoleByOperId("2001"));
            Assert.Equal("10100", bll.GetPriceGrant("2001"));
        }

        [Fact]
        public void Platform_orders_go_to_the_store_the_platform_knows()
        {
            TestDb.Exec("insert into t_takeaway_branch_settings values(1,'0001',4,'E-77')", "insert into t_takeaway_branch_settings values(2,'0001',3,'')");
            // "EL" takes the type-4 setting's platform id. "MT" finds an empty id and falls back
            // to the branch itself, as does a branch with no setting at all.
            Assert.Equal("E-77", bll.GetLineBranchNo("EL", "0001"));
            Assert.Equal("0001", bll.GetLineBranchNo("MT", "0001"));
            Assert.Equal("0002", bll.GetLineBranchNo("EL", "0002"));
        }

        [Fact]
        public void Tracing_settings_fall_back_when_unset()
        {
            // With no t_sys_system rows, the threshold is 1000 and the level is "0".
            Assert.Equal(1000, bll.GetTraceTimeThreshold());
            Assert.Equal("0", bll.GetTraceLeval());
            TestDb.Exec("insert into t_sys_system values('pos_trace_time','', '250')", "insert into t_sys_system values('TradeVersions','', 'A')");
            Assert.Equal(250, bll.GetTraceTimeThreshold());
            // A TradeVersions value that is not a number reads as -1.
            Assert.Equal(-1, bll.GetCurrentProductVersion());
        }

        [Fact]
        public void Sql_server_jobs_go_as_far_as_the_connection()
        {
            // Connect timeout of 2 seconds bounds each call, and the asserts expect every call to
            // throw once it tries to connect.
            EvmetorRepository.ConnectionString = "Data Source=127.0.0.1;Initial Catalog=eshop;User ID=sa;Password=none;Connect Timeout=2";
            Assert.ThrowsAny<Exception>(() => DBHelper.ExecuteSql("update t_sys_system set sys_var_value='1' where 1=0"));
            // Replaces the SQLite factory for the calls below. The next test's Reset registers
            // TestDb again.
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new SqlConnectionFactory(DBHelper.ConnectString));
            Assert.ThrowsAny<Exception>(() => bll.GetSystemData());
            Assert.ThrowsAny<Exception>(() => bll.SetupImportModule());
        }
    }
}
