using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.eShop.DataTools;
using EVMETOR.eShop.UIControl;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DataTools.Tests
{
    /// <summary>
    /// DBCommon.db is static and each test replaces it. Dispose puts back a real DbHelper so no
    /// later test sees a GivenDb.
    /// </summary>
    public class DialogTests : IDisposable
    {
        public void Dispose()
        {
            DBCommon.db = new DbHelper();
        }

        private static GivenDb BranchDb()
        {
            GivenDb db = new GivenDb();
            // GivenDb answers any query whose SQL contains this text, so it serves every branch
            // query that filters on four-character branch numbers.
            db.Tables["LEN(branch_no)=4"] = GivenDb.Table(new[] { "branch_no", "branch_name" }, new object[] { "0001", "一号店" });
            return db;
        }

        /// <summary>The tools program opens each dialog by assembly and class name.</summary>
        [Theory]
        [InlineData("FrmImportData")]
        [InlineData("FrmFSImportData")]
        [InlineData("FormEndData")]
        [InlineData("FrmAutoDoBranchDownData")]
        [InlineData("FrmDBRestore")]
        [InlineData("FrmDBBackup")]
        [InlineData("FrmCleanData")]
        public void Dialog_OpensByName(string name)
        {
            DBCommon.db = BranchDb();
            // If the class is missing or renamed, CreateInstance returns null and the test fails
            // at Show.
            Form frm = (Form)Assembly.Load("EVMETOR.eShop.DataTools").CreateInstance("EVMETOR.eShop.DataTools." + name);
            frm.Show();
            // Lets the form's load handlers run before its state is checked.
            Application.DoEvents();
            Assert.True(frm.Visible);
            Assert.False(string.IsNullOrEmpty(((FrmBase)frm).FrmFunName));
            frm.Close();
        }

        [Fact]
        public void FormEndData_ShowsAcceptedRowsApartFromTheErrorRows()
        {
            GivenDb db = new GivenDb();
            // The error table names sheet row 3, the second data row under the header. That row
            // must be left out of the accepted grid.
            db.Tables["t_bd_item_brand_error"] = GivenDb.Table(new[] { "原行号", "品牌编码", "品牌名称" }, new object[] { "3", "0@2", "品牌B" });
            DBCommon.db = db;
            string file = Ui.Xls(Ui.NewDir("end"), "brand", "01|品牌A", "0@2|品牌B", "03|品牌C");
            HSSFWorkbook wb;
            using (FileStream fs = File.OpenRead(file)) wb = new HSSFWorkbook(fs);

            using (FormEndData form = new FormEndData(wb.GetSheetAt(0), "brand"))
            {
                DataTable accepted = Ui.Get<PagerControl>(form, "pagerControl1").DataSource;
                Assert.Equal(new[] { "01", "03" }, accepted.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("0@2", Ui.Get<PagerControl>(form, "pagerControl2").DataSource.Rows[0]["品牌编码"]);
            }
        }

        [Fact]
        public void AutoDoBranchDownData_BuildsTheChosenBranchPosDataZip()
        {
            string install = Ui.NewDir("branch");
            Ui.Config("[DBSet]\nInstallLocation=" + install + "\n");
            GivenDb db = BranchDb();
            string[] operCols = { "oper_id", "oper_name", "oper_pw", "oper_status", "oper_type", "last_time", "output_rate", "branch_no", "cashier_flag", "data_grant",
                                  "confirm_pw", "cashier_grant", "limit_discount", "save_discount", "contral_center", "price_grant", "cashier_dct_one", "cashier_dct_all", "area_no", "discount_rate" };
            // Values are placed by position, so this row must keep the same order and count as
            // operCols.
            db.Tables["from t_sys_operator"] = GivenDb.Table(operCols,
                new object[] { "2001", "收银员", "pw", "0", "2", null, "1", "0001", "1", "0", null, "", "0.9", "1", "0", "11111", "0", "0", null, "1" });
            DBCommon.db = db;
            using (FrmAutoDoBranchDownData form = new FrmAutoDoBranchDownData())
            {
                form.Show();
                ComboBox cb = Ui.Get<ComboBox>(form, "cbBranch");
                Assert.Equal("所有门店", cb.Text);
                // Choosing one branch instead of all stores names the zip after that branch,
                // 0001_item.zip.
                cb.SelectedValue = "0001";
                // No message box may open during the build.
                Assert.Empty(Ui.RunClosingDialogs(form.DoBranchDownDataZipInfo, form));
                Assert.Equal("处理完成", Ui.Get<Label>(form, "lbMessage").Text);
            }
            Assert.True(File.Exists(Path.Combine(install, "webservice", "zip", "0001_item.zip")));
            // The branch name must reach at least one parameter sent to the database.
            Assert.Contains(db.ExecutedParams.SelectMany(p => p ?? new System.Data.SqlClient.SqlParameter[0]), p => "一号店".Equals(p.Value) || (p.Value ?? "").ToString().Contains("一号店"));
        }

        [Fact]
        public void DBBackup_BacksUpTheConfiguredDatabaseToTheChosenFile()
        {
            Ui.Config("[DBSet]\nDbName=eShop5\n");
            GivenDb db = new GivenDb();
            DBCommon.db = db;
            using (FrmDBBackup form = new FrmDBBackup())
            {
                form.Show();
                Ui.Get<TextBox>(form, "txtBackupFilePath").Text = @"D:\bak\eShop5.bak";
                // The backup must end with exactly one message box.
                Assert.Single(Ui.RunClosingDialogs(() => Ui.Call(form, "btnBackup_Click", form, EventArgs.Empty), form));
            }
            // ExecutedParams is filled alongside Executed, so the index of the statement also
            // finds its parameters.
            int i = db.Executed.IndexOf("backup database @dbName to disk = @file with init");
            Assert.Equal(new object[] { "eShop5", @"D:\bak\eShop5.bak" }, db.ExecutedParams[i].Select(p => p.Value));
            Assert.Contains(db.Executed, s => s.Contains("t_tool_operator_log"));
        }
    }
}
