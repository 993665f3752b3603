using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.Tools;
using EVMETOR.eShop.Tools.LogManage;
using EVMETOR.eShop.Tools.Model;
using Xunit;

namespace EshopTools.Tests
{
    public class ToolsTests : IDisposable
    {
        public void Dispose()
        {
            DBCommon.db = new DbHelper();
        }

        [Fact]
        public void VersionSetup_ShowsTheDbSetKeysAndSavesEditsWithThePasswordEncrypted()
        {
            // DbPass is missing here and is saved next, encrypted under this DesKey, so the form
            // has an existing password to show.
            Ui.Config("[DBSet]\nDesKey=k3y!2024\nVersion=eShop5\nDbServer=10.0.0.5\nDbPort=1433\nDbName=eShop\nDbUser=sa\nSite=eShop\n");
            Gfunc.SaveConfigValue("DbPass", SICrypt.DESEncrypt("old"));
            using (FrmVersionSetup frm = new FrmVersionSetup(false))
            {
                Assert.Equal("10.0.0.5", Ui.Get<TextBox>(frm, "txtServer").Text);
                // The form shows the password decrypted.
                Assert.Equal("old", Ui.Get<TextBox>(frm, "txtPass").Text);
                Ui.Get<ComboBox>(frm, "cmbVersion").Text = "ESXN6";
                Ui.Get<TextBox>(frm, "txtServer").Text = "127.0.0.1";
                Ui.Get<TextBox>(frm, "txtPass").Text = "new";
                // Handlers are called directly with a null sender, as a button click would call
                // them.
                Ui.Call(frm, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("ESXN6", Gfunc.GetConfigValue("Version", ""));
            Assert.Equal("127.0.0.1", Gfunc.GetConfigValue("DbServer", ""));
            // A field left unedited keeps the value it had.
            Assert.Equal("eShop", Gfunc.GetConfigValue("DbName", ""));
            // The stored password must not be plain text, yet it must decrypt back to what was
            // typed.
            Assert.NotEqual("new", Gfunc.GetConfigValue("DbPass", ""));
            Assert.Equal("new", SIString.DESDecrypt(Gfunc.GetConfigValue("DbPass", "")));
        }

        [Fact]
        public void StartUp_WithoutADbServerOffersTheSettingsForm_AndLaunchersOpenThePluginDialogsByName()
        {
            // No DbServer key, so startup treats the database as not set up.
            Ui.Config("[DBSet]\nVersion=eShop5\nSite=eShop\nMonitorServiceName=eShop监控服务\nLockServiceName=LicenseService\nAutoRunApps=1\n");
            DBCommon.db = new GivenDb();
            using (FrmMain main = new FrmMain())
            {
                // main is kept open; every window startup opens is closed, and the settings form
                // is the last one.
                List<string> opened = Ui.RunClosingDialogs(() => Ui.Call(main, "FrmMain_Shown", null, EventArgs.Empty), main);
                Assert.Equal("FrmVersionSetup", opened.Last());

                opened = Ui.RunClosingDialogs(() =>
                {
                    foreach (string launcher in new[] { "lbDAYCJC_Click", "lbXKZGLYXF_Click", "lbAZXFJMS_Click", "lblRegisterIIS_Click" })
                    {
                        Ui.Call(main, launcher, null, EventArgs.Empty);
                    }
                }, main);
                // Message boxes may appear between the plugin windows, so only the named windows
                // are compared, in launch order.
                Assert.Equal(new[] { "BaseDocCheck", "FrmCertManageFix", "FrmLockManageFix", "FrmRegisterIIS" },
                    opened.Where(n => n != "MessageBoxForm"));
            }
        }

        private class AnsweringDb : GivenDb
        {
            public override bool dbConnect(string server, string port, string dbName, string user, string pwd, string version, bool writeLog)
            {
                return true;
            }
        }

        [Fact]
        public void StartUp_SettingsSavedWithAServerThatDoesNotAnswerKeepsRunning_AndOneThatAnswersGetsTheLogTable()
        {
            // A plain DbHelper cannot reach the server, while AnsweringDb reports every connect as
            // successful. Only the second run should create the log table.
            foreach (DbHelper db in new[] { new DbHelper(), new AnsweringDb() })
            {
                // port 1 on this machine refuses at once
                Ui.Config("[DBSet]\nVersion=eShop5\nSite=eShop\nDbPort=1\nDbName=eShop\nDbUser=sa\nMonitorServiceName=eShop监控服务\nLockServiceName=LicenseService\nAutoRunApps=1\n");
                DBCommon.db = db;
                using (FrmMain main = new FrmMain())
                {
                    Ui.RunAnsweringDialogs(() => Ui.Call(main, "FrmMain_Shown", null, EventArgs.Empty), f =>
                    {
                        // Only the settings form is filled in; any other window is closed
                        // unanswered.
                        if (!(f is FrmVersionSetup)) { f.Close(); return; }
                        Ui.Get<TextBox>(f, "txtServer").Text = "127.0.0.1";
                        Ui.Call(f, "btnOK_Click", null, EventArgs.Empty);
                    }, main);
                }
            }
            // DBCommon.db is still the AnsweringDb from the last run, and its single statement is
            // the log table creation.
            Assert.Contains("create table t_tool_operator_log", ((GivenDb)DBCommon.db).Executed.Single());
        }

        [Fact]
        public void YCSet_SaveRunsTheStartScriptOfEachOnSwitchAndTheEndScriptOfEachOffOne()
        {
            GivenDb db = new GivenDb();
            // The stored id is upper case while the switch key is mixed case, so the switch is
            // expected to match regardless of case.
            db.Tables["select sys_var_id from t_sys_system"] = GivenDb.Table(new[] { "sys_var_id" }, new object[] { "POS_KEY_INPUTVIP" });
            DBCommon.db = db;
            using (FrmYCSet frm = new FrmYCSet())
            {
                List<YCGNModel> front = (List<YCGNModel>)Ui.Get<DataGridView>(frm, "dgvQtSet").DataSource;
                List<YCGNModel> back = (List<YCGNModel>)Ui.Get<DataGridView>(frm, "dgvHtSet").DataSource;
                Assert.Equal("1", front.Single(m => m.FuncKey == "pos_key_inputVip").IsFunc);
                Assert.Equal("0", front.Single(m => m.FuncKey == "plan_select_list").IsFunc);
                YCGNModel days = front.Single(m => m.FuncKey == "pos_delete_day");
                days.IsFunc = "1";
                days.Params = "10";
                // Cleared so that only the statements sent by Save are compared below.
                db.Executed.Clear();

                List<string> opened = Ui.RunClosingDialogs(() => Ui.Call(frm, "btnSave_Click", null, EventArgs.Empty), frm);

                // The day count typed into Params ends up in the start script.
                Assert.Contains("values( 'pos_delete_day','10' )", days.StartScript);
                // the advanced tab is hidden, so its switches are left alone
                Assert.Equal(front.Concat(back).Select(m => m.IsFunc == "1" ? m.StartScript : m.EndScript), db.Executed);
                // Save shows exactly one message box and no other window.
                Assert.Equal(new[] { "MessageBoxForm" }, opened);
            }
        }

        [Fact]
        public void YCSet_EndingAnEditOnTheDeleteDaysRowWithoutAParameterShowsNoError()
        {
            DBCommon.db = new GivenDb();
            using (FrmYCSet frm = new FrmYCSet())
            {
                // The form must be shown so the grid builds rows and cells; CurrentCell accepts
                // only a visible cell.
                frm.Show();
                DataGridView grid = Ui.Get<DataGridView>(frm, "dgvQtSet");
                int row = ((List<YCGNModel>)grid.DataSource).FindIndex(m => m.FuncKey == "pos_delete_day");
                ((List<YCGNModel>)grid.DataSource)[row].Params = null;
                grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

                List<string> opened = Ui.RunClosingDialogs(() => Ui.Call(frm, "dgvQtSet_CellEndEdit", grid, new DataGridViewCellEventArgs(0, row)), frm);

                Assert.Empty(opened);
            }
        }

        [Fact]
        public void CleanupTimer_PurgesHistoryOnlyAtTheCleanTimeWhenAutoCleanIsOn()
        {
            // With CleanTime an hour away, a tick must not purge even with auto clean on.
            Ui.Config("[DBSet]\nVersion=eWeight5\nSite=eShop\nAutoCleanData=1\nSaveRecordDay=30\nCleanTime=" + DateTime.Now.AddHours(1).ToString("HH:mm") + "\n");
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            using (FrmMain main = new FrmMain())
            {
                Ui.Call(main, "timer1_Tick", null, EventArgs.Empty);
                // The purge runs asynchronously, so the test waits before checking that nothing
                // ran.
                Thread.Sleep(500);
                Assert.Empty(db.Executed);

                Gfunc.SaveConfigValue("CleanTime", DateTime.Now.ToString("HH:mm"));
                Ui.Call(main, "timer1_Tick", null, EventArgs.Empty);
                // Polls for up to 5 seconds (50 × 100 ms).
                for (int i = 0; i < 50 && !db.Executed.Any(); i++) Thread.Sleep(100);
                Assert.Contains(db.Executed, s => s.Contains("pr_del_hisdata"));
            }
        }

        [Fact]
        public void CleanupTimer_PurgesOnceWhenItTicksTwiceInTheCleanMinute()
        {
            // Late in a minute, the test waits into the next one so both ticks fall in the same
            // minute as CleanTime.
            if (DateTime.Now.Second > 50) Thread.Sleep(10000);
            Ui.Config("[DBSet]\nVersion=eWeight5\nSite=eShop\nAutoCleanData=1\nSaveRecordDay=30\nCleanTime=" + DateTime.Now.ToString("HH:mm") + "\n");
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            using (FrmMain main = new FrmMain())
            {
                Ui.Call(main, "timer1_Tick", null, EventArgs.Empty);
                Ui.Call(main, "timer1_Tick", null, EventArgs.Empty);
                Thread.Sleep(2000);
                // One purge runs pr_del_hisdata twice (see Clean_PurgesHistory...). A count of 2
                // means the second tick did not purge again.
                Assert.Equal(2, db.Executed.Count(s => s.Contains("pr_del_hisdata")));
            }
        }

        [Fact]
        public void LogViewer_QueriesThePickedTypeOverTheDaysAndListsTheRows()
        {
            GivenDb db = new GivenDb();
            db.Tables["t_tool_operator_log"] = GivenDb.Table(new[] { "description", "operTypeName", "oper_date", "oper_name" },
                new object[] { "启用日志:启用", "监控设置", "2024-03-05 10:00:00", "admin" });
            DBCommon.db = db;
            using (FrmShowLogInfo frm = new FrmShowLogInfo())
            {
                // The log type starts on RunLog.
                Assert.Equal("RunLog", Ui.Get<ComboBox>(frm, "cmbLogType").SelectedItem);
                Ui.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
                Assert.Equal(1, ((DataTable)Ui.Get<DataGridView>(frm, "dgvLog").DataSource).Rows.Count);
            }
            // The log type is sent as a parameter, not written into the SQL text.
            Assert.Contains("a.logtype=@logType", db.Executed.Single());
        }
    }
}
