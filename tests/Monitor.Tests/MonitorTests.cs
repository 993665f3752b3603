using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Threading;
using EVMETOR.Common;
using Xunit;

namespace Monitor.Tests
{
    /// <summary>
    /// Drives AutoCheckService one tick at a time through Svc, with GivenDb answering every query
    /// and recording what the service sends.
    /// </summary>
    public class MonitorTests
    {
        [Theory]
        // Mt_RPSaveDataTime 0.05 h = every 3rd tick, Mt_TempSheetTime and Mt_CertCheckTime 0.1 h = every 6th
        [InlineData("1", 3, true, false)]
        [InlineData("1", 6, true, true)]
        [InlineData("1", 4, false, false)]
        [InlineData("0", 3, false, false)]
        public void Tick_RunsTheIntervalJobsOnTheirDueTicks(string saveSwitch, int tick, bool saveDue, bool sixthDue)
        {
            GivenDb db = new GivenDb();
            // With the switch at "0" the save job stays off even on its due tick 3.
            db.Settings["Mt_RPSaveData"] = saveSwitch;
            db.Settings["Mt_RPSaveDataTime"] = "0.05";
            db.Settings["Mt_TempSheet"] = "1";
            db.Settings["Mt_TempSheetTime"] = "0.1";
            db.Settings["Mt_CertCheck"] = "1";
            db.Settings["Mt_CertCheckTime"] = "0.1";
            // Svc writes this text under [DBSet] in the shared config file before the service is
            // built.
            using (Svc svc = new Svc(db, "Version=eShop5\nLockServiceName=\n"))
            {
                // Tick sets _intTimer to this value and calls the timer handler once, so the due
                // checks see exactly this counter.
                svc.Tick(tick);
                Assert.Equal(saveDue, db.Ran("from t_rm_payflow"));
                Assert.Equal(sixthDue, db.Ran("delete from t_pm_sheet_detail where sheet_no like 'TM%'"));
                // the licence-service watchdog: with no LockServiceName it only logs
                Assert.Equal(sixthDue, db.Logs().Any(l => l.Contains("许可服务配置信息缺失")));
                // The handler advances the counter by one, so tick 6 leaves 7.
                Assert.Equal(tick + 1m, (decimal)svc.Get("_intTimer"));
            }
        }

        [Fact]
        public void Tick_BuildsTheBranchPosDataOnlyAtMt_CreateDBTimeWhenSwitchedOn()
        {
            // Each pass uses its own install folder and database, so a zip left by the "1" pass
            // cannot satisfy the "0" pass.
            foreach (string on in new[] { "0", "1" })
            {
                string install = Svc.NewDir("install");
                GivenDb db = new GivenDb();
                db.Settings["Mt_CreateDB"] = on;
                db.Tables["LEN(branch_no)=4"] = Svc.Table(new[] { "branch_no", "branch_name" }, new object[] { "0001", "一店" });
                using (Svc svc = new Svc(db, "Version=eShop5\nInstallLocation=" + install + "\n"))
                {
                    // This is set after construction, and GetSysSetInfo then reloads the settings
                    // so the service holds the current minute. Svc.Now keeps the minute from
                    // changing before the tick.
                    db.Settings["Mt_CreateDBTime"] = Svc.Now();
                    svc.Call("GetSysSetInfo");
                    svc.Tick(1);
                }
                // the branch data is read through the service's own connection and written to SQLite
                Assert.Equal(on == "1", File.Exists(Path.Combine(install, "webservice", "zip", "0001_item.zip")));
            }
        }

