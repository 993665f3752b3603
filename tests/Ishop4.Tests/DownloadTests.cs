using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>前台数据下载: packages by data log, by change date and by time stamp; the terminals' break points.</summary>
    public class DownloadTests
    {
        private readonly DownloadBll bll = new DownloadBll();
        /// <summary>
        /// A folder per test instance, so the emptiness check below sees only this test's files.
        /// </summary>
        private readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zip_" + Guid.NewGuid().ToString("N"));

        public DownloadTests()
        {
            TestDb.Reset();
        }

        private static DataSet Unpack(string base64)
        {
            return DownloadPackage.Read(Convert.FromBase64String(base64));
        }

        private DataSet UnpackFile(string name)
        {
            return DownloadPackage.Read(File.ReadAllBytes(Path.Combine(folder, name)));
        }

        [Fact]
        public void A_package_is_the_tables_zipped_and_given_as_base64_or_as_its_file()
        {
            var ds = new DataSet("ItemInfo");
            var t = ds.Tables.Add("t_bd_item_info");
            t.Columns.Add("item_no");
            t.Columns.Add("sale_price", typeof(decimal));
            t.Rows.Add("I1", 5.5m);
            string zip = DownloadPackage.WriteZip(ds, folder, "p1");
            Assert.Equal(Path.Combine(folder, "p1.zip"), zip);
            // Passing true deletes the zip once it has been read into the string.
            var back = Unpack(DownloadPackage.ToBase64(zip, true));
            Assert.False(File.Exists(zip));
            Assert.Equal(5.5m, back.Tables["t_bd_item_info"].Rows[0]["sale_price"]);

            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keep.txt"), "x");
            // A name that leads out of the folder is not deleted.
            DownloadPackage.DeleteOld(folder, "../keep.txt");
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keep.txt")));
        }

        [Fact]
        public void A_log_package_holds_all_items_or_those_logged_after_the_terminals_number()
        {
            // I3 has branch_sale '0' and is never sent. I2's null counts as on sale. The log
            // numbers are 7 for I1 and 9 for I2.
            TestDb.Exec("insert into t_bd_item_info(item_no, item_name, branch_sale) values('I1','Tea','1')",
                "insert into t_bd_item_info(item_no, item_name, branch_sale) values('I2','Milk',null)",
                "insert into t_bd_item_info(item_no, item_name, branch_sale) values('I3','Off','0')",
                "insert into t_sys_cm_data values(7,'t_bd_item_info','I1',1)", "insert into t_sys_cm_data values(9,'t_bd_item_info','I2',2)");

            // A full package ignores the terminal's number. Its log table carries the highest
            // number, 9, for the terminal to keep.
            var all = Unpack(bll.GetItemInfo("0001", "01", true, folder, 0));
            Assert.Equal(new[] { "I1", "I2" }, all.Tables["t_bd_item_info"].Rows.Cast<DataRow>().Select(r => r["item_no"].ToString()).OrderBy(s => s));
            Assert.Equal(9L, Convert.ToInt64(all.Tables["t_sys_cm_data"].Rows[0]["com_no"]));

            // From number 7 only later logs count, here 9 for I2. The item rows and the log rows
            // are filtered alike.
            var changed = Unpack(bll.GetItemInfo("0001", "01", false, folder, 7));
            Assert.Equal("I2", changed.Tables["t_bd_item_info"].Rows.Cast<DataRow>().Single()["item_no"]);
            Assert.Equal("I2", changed.Tables["t_sys_cm_data"].Rows.Cast<DataRow>().Single()["key1"]);
            Assert.True(bll.IsCmData("0001", "01", "t_bd_item_info", 7));

            // Nothing after 9: the result is an empty string, and no zip is left in the folder.
            Assert.Equal("", bll.GetItemInfo("0001", "01", false, folder, 9));
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void A_date_package_holds_the_branch_prices_changed_after_the_break_point()
        {
            // I1 changed 5 days ago and I2 today. The row for branch 0002 is never sent to 0001.
            TestDb.Exec("insert into t_pc_branch_price(branch_no, item_no, sale_price, modify_date) values('0001','I1',5,'" + TestDb.Day(-5) + "')",
                "insert into t_pc_branch_price(branch_no, item_no, sale_price, modify_date) values('0001','I2',6,'" + TestDb.Day(0) + "')",
                "insert into t_pc_branch_price(branch_no, item_no, sale_price, modify_date) values('0002','I2',7,'" + TestDb.Day(0) + "')");
            // With yesterday as break point only today's change, I2, is sent.
            var ds = Unpack(bll.GetBranchPriceSqlLite("0001", "01", false, folder, DateTime.Today.AddDays(-1)));
            Assert.Equal("I2", ds.Tables["t_pc_branch_price"].Rows.Cast<DataRow>().Single()["item_no"]);
            // A full package ignores the date and holds both rows of 0001.
            Assert.Equal(2, Unpack(bll.GetBranchPriceSqlLite("0001", "01", true, folder, DateTime.Today)).Tables[0].Rows.Count);
            // A break point in the future leaves nothing, so an empty string comes back.
            Assert.Equal("", bll.GetBranchPriceSqlLite("0001", "01", false, folder, DateTime.Today.AddDays(1)));
            // The break point is the latest modify_date, here Day(0), written as yyyyMMddHHmmss.
            Assert.Equal(DateTime.Today.ToString("yyyyMMddHHmmss"), bll.GetBreakPoint("t_pc_branch_price"));
        }

        [Fact]
        public void A_stamp_package_stays_as_a_file_and_replaces_the_terminals_last_one()
        {
            // Stamps are 5, 10 and 15. Row 03 has status '0' and is still counted and sent below.
            TestDb.Exec("insert into t_sys_oper_data_grant values('1001','1','01','1',5)", "insert into t_sys_oper_data_grant values('1001','1','02','1',10)",
                "insert into t_sys_oper_data_grant values('1001','1','03','0',15)");
            Assert.Equal("15", bll.GetMaxTS("t_sys_oper_data_grant"));
            // The range 5..10 yields only stamp 10 (row 02): the lower bound is excluded, the
            // upper included. The file is kept and its name starts with branch, terminal and
            // package.
            string first = bll.GetOper_Data_Grant("0001", "01", "5", "10", folder, "");
            Assert.StartsWith("0001_01_OperDataGrant_", first);
            Assert.Equal("02", UnpackFile(first).Tables["t_sys_oper_data_grant"].Rows.Cast<DataRow>().Single()["data_no"]);

            // "0x0A" is read as hex 10. An empty upper bound means no limit. Passing the last file
            // name deletes that file.
            string second = bll.GetOper_Data_Grant("0001", "01", "0x0A", "", folder, first);
            Assert.False(File.Exists(Path.Combine(folder, first)));
            Assert.Equal("03", UnpackFile(second).Tables[0].Rows.Cast<DataRow>().Single()["data_no"]);
            // Nothing above 15 gives an empty string.
            Assert.Equal("", bll.GetOper_Data_Grant("0001", "01", "15", "20", folder, ""));
            // A given stamp is kept as is; an empty one falls back to the table's maximum.
            Assert.Equal("7", bll.GetDataTransIniTs("7", "t_sys_oper_data_grant"));
            Assert.Equal("15", bll.GetDataTransIniTs("", "t_sys_oper_data_grant"));
        }

        [Fact]
        public void A_study_terminal_gets_the_plans_running_at_its_fixed_date_as_study_tables()
        {
            // P1 is dated 10 days back and is for branch 0001 only. P2 is dated 5 days ahead and
            // is for ALL branches.
            TestDb.Exec("insert into t_rm_plan_master values('P1','old','1','" + TestDb.Day(-10) + "',3)",
                "insert into t_rm_plan_master values('P2','now','1','" + TestDb.Day(5) + "',4)",
                "insert into t_rm_plan_branch values('P1','0001',1)", "insert into t_rm_plan_branch values('P2','ALL',1)",
                "insert into t_rm_plan_detail values('P1','I1',3)", "insert into t_rm_plan_detail values('P2','I2',4)");
            // Without a fixed date only P2 is sent, in the normal tables.
            var now = UnpackFile(bll.GetZipPromotionInfo_New("0001", "01", true, "", "", folder, "", ""));
            Assert.Equal("P2", now.Tables["t_rm_plan_master"].Rows.Cast<DataRow>().Single()["plan_no"]);

            string fix = DateTime.Today.AddDays(-12).ToString("yyyy-MM-dd");
            // At a date 12 days back both plans are sent, in the _study tables instead.
            var study = UnpackFile(bll.GetZipPromotionInfo_New("0001", "01", true, "", "", folder, "", fix));
            Assert.Equal(2, study.Tables["t_rm_plan_master_study"].Rows.Count);
            Assert.Equal(2, study.Tables["t_rm_plan_detail_study"].Rows.Count);
        }

        [Fact]
        public void The_rows_left_to_download_count_from_the_terminals_break_point()
        {
            TestDb.Exec("insert into t_sys_oper_data_grant values('1001','1','01','1',5)", "insert into t_sys_oper_data_grant values('1001','1','02','1',10)");
            var tables = new ArrayList { "t_sys_oper_data_grant" };
            // With no break point every row counts.
            Assert.Equal(2L, bll.GetAddDownDataNum("0001", "01", tables));
            bll.SetPosBreakPointTS("0001", "01", "t_sys_oper_data_grant", "3");
            // A second break point replaces the first: the table keeps one row per terminal and
            // table. From 5, only stamp 10 is left.
            bll.SetPosBreakPointTS("0001", "01", "t_sys_oper_data_grant", "5");
            Assert.Equal(1L, bll.GetAddDownDataNum("0001", "01", tables));
            // Break points are per terminal, so 02 still counts both rows.
            Assert.Equal(2L, bll.GetAddDownDataNum("0001", "02", tables));
            Assert.Equal(1m, TestDb.Dec("select count(*) from t_sys_cm_breakpoint"));
            // A table name that is not a plain name is refused before it reaches SQL.
            Assert.Throws<ArgumentException>(() => bll.GetAddDownDataNum("0001", "01", new ArrayList { "x;drop table t" }));
        }
    }
}
