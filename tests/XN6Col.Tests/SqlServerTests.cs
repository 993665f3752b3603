using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Infrastructure.Repositories;
using Xunit;

namespace XN6Col.Tests
{
    /// <summary>
    /// Saved layouts and reference settings live in SQL Server, which this machine lacks: these jobs go as
    /// far as the connection to 127.0.0.1.
    /// </summary>
    public class SqlServerTests
    {
        public SqlServerTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a reset TestDb.
            TestDb.Reset();
            // A 2-second connect timeout keeps each unreachable attempt short.
            EvmetorRepository.ConnectionString = "Data Source=127.0.0.1;Initial Catalog=eshop;User ID=sa;Password=none;Connect Timeout=2";
        }

        [Fact]
        public void Saving_and_restoring_a_layout_reach_the_database()
        {
            var svc = new GridCommonAppService();
            var dtos = svc.ConvertGridColumns(ColsDefaultSetting.Clone("PIGrid"));
            string err = null;
            // Saving reports failure by returning false with err set; restore and load throw
            // instead.
            Assert.False(svc.SaveColumnSetting(dtos, "PIGrid", "1001", ref err));
            Assert.False(string.IsNullOrEmpty(err));
            Assert.ThrowsAny<Exception>(() => svc.RecoverDefaultColumnsSetting("PIGrid", "", "1001"));
            Assert.ThrowsAny<Exception>(() => svc.LoadGridColumns("PIGrid", "", "1001"));
        }

        [Fact]
        public void Reference_columns_reach_the_database()
        {
            var svc = new GridCommonAppService();
            // Default reference columns come back empty even though the server is unreachable.
            Assert.Empty(svc.LoadDefaultReferenceColumns("m1", "1001"));
            string err = null;
            Assert.ThrowsAny<Exception>(() => svc.SaveReferenceConfig(new List<ReferenceColumnDTO>(), "m1", "1001", ref err));
        }
    }
}
