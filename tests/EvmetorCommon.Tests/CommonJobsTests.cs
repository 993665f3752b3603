using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using EVMETOR.Common;
using EVMETOR.Common.ComFun;
using EVMETOR.Common.DB;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace EvmetorCommon.Tests
{
    public class CommonJobsTests
    {
        [Fact]
        public void Clean_PurgesHistoryAndWipesOldExportFilesOnly()
        {
            string install = Env.NewDir("clean");
            string export = Path.Combine(install, "ExportFiles");
            Directory.CreateDirectory(Path.Combine(export, "Template"));
            Directory.CreateDirectory(Path.Combine(export, "2019"));
            Directory.CreateDirectory(Path.Combine(export, "empty"));
            string old = Path.Combine(export, "2019", "old.xls");
            string fresh = Path.Combine(export, "new.xlsx");
            string template = Path.Combine(export, "Template", "model.xls");
            string other = Path.Combine(export, "note.txt");
            foreach (string f in new[] { old, fresh, template, other }) File.WriteAllText(f, "data");
            File.SetCreationTime(old, new DateTime(2019, 5, 1));
            File.SetLastWriteTime(old, new DateTime(2019, 5, 1)); // Mono on Linux reports the older of the two as creation time
            Env.Config("[DBSet]\nInstallLocation=" + install + "\n");
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            try
            {
                // Cutoff is yesterday: old.xls (2019) is before it, and every other file was just
                // written.
                Assert.True(new CleanData().Clean(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
            }
            finally { DBCommon.db = new DbHelper(); }

            // One Clean runs the purge procedure twice, with the first parameter "2" and then "1".
            Assert.Equal(2, db.Executed.Count(s => s.Contains("pr_del_hisdata")));
            Assert.Equal(new[] { "2", "1" }, db.ExecutedParams.Select(p => (string)p[0].Value));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            Assert.True(File.Exists(template));
            Assert.True(File.Exists(other));
            // A folder left empty is removed.
            Assert.False(Directory.Exists(Path.Combine(export, "empty")));
        }

        [Fact]
        public void Clean_ReportsFalseWhenThePurgeFails()
        {
            Env.Config("[DBSet]\nInstallLocation=" + Env.NewDir("cleanfail") + "\n");
            // When the database fails, Clean reports false instead of throwing.
            DBCommon.db = new GivenDb { Fail = new InvalidOperationException("no server") };
            try
            {
                Assert.False(new CleanData().Clean("2020-01-01"));
            }
            finally { DBCommon.db = new DbHelper(); }
        }

        [Fact]
        public void UnZip_ExtractsEntriesAndRefusesThoseLeavingTheFolder()
        {
            string dir = Env.NewDir("zip");
            string zip = Path.Combine(dir, "in.zip");
            using (ZipOutputStream zs = new ZipOutputStream(File.Create(zip)))
            {
                // A folder entry, a file in it, and two entries whose ".." would lead out of the
                // target folder.
                foreach (string name in new[] { "sub/", "sub/a.txt", "../evil.txt", "../out2/b.txt" })
                {
                    zs.PutNextEntry(new ZipEntry(name));
                    // Folder entries (ending in "/") carry no data.
                    if (!name.EndsWith("/")) { byte[] b = { 65, 66 }; zs.Write(b, 0, 2); }
                    zs.CloseEntry();
                }
            }
            string target = Path.Combine(dir, "out");
            UnZipClass.UnZip(zip, target);

            Assert.Equal("AB", File.ReadAllText(Path.Combine(target, "sub", "a.txt")));
            // evil.txt would have landed beside "out", one level up from the target.
            Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
            Assert.False(Directory.Exists(Path.Combine(dir, "out2")));
        }

        [Fact]
        public void UnZip_CreatesTheFolderOfAFileThatHasNoFolderEntry()
        {
            string dir = Env.NewDir("zipnodir");
            string zip = Path.Combine(dir, "in.zip");
            using (ZipOutputStream zs = new ZipOutputStream(File.Create(zip)))
            {
                // There is no "bin/" folder entry, so extraction must create bin itself.
                zs.PutNextEntry(new ZipEntry("bin/a.txt"));
                zs.Write(new byte[] { 65 }, 0, 1);
                zs.CloseEntry();
            }
            UnZipClass.UnZip(zip, Path.Combine(dir, "out"));

            Assert.Equal("A", File.ReadAllText(Path.Combine(dir, "out", "bin", "a.txt")));
        }

        [Fact]
        public void GetSaleSheetNo_CountsOnPastTheInt16RangeOnTheSameDay()
        {
            GivenDb db = new GivenDb();
            DataTable flow = new DataTable();
            flow.Columns.Add("oper_date");
            flow.Columns.Add("flow_no", typeof(int));
            // 40000 is above the Int16 limit of 32767, and the next number must still be 40001.
            flow.Rows.Add(DateTime.Now.ToString("yyyy-MM-dd"), 40000);
            db.Tables["t_rm_sale_flowno"] = flow;
            DBCommon.db = db;
            try
            {
                // The sheet number is "PT" + branch + yyMMdd + flow number.
                Assert.Equal("PT01" + DateTime.Now.ToString("yyMMdd") + "40001", DBCommon.GetSaleSheetNo("01"));
            }
            finally { DBCommon.db = new DbHelper(); }
            // The counter is written back as the number just handed out.
            Assert.Contains("flow_no = 40001", db.Executed.Single());
        }

        [Fact]
        public void TraceHelper_WritesTheDailyTraceLogThroughTheListener()
        {
            SimpleTraceListener listener = new SimpleTraceListener("evmetor-test");
            Trace.Listeners.Add(listener);
            string mark = Guid.NewGuid().ToString("N");
            try
            {
                // One plain line through TraceHelper, then one object through the listener. Both
                // carry mark, so only these two lines are picked.
                TraceHelper.WriteLine("job {0}", mark);
                listener.WriteLine(new { mark, at = new DateTime(2024, 1, 5, 13, 7, 9, 120) });
            }
            finally { Trace.Listeners.Remove(listener); }

            // The day's trace file is found by the "*.trace" + yyyyMMdd + ".log" name, and only
            // one should exist.
            string log = Directory.GetFiles(Path.Combine(Env.Dir, "logs"), "*.trace" + DateTime.Now.ToString("yyyyMMdd") + ".log").Single();
            string[] lines = File.ReadAllLines(log).Where(l => l.Contains(mark)).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("job " + mark, lines[0]);
            // Objects are written as JSON with dates as "yyyy-MM-dd HH:mm:ss.fff": 2024-01-05
            // 13:07:09.120.
            Assert.Contains("\"at\":\"2024-01-05 13:07:09.120\"", lines[1]);
        }

        [Fact]
        public void Gfunc_ReadsAndSavesDBSetSettings()
        {
            // [Other] also has Version, but only [DBSet] is read. Keys are found regardless of
            // case and of spaces around "=".
            Env.Config("[Other]\nVersion=x\n[DBSet]\nVersion = eShop5\nDbServer=127.0.0.1\n");

            Assert.Equal("eShop5", Gfunc.GetConfigValue("version", ""));
            Assert.Equal("def", Gfunc.GetConfigValue("DbName", "def"));
            Assert.True(Gfunc.SaveConfigValue("DbName", "eShop"));
            Assert.True(Gfunc.SaveConfigValue("Version", "ESXN6"));

            Assert.Equal("eShop", Gfunc.GetConfigValue("DbName", ""));
            Assert.Equal("ESXN6", Gfunc.GetConfigValue("Version", ""));
            // Saving Version in [DBSet] leaves the same key in [Other] as it was.
            Assert.Equal("x", FileOper.GetLocalSysParam("Other", "Version", "", Gfunc.ConfigFile));
            Assert.Equal("127.0.0.1", Gfunc.GetConfigValue("DbServer", ""));
        }

        [Fact]
        public void SqlLiteHelper_TransactionCommitsAllOrNothing()
        {
            string file = Path.Combine(Env.NewDir("lite"), "t.db");
            SqlLiteHelper lite = new SqlLiteHelper("Data Source=" + file + ";NewDatabase=True;Emulator=True;Encoding=UTF8;");
            lite.ExecuteSql("create table t (id int primary key, name varchar(10))");
            string ins = "insert into t values (@id, @name)";
            // A null @name is stored as NULL and read back as DBNull.
            Func<int, SqlLiteTranParam> row = id => new SqlLiteTranParam { sql = ins, param = new[] { new SQLiteParameter("@id", id), new SQLiteParameter("@name", null) } };

            Assert.Equal(2, lite.ExecuteSqlTran(new List<SqlLiteTranParam> { row(1), row(2) }));
            // Id 1 already exists, so the batch fails and row 3 is rolled back with it. The count
            // stays 2.
            Assert.ThrowsAny<Exception>(() => lite.ExecuteSqlTran(new List<SqlLiteTranParam> { row(3), row(1) }));

            // SQLite returns integers as 64-bit, hence 2L.
            Assert.Equal(2L, lite.GetObjectSingle("select count(*) from t"));
            Assert.Equal(DBNull.Value, lite.GetObjectSingle("select name from t where id = 1"));
            lite.CloseLite();
        }

        [Fact]
        public void BranchDownData_WritesTheBranchPosDatabaseZip()
        {
            string install = Env.NewDir("branch");
            Env.Config("[DBSet]\nInstallLocation=" + install + "\nVersion=eShop4\n");
            string[] operCols = { "oper_id", "oper_name", "oper_pw", "oper_status", "oper_type", "last_time", "output_rate", "branch_no", "cashier_flag", "data_grant",
                                  "confirm_pw", "cashier_grant", "limit_discount", "save_discount", "contral_center", "price_grant", "cashier_dct_one", "cashier_dct_all", "area_no", "discount_rate" };
            GivenDb db = new GivenDb();
            db.Tables["from t_sys_operator"] = Env.Table(operCols,
                new object[] { "1001", "系统管理员", "pw", "0", "1", "2024-01-05 10:00:00", "1", "ALL", "1", "0", null, "", "1", "1", "0", "11111", "0", "0", null, "1" },
                new object[] { "2001", "收银员", "pw", "0", "2", null, "1", "0001", "1", "0", null, "", "0.9", "1", "0", "11111", "0", "0", null, "1" });
            db.Tables["from t_sys_pos_status"] = Env.Table(new[] { "flow_id", "branch_no", "pos_id", "pos_mac", "pos_desc", "pos_store", "host_ip", "host_name", "oper_date", "amount", "order_qty", "last_time", "last_cashier", "status", "other" },
                new object[] { "1", "0001", "01", null, "前台1", "0001", "127.0.0.1", "pos1", "20240105", "0", "0", "2024-01-05 10:00:00", "2001", "0", null });
            DBCommon.db = db;
            AutoDoBranchDownDataBll bll = new AutoDoBranchDownDataBll();
            try
            {
                Assert.True(bll.DoBranchDownDataZip("0001", 0));
            }
            finally { DBCommon.db = new DbHelper(); }

            string zipDir = Path.Combine(install, "webservice", "zip");
            // The .db file is deleted once zipped; only the zip is left.
            Assert.False(File.Exists(Path.Combine(zipDir, "0001_item.db")));
            string unpacked = Path.Combine(zipDir, "check");
            UnZipClass.UnZip(Path.Combine(zipDir, "0001_item.zip"), unpacked);
            SqlLiteHelper lite = new SqlLiteHelper("Data Source=" + Path.Combine(unpacked, "item.db"));
            Assert.Equal("收银员", lite.GetObjectSingle("select oper_name from t_sys_operator where oper_id = '2001'"));
            // No table was given for VIPs, so the table exists but is empty.
            Assert.Equal(0L, lite.GetObjectSingle("select count(*) from t_rm_vip_info"));
            Assert.Equal(12L, lite.GetObjectSingle("select count(*) from t_sys_cm_breakpoint where branch_no = '0001' and pos_id = '01'"));
            lite.CloseLite();
            // A successful run leaves no branch on the error list.
            Assert.Equal(0, bll.DictErr.ErrBranchCount);
        }

        [Fact]
        public void BranchDownData_FailedBranchIsRetriedThreeTimesThenGivenUp()
        {
            Env.Config("[DBSet]\nInstallLocation=" + Env.NewDir("branchfail") + "\n");
            DBCommon.db = new GivenDb { Fail = new InvalidOperationException("no server") };
            AutoDoBranchDownDataBll bll = new AutoDoBranchDownDataBll();
            try
            {
                List<int> left = new List<int>();
                // Each failed run uses up one retry: 3, 2, 1 left, then the branch is dropped from
                // the list.
                for (int i = 0; i < 4; i++)
                {
                    Assert.False(bll.DoBranchDownDataZip("0002", 0));
                    // Once the branch is dropped its key is gone, so 0 is read instead of indexing
                    // the dictionary.
                    left.Add(bll.DictErr.ErrBranchCount == 0 ? 0 : bll.DictErr.DictError["0002"]);
                }
                Assert.Equal(new[] { 3, 2, 1, 0 }, left);
            }
            finally { DBCommon.db = new DbHelper(); }
        }
    }
}
