using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Ishop4.Tests;
using JalviNo.eShop.FrameWorkLib.IO;
using JalviNo.eShop.Tools.Picking.Services;
using JALVINO.XN6.PosApi;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PosApi.Tests
{
    /// <summary>盘点工具: ToolsController.PickingToolsApi on the store tables in SQLite (Ishop4.Tests' TestDb).</summary>
    public class PickingToolTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a reset database
        /// with this seed. t_bd_item_info is dropped and recreated with the columns the picking
        /// queries read.
        /// </summary>
        public PickingToolTests()
        {
            WebApiConfig.RegisterServices();
            TestDb.Reset();
            TestDb.Exec("drop table t_bd_item_info",
                "create table t_bd_item_info(item_no, item_subno, item_name, item_subname, item_size, unit_no, product_area, measure_flag, purchase_spec numeric, stock_type, build_date, memo, valid_days numeric, item_supcust, vip_acc_flag, vip_acc_num numeric, pro_code1, pro_code2, pro_code3, pro_code4, pro_code5, pro_code6, pro_code7, pro_code8, pro_code9, sale_price numeric, vip_price numeric, main_supcust, item_clsno, item_brand)",
                "create table t_bd_supcust_info(supcust_no, sup_name)", "create table t_bd_item_cls(item_clsno, item_clsname)",
                "create table t_bd_item_brand(item_brand, item_brandname)", "create table t_im_stock_target(branch_no, item_no, place_no)",
                "create table t_bd_item_place(place_no, place_name, status)", "create table t_im_check_master(sheet_no, branch_no)",
                "create table t_im_check_detail(sheet_no, row_id int, item_no, real_qty numeric, stock_qty numeric)",
                "create table t_jh_sheet_detail(flow_id numeric, sheet_no, voucher_no, item_no, d_branch_no, real_qty numeric, org_real_qty numeric, large_qty numeric, item_state, package_no)",
                "insert into t_bd_item_info(item_no, item_name, unit_no, sale_price, main_supcust, item_clsno, item_brand, pro_code7, pro_code8, build_date) values('A01','苹果','个',5,'S1','10','B1','P7','P8','2024-03-01')",
                "insert into t_bd_item_info(item_no, item_name, sale_price) values('A02','梨',3.5)",
                "insert into t_pc_branch_price(branch_no, item_no, sale_price) values('0001','A01',4.5)", "insert into t_im_branch_stock values('0001','A01',12)",
                "insert into t_bd_supcust_info values('S1','果园')", "insert into t_bd_item_cls values('10','水果')", "insert into t_bd_item_brand values('B1','红星')",
                "insert into t_bd_item_place values('H1','A架','1')", "insert into t_bd_item_place values('H2','B架','1')",
                "insert into t_im_stock_target values('0001','A01','H2')", "insert into t_im_stock_target values('0001','A01','H1')", "insert into t_im_stock_target values('0002','A02','H1')",
                "insert into t_jh_sheet_detail values(1,'JH01','DO01','A01','0002',0,5,0,'','')", "insert into t_jh_sheet_detail values(2,'JH01','DO01','A02','0002',3,3,0,'','')");
        }

        /// <summary>
        /// The service name picks the call. Its parameters travel only as the JSON body of a POST
        /// to the fixed tools address.
        /// </summary>
        private static string Call(string service, object body)
        {
            var tools = new ToolsController { Request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/api/Tools/PickingToolsApi")
                { Content = new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json") } };
            return tools.PickingToolsApi(service);
        }

        [Fact]
        public void GetItemInfo_reads_the_items_at_the_branch()
        {
            // The list mixes a bare and a quoted item number, and both items are expected back.
            var rows = JArray.Parse(Call("GetItemInfo", new { branch_no = "0001", oper_id = "1001", item_nos = "A01,'A02'" }));
            Assert.Equal(2, rows.Count);
            var a = rows[0];
            // A01's sale price is branch 0001's 4.5, not the item's own 5. Its stock, supplier,
            // class and brand names come from the joined tables.
            Assert.Equal(new object[] { "A01", 4.5m, 12m, "果园", "水果", "红星" },
                new object[] { (string)a["item_no"], (decimal)a["sale_price"], (decimal)a["stock_qty"], (string)a["supcust_name"], (string)a["item_clsname"], (string)a["item_brandname"] });
            // A02 has no branch price, so it falls back to the item's 3.5.
            Assert.Equal(3.5m, (decimal)rows[1]["sale_price"]);
            // pro_code9 was never set but comes back as "" rather than null. A01 has two places at
            // 0001, with H2 inserted before H1, and H1 is expected.
            Assert.Equal(new[] { "P7", "P8", "", "2024-03-01", "H1", "A架" }, new[] { "pro_code7", "pro_code8", "pro_code9", "build_date", "place_no", "place_name" }.Select(k => (string)a[k]));
            // A02's only place is at branch 0002, so at 0001 the place stays null.
            Assert.Null((string)rows[1]["place_no"]);
        }

        [Fact]
        public void RealTimeSaveItem_saves_the_counted_line()
        {
            // The answer is the text "true" or "false". The quantities and state are written to
            // the line with that flow_id.
            Assert.Equal("true", Call("RealTimeSaveItem", new { flow_id = 1, real_qty = 4, large_qty = 1, item_state = "1" }));
            Assert.Equal("4|1|1", TestDb.Scalar("select cast(real_qty as text)||'|'||cast(large_qty as text)||'|'||item_state from t_jh_sheet_detail where flow_id=1"));
            // No line has flow_id 9, so the save answers "false".
            Assert.Equal("false", Call("RealTimeSaveItem", new { flow_id = 9, real_qty = 4 }));
        }

        [Fact]
        public void GetTagInfo_gives_the_counted_items_of_the_sheet_with_their_label_count()
        {
            // A01 was counted 3 against 1 in stock. A02 was counted 0 against 2.
            TestDb.Exec("insert into t_im_check_master values('PD01','0001')", "insert into t_im_check_detail values('PD01',1,'A01',3,1)",
                "insert into t_im_check_detail values('PD01',2,'A02',0,2)");
            // realQtyGtZero leaves out A02. print_num is the counted quantity times rate: 3 × 2 =
            // 6.
            var rows = JArray.Parse(Call("GetTagInfo", new { sheetNo = "PD01", realQtyGtZero = true, rate = 2 }));
            Assert.Equal("A01", (string)rows.Single()["item_no"]);
            Assert.Equal(6, (int)rows.Single()["print_num"]);
            // The price comes from the branch of the check sheet's master (0001).
            Assert.Equal(4.5m, (decimal)rows.Single()["sale_price"]);
            // Without a quantity filter, nos picks both items.
            Assert.Equal(2, JArray.Parse(Call("GetTagInfo", new { sheetNo = "PD01", nos = new[] { "A01", "A02" } })).Count);
            // A02 counted 0 against 2, so it does not pass realQtyGtOrg.
            Assert.Empty(JArray.Parse(Call("GetTagInfo", new { sheetNo = "PD01", realQtyGtOrg = true, nos = new[] { "A02" } })));
        }

        [Fact]
        public void UploadPackage_puts_the_item_of_the_voucher_in_the_box()
        {
            // The line is found by sheet, voucher and item together, which selects flow 2 only.
            Assert.Equal("true", Call("UploadPackage", new { sheet_no = "JH01", voucher_no = "DO01", item_no = "A02", package_no = "BX9" }));
            Assert.Equal("BX9", TestDb.Scalar("select package_no from t_jh_sheet_detail where flow_id=2"));
        }

        [Fact]
        public void CreateOnePackageNo_numbers_a_box_for_the_lines_and_cancels_it()
        {
            var items = new[] { new { flow_id = 1, item_no = "A01" }, new { flow_id = 2, item_no = "A02" } };
            // A box number is the sheet number plus a three-digit sequence, so the first box of
            // JH01 is JH01001.
            var lines = JArray.Parse(Call("CreateOnePackageNo", new { sheet_no = "JH01", branch_no = "0001", is_create = true, items }));
            Assert.Equal(new[] { "JH01001", "JH01001" }, lines.Select(l => (string)l["package_no"]));
            Assert.Equal(2L, TestDb.Scalar("select count(*) from t_jh_sheet_detail where package_no='JH01001'"));
            // JH01001 is already in use, so the next box gets JH01002. This call moves flow 2 into
            // it.
            Assert.Equal("JH01002", (string)JArray.Parse(Call("CreateOnePackageNo", new { sheet_no = "JH01", is_create = true, items = new[] { items[1] } }))[0]["package_no"]);

            // Cancelling with is_create false clears JH01001 from the given line. That was the
            // only line still holding it.
            Call("CreateOnePackageNo", new { sheet_no = "JH01", is_create = false, package_no = "JH01001", items = new[] { items[0] } });
            Assert.Equal(0L, TestDb.Scalar("select count(*) from t_jh_sheet_detail where package_no='JH01001'"));
        }

        [Fact]
        public void GetSheetPackagePrint_lists_a_box_for_its_label_and_unknown_services_are_not_found()
        {
            // Both lines go into one box.
            TestDb.Exec("update t_jh_sheet_detail set package_no='BX1'");
            var rows = JArray.Parse(Call("GetSheetPackagePrint", new { sheet_no = "JH01", package_no = "BX1" }));
            Assert.Equal(new[] { "苹果", "梨" }, rows.Select(r => (string)r["item_name"]));
            // The label shows org_real_qty (5), not the counted real_qty (0). The branch is the
            // line's d_branch_no.
            Assert.Equal(5m, (decimal)rows[0]["org_real_qty"]);
            Assert.Equal("0002", (string)rows[0]["branch_no"]);

            // A service name with no matching method throws MissingMethodException rather than
            // returning an answer.
            var ex = Assert.Throws<MissingMethodException>(() => ServiceFactory.Create("NoSuchCall", "{}").InvokeService(PickingToolService.Instance));
            Assert.Contains("not found", ex.Message);
        }
    }
}