        [Fact]
        public void Tick_GeneratesScaleTasksInItsQuarterHourSlotUnlessAutoTransferIsOff()
        {
            string[] cols = { "plan_no", "rule_no", "begin_date", "end_date", "stop_date", "partstop_date" };
            foreach (string auto in new[] { "1", "0" })
            {
                GivenDb db = new GivenDb();
                db.Settings["pos_transfer_auto"] = auto;
                // PS002 has a partial stop date, and its begin and end times are not midnight.
                db.Tables["FROM t_rm_plan_master"] = Svc.Table(cols,
                    new object[] { "PS001", "PS", "2024-01-01 00:00:00", "2024-01-31 23:59:59", null, null },
                    new object[] { "PS002", "PS", "2024-01-01 08:00:00", "2024-01-31 20:30:00", null, "2024-01-20 00:00:00" });
                using (Svc svc = new Svc(db, "Version=eShop5\n"))
                {
                    // Called only for its wait, so the minute cannot change between choosing the
                    // slot and ticking.
                    Svc.Now();
                    // The slot is the current minute within its quarter hour. At minute 37 it is
                    // 7, so this tick falls in the slot.
                    svc.Set("_autoGenerateScaleTaskTime", DateTime.Now.Minute % 15);
                    svc.Tick(1);
                }
                // The old-task cleanup runs whether or not automatic transfer is on.
                Assert.True(db.Ran("DELETE TOP(5000) FROM t_cm_scale_trans_task"));
                // Takes the second, third and fourth parameters of each insert, as plan|time|code.
                var tasks = db.Sent.Where(s => s.Key.Contains("insert into t_cm_scale_trans_task"))
                    .Select(s => s.Value[1].Value + "|" + ((DateTime)s.Value[2].Value).ToString("yyyy-MM-dd HH:mm") + "|" + s.Value[3].Value).ToList();
                if (auto == "0")
                {
                    Assert.Empty(tasks);
                    continue;
                }
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                // PS001 yields its begin and end. PS002 yields its partial stop with code 3, then
                // today's date at its own begin and end times.
                Assert.Equal(new[]
                {
                    "PS001|2024-01-01 00:00|0", "PS001|2024-01-31 23:59|1",
                    "PS002|2024-01-20 00:00|3", "PS002|" + today + " 08:00|0", "PS002|" + today + " 20:30|1"
                }, tasks);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Tick_RunsTheDailyProceduresOnceAtTheirSetTime(bool atSetTime)
        {
            GivenDb db = new GivenDb();
            Svc.Now();
            // "HH/mm" is the form the settings hold after the "1/" switch. Thirty minutes later
            // means nothing is due in this minute.
            string hhmm = DateTime.Now.AddMinutes(atSetTime ? 0 : 30).ToString("HH/mm");
            db.Settings["update_jxc_daysum"] = "1";
            db.Settings["update_daysum_time"] = "3";
            db.Settings["SaleManComputTime"] = "1/" + hhmm;
            db.Settings["reward_compute_task"] = "1/" + hhmm;
            db.Settings["FXComputTime"] = "1/" + hhmm;
            db.Tables["from t_sys_modifydaysum"] = Svc.Table(new[] { "branch_no", "item_no", "oper_date" }, new object[] { "0001", "I1", "2024-01-05" });
            db.Tables["from t_bd_branch_info"] = Svc.Table(new[] { "branch_no" }, new object[] { "0001" }, new object[] { "0002" });
            db.Tables["from t_rm_vip_type"] = Svc.Table(new[] { "type_id" }, new object[] { "01" });
            // This is a static field, so the value stays set for every later test in this process.
            Svc.Field("_saleManDeductComput").SetValue(null, true);
            using (Svc svc = new Svc(db, "Version=eShop5\n"))
            {
                // update_daysum_time is an hour: the day-sum rerun is due at minute 0 of it
                Assert.Equal("03:00", Svc.Field("_autoJXCDaySumTime").GetValue(null));
                // Moves the day-sum time to hhmm, so the day-sum follows atSetTime like the other
                // settings.
                Svc.Field("_autoJXCDaySumTime").SetValue(null, hhmm.Replace('/', ':'));
                // Both ticks fall within the same minute, and the counts below are totals over
                // both.
                svc.Tick(1);
                svc.Tick(2);
            }
            int runs = atSetTime ? 1 : 0;
            Assert.Equal(runs * 2, db.Count("pr_da_jxc_daysum_rerun"));
            // the salesman commission runs once per tick-counter cycle
            Assert.Equal(runs, db.Count("exec pr_rm_deduct_run"));
            Assert.Equal(runs * 2, db.Count("pr_vip_deduct_task"));
            Assert.Equal(runs * 4, db.Count("exec pr_vip_fa_plan_compute"));
        }

        [Fact]
        public void Service_StartsAndStopsThroughServiceBase()
        {
            GivenDb db = new GivenDb();
            db.Settings["Mt_TempSheetTime"] = "24";
            using (Svc svc = new Svc(db, "Version=eShop5\n"))
            {
                ServiceBase service = (ServiceBase)svc.Service;
                Assert.Equal("eShop监控服务", service.ServiceName);
                // Mt_TempSheetTime is read in hours and kept in minutes: 24 h is 1440.
                Assert.Equal(1440, (int)Svc.Field("_tempSheetTime").GetValue(null));
                svc.Call("OnStart", new object[] { new string[0] });
                System.Timers.Timer timer = (System.Timers.Timer)svc.Get("_checkMemberTimer");
                Assert.True(timer.Enabled);
                // The timer fires once a minute, which is why 0.05 h is every 3rd tick.
                Assert.Equal(60000d, timer.Interval);
                // OnStart picks the scale-task slot within each quarter hour.
                Assert.InRange((int)svc.Get("_autoGenerateScaleTaskTime"), 0, 14);
                // Stop goes through ServiceBase to OnStop, which disables the tick timer.
                service.Stop();
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void Service_RunsUnderMonoServiceAndStopsOnTerm()
        {
            string dir = Svc.NewDir("svc");
            // The whole test output is copied so the service's exe and its libraries run from a
            // folder of their own, where its config, log and lock file land.
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            // a port on this machine that takes the connection and closes it (no SQL Server here)
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            // This is a background thread, and it ends when server.Stop makes AcceptSocket throw.
            new Thread(() => { try { while (true) server.AcceptSocket().Close(); } catch (Exception) { } }) { IsBackground = true }.Start();
            File.WriteAllText(Path.Combine(dir, "eShopConfig.ini"), "[DBSet]\nVersion=eShop5\nDbServer=127.0.0.1\nDbPort=" + ((IPEndPoint)server.LocalEndpoint).Port + "\n");
            string lockFile = Path.Combine(dir, "monitor.lock");
            string log = Path.Combine(dir, "log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            try
            {
                // mono-service returns once the service has started. -l names the lock file that
                // holds its pid, and -d names its working folder.
                Process.Start(new ProcessStartInfo("mono-service", "-l:" + lockFile + " -d:" + dir + " EVMETOR.eShop.Monitor.exe") { UseShellExecute = false }).WaitForExit();
                // the service's start reads its settings from the database and logs that it cannot connect
                for (int i = 0; i < 600 && !(File.Exists(log) && File.ReadAllText(log).Contains("云会员组件初始化")); i++) Thread.Sleep(100);
                Assert.Contains("数据库连接失败", File.ReadAllText(log));
                Thread.Sleep(2000);
                int pid = int.Parse(File.ReadAllText(lockFile).Trim());
                // The /proc entry exists only while that process lives.
                Assert.True(Directory.Exists("/proc/" + pid));
                Process.Start("kill", "-TERM " + pid).WaitForExit();
                // The lock file goes when the service exits. This waits up to 30 s for that.
                for (int i = 0; i < 300 && File.Exists(lockFile); i++) Thread.Sleep(100);
                Assert.False(File.Exists(lockFile));
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
