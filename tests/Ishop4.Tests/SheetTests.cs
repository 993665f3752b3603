using System.Data;
using EVMETOR.ISHOP4.WEBSERVICE;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>门店单据: saving, approving and deleting DO/PI/DY sheets.</summary>
    public class SheetTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public SheetTests()
        {
            TestDb.Reset();
            // Branch 0001 starts with 10 of I1.
            TestDb.Exec("insert into t_bd_item_info(item_no) values('I1')", "insert into t_im_branch_stock values('0001','I1',10)");
        }

        private static DataTable Lines(string itemNo, decimal qty, decimal price)
        {
            var dt = new DataTable();
            dt.Columns.Add("item_no"); dt.Columns.Add("real_qty", typeof(decimal)); dt.Columns.Add("valid_price", typeof(decimal));
            // A null item gives a table with columns but no rows.
            if (itemNo != null) dt.Rows.Add(itemNo, qty, price);
            return dt;
        }

        [Fact]
        public void A_sheet_needs_known_items_with_quantities()
        {
            string msg;
            Assert.False(bll.SaveDoSheet("0002", "W1", "c", "1001", "0001", "", Lines(null, 0, 0), out msg));
            Assert.Equal("单据没有商品明细", msg);
            Assert.False(bll.SaveDoSheet("0002", "W1", "c", "1001", "0001", "", Lines("I1", 0, 2), out msg));
            Assert.Contains("数量必须大于0", msg);
            Assert.False(bll.SavePiSheet("1001", "0001", "S1", "A", "W1", "b", "", System.DateTime.Today, Lines("I9", 1, 2), out msg));
            Assert.Equal("商品[I9]不存在", msg);
            // An empty supplier is refused too.
            Assert.False(bll.SavePiSheet("1001", "0001", "", "A", "W1", "b", "", System.DateTime.Today, Lines("I1", 1, 2), out msg));
        }

        [Fact]
        public void Approving_moves_the_stock_once_and_approved_sheets_stay()
        {
            string doNo, piNo, msg;
            Assert.True(bll.SaveDoSheet("0002", "W1", "c", "1001", "0001", "", Lines("I1", 4, 2.5m), out doNo));
            Assert.StartsWith("DO0001", doNo);
            // 4 × 2.5 = 10.
            Assert.Equal(10m, TestDb.Dec("select sheet_amt from t_im_sheet_master where sheet_no='" + doNo + "'"));
            // Only the branch the sheet was made for, 0001, may approve it.
            Assert.False(bll.ApproveDoSheet(doNo, "1001", "0002", "", out msg));
            Assert.True(bll.ApproveDoSheet(doNo, "1001", "0001", "", out msg));
            // The DO takes 4 out: 10 - 4 = 6.
            Assert.Equal(6m, TestDb.Dec("select stock_qty from t_im_branch_stock"));
            // A second approval is refused, so stock moves once. An approved sheet cannot be
            // deleted.
            Assert.False(bll.ApproveDoSheet(doNo, "1001", "0001", "", out msg));
            Assert.False(bll.DeleteDoSheet(doNo, "1001", "0001", out msg));
            Assert.True(bll.SavePiSheet("1001", "0001", "S1", "A", "W1", "b", "", System.DateTime.Today, Lines("I1", 5, 1), out piNo));
            Assert.True(bll.ApprovePiSheet(piNo, "1001", "0001", "", out msg));
            // The PI adds 5: 6 + 5 = 11.
            Assert.Equal(11m, TestDb.Dec("select stock_qty from t_im_branch_stock"));
        }

        [Fact]
        public void Order_drafts_are_found_and_rejected()
        {
            string dy, msg;
            Assert.True(bll.SaveDySheet("1001", "0001", "0000", "b", "", System.DateTime.Today.AddDays(3), Lines("I1", 2, 1), out dy));
            Assert.True(bll.IsExistsDYSheet(dy));
            // The unknown DYX makes the call fail and is named in the message.
            Assert.False(bll.DeleteDySheet(dy + ",DYX", "1001", "0001", out msg));
            Assert.Contains("DYX", msg);
            // The sheet that did exist is gone all the same.
            Assert.False(bll.IsExistsDYSheet(dy));
        }
    }
}
