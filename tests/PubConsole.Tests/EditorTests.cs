using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using PubConsole;
using PubConsole.Promotion.PromSheet.Enum;
using Xunit;

namespace PubConsole.Tests
{
    /// <summary>The promotion-plan editor (FrmSheetProm, UCPromData) as a back-office program opens it.</summary>
    public class EditorTests
    {
        /// <summary>The context a back-office host sets up; its SQL Server (127.0.0.1) is absent.</summary>
        private static GParm Editor(string priceRight)
        {
            var p = new GParm() { OperId = "1001", zbBranchNo = "000", BranchNo = "000", StockNo = "000", ProductId = "test", PriceRight = priceRight };
            p.dbHelper = new DBHelper() { ConnectString = "Data Source=127.0.0.1;Initial Catalog=db;User ID=sa;Password=x;Connect Timeout=1" };
            SpContext.GetMcContext().SParam = p;
            return p;
        }

        /// <summary>Runs act, answering every message box it shows; returns their texts.</summary>
        private static List<string> Boxes(Action act)
        {
            var texts = new List<string>();
            var timer = new Timer() { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm")
                        continue;
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                    break;
                }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static UCPromData Grid(string ruleNo)
        {
            var uc = new UCPromData() { RuleNo = ruleNo, TypeFlag = PromDataType.MainItem, IsMainData = true };
            uc.Init();
            return uc;
        }

        [Fact]
        public void Editor_OpensForNewAndExistingPlan_LoadStopsAtTheConnection()
        {
            Editor("111111");
            Exception failure = null;
            System.Threading.ThreadExceptionEventHandler h = (s, e) => failure = e.Exception;
            Application.ThreadException += h;
            try
            {
                foreach (var frm in new[] { new FrmSheetProm(), new FrmSheetProm("PS000240101001", "Q") })
                {
                    failure = null;
                    frm.Show();
                    Application.DoEvents();
                    Assert.True(frm.Visible);
                    Assert.IsType<SqlException>(failure);
                    Assert.Equal(3, Field<TabControl>(frm, "tcnMain").TabCount);
                    frm.Close();
                }
            }
            finally { Application.ThreadException -= h; }
        }

        [Fact]
        public void ItemGrid_ColumnsFollowRuleAndPriceRights()
        {
            Editor("011111");
            var uc = Grid("DDI");
            var g = uc.DgvData;
            foreach (DataGridViewColumn c in g.Columns)
                Assert.True(uc.ExistsCol(c.Name));
            Assert.False(g.Columns["row_id"].Visible);
            Assert.False(g.Columns["rate"].ReadOnly);
            Assert.True(g.Columns["spec_price"].ReadOnly);
            Assert.True(g.Columns["sale_price"].Visible);
            // Without the purchase-price right the purchase price and margin stay hidden.
            Assert.False(g.Columns["in_price"].Visible);
            Assert.False(g.Columns["profit_rate"].Visible);
            Assert.Equal("p", g.Columns["profit_rate"].DefaultCellStyle.Format);

            Editor("100000");
            g = Grid("DDI").DgvData;
            Assert.True(g.Columns["in_price"].Visible);
            Assert.False(g.Columns["sale_price"].Visible);
        }

        [Fact]
        public void AddedRows_NumberRowIds_AndEmptyRowsAreDroppedBeforeSave()
        {
            Editor("111111");
            var uc = Grid("DDI");
            uc.btnAdd_Click(null, null);
            uc.btnAdd_Click(null, null);
            uc.AddNew();
            var rows = uc.DgvData.DtSource.Rows;
            Assert.Equal(new[] { 1, 2, 3 }, new[] { (int)rows[0]["row_id"], (int)rows[1]["row_id"], (int)rows[2]["row_id"] });
            rows[1]["item_no"] = "1001";
            Assert.Equal(0, uc.GetDefaultViewRowIndex("item_no", "", "0"));
            uc.DeleteBadRow("item_no");
            Assert.Equal(1, rows.Count);
            Assert.Equal(0, uc.ExistsRowIdValue(2));
            Assert.Equal(-1, uc.ExistsRowIdValue(1));
        }

        [Fact]
        public void Formula_EditsEachRowThroughTheGridsEditRules()
        {
            Editor("111111");
            var uc = Grid("DDI");
            var dt = uc.DgvData.DtSource;
            dt.Rows.Add("1001", "", "A", 10m, 0.9m, 9m, 6m, 0m, 1);
            dt.Rows.Add("1002", "", "B", 20m, 0.5m, 10m, 12m, 0m, 2);
            uc.DgvData.DataBind();
            var cols = new List<string>() { "rate", "sale_price" };
            var dlg = new FrmEditExpression(uc.DgvData, new List<string>() { "rate" }, cols, uc.dgvData_CellEndEdit, uc.dgvData_CellBeginEdit);

            // The grid's end-edit rule recomputes the read-only discount price from the new rate.
            Assert.Empty(Boxes(() => Assert.Equal(2, dlg.Apply("rate", "rate - 0.1", false))));
            Assert.Equal(0.8m, dt.Rows[0]["rate"]);
            Assert.Equal(8m, Convert.ToDecimal(dt.Rows[0]["spec_price"]));
            Assert.Equal(0.4m, dt.Rows[1]["rate"]);

            // A rate outside 0-1 is refused by the same rule and the old value comes back.
            Assert.Contains("折扣值必须在0-1之间(不含1)！", Boxes(() => dlg.Apply("rate", "rate * 2", false)));
            Assert.Equal(0.8m, dt.Rows[0]["rate"]);
            Assert.Throws<ArgumentException>(() => dlg.Apply("rate", "in_price", false));
        }

        [Fact]
        public void PlanCheckBeforeSave_StopsAtTheFirstMissingHeaderField()
        {
            Editor("111111");
            var frm = new FrmSheetProm();
            Func<bool> check = () => (bool)typeof(FrmSheetProm).GetMethod("CheckSave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
            bool ok = true;
            Assert.Equal(new[] { "方案名称不能为空，请输入后再保存！" }, Boxes(() => ok = check()));
            Assert.False(ok);
            Field<TextBox>(frm, "txtPlanName").Text = "Spring";
            Field<TextBox>(frm, "txtPlanMemo").Text = "10% off";
            Field<TextBox>(frm, "txtBranchList").Text = "|";
            Assert.Equal(new[] { "请选择要参与促销的门店！" }, Boxes(() => ok = check()));
            Field<TextBox>(frm, "txtBranchList").Text = "001|";
            Field<UCDateTime>(frm, "ucdtStart").DateValue = DateTime.Today.AddDays(2);
            Field<UCDateTime>(frm, "ucdtEnd").DateValue = DateTime.Today.AddDays(1);
            Assert.Equal(new[] { "促销开始日期不能大于结束日期！" }, Boxes(() => ok = check()));
            Field<UCDateTime>(frm, "ucdtStart").DateValue = DateTime.Today.AddDays(-1);
            Assert.Equal(new[] { "促销开始日期必须大于当前日期！" }, Boxes(() => ok = check()));
            Assert.False(ok);
        }
        [Fact]
        public void ExportedItemList_ReadsBackThroughTheTextImport()
        {
            Editor("111111");
            var uc = Grid("DDI");
            uc.DgvData.DtSource.Rows.Add("1001", "", "A", 10m, 0.9m, 9m, 6m, 0m, 1);
            uc.DgvData.DtSource.Rows.Add("", "", "B", 20m, 0.5m, 10m, 12m, 0m, 2);
            uc.DgvData.DtSource.Rows.Add("1003", "", "C", 20m, 0.5m, 10m, 12m, 0m, 3);
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "export.txt");
            Func<string, object[], object> call = (m, a) => typeof(UCPromData).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, a);
            Assert.Equal(new[] { "导出货号成功！" }, Boxes(() => call("ExportData", new object[] { file, false })));
            System.IO.File.AppendAllText(file, "1004,8.5\r\n");
            var dt = (DataTable)call("GetDataImportTxt", new object[] { file });
            Assert.Equal(new[] { "1001", "1003", "1004" }, new[] { dt.Rows[0]["item_no"], dt.Rows[1]["item_no"], dt.Rows[2]["item_no"] });
            Assert.Equal(8.5m, dt.Rows[2]["sepc_price"]);
        }

        [Fact]
        public void ApproveEndDeleteAndHeadOfficeTransfer_GoAsFarAsTheConnection()
        {
            Editor("111111");
            var dal = new PromSheetMasterDal(Ax.UI.InterfaceFlag.Prom);
            var plan = new t_pub_plan_master() { plan_no = "PS000240101001", confirm_man = "1001", stop_man = "1001" };
            Assert.Throws<SqlException>(() => dal.Approve(plan));
            Assert.Throws<SqlException>(() => dal.EndSheet(plan));
            Assert.Throws<SqlException>(() => dal.DeleteSheet(plan));
            var hq = new PromTransClass() { DUFlag = "D", ServerName = "127.0.0.1", Database = "hq", LogId = "sa", LogPass = "x" };
            Assert.Throws<SqlException>(() => dal.PromTrans(hq, "001"));
        }
    }
}
