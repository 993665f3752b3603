using EVMETOR.ISHOP4.WEBSERVICE;
using JALVINO.XN6.Entity;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>商品档案: automatic numbers, new items, price changes at the POS, spelling codes.</summary>
    public class ItemTests
    {
        private readonly PosServiceBll bll = PosServiceBll.PosService;

        public ItemTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void Automatic_item_numbers_take_the_class_start_and_skip_numbers_in_use()
        {
            TestDb.Exec("insert into t_bd_item_info(item_no) values('010002')");
            // Rule cls/2/x/1/6 takes the first 2 characters of the class, "01", and six digits.
            // 010002 is in use, so 010001 comes first.
            Assert.Equal("010001", bll.AutoItemNo("cls/2/x/1/6", "0101", "itemno"));
            // Same prefix 01: 010001 is not given again, and 010002 is in use.
            Assert.Equal("010003", bll.AutoItemNo("cls/2/x/1/6", "0199", "itemno"));
            // S07001 is six characters: S, the last two of 9907, then 001.
            Assert.Equal("S07001", bll.AutoItemNo("gd/S/x/1/6/0/2", "0101", "itemno", "9907", ""));
            // 690123456001 plus the EAN-13 check digit: odd places sum 18, even places 19 × 3 =
            // 57, total 75, and (10 - 5) % 10 = 5.
            Assert.Equal("6901234560015", bll.AutoItemNo("gd/690123456/x/1/12/1", "", "itemno"));
            TestDb.Exec("insert into t_bd_auto_subno values('99', 1, 9)");
            // Once t_bd_auto_subno holds a row for prefix 99, no number comes back.
            Assert.Equal("", bll.AutoItemNo("gd/99/x/1/3", "", "itemno"));
        }

        [Fact]
        public void A_new_item_needs_a_free_number_and_barcode()
        {
            var item = new t_bd_item_info { item_no = "I1", item_subno = "690001", item_name = "Tea", sale_price = 5m };
            Assert.True(bll.InsertItem(item));
            Assert.True(bll.ExistBarCode("690001"));
            // The same item number is refused, and so is another item with the same barcode.
            Assert.False(bll.InsertItem(item));
            Assert.False(bll.InsertItem(new t_bd_item_info { item_no = "I2", item_subno = "690001" }));
            item.item_name = "Green tea";
            Assert.True(bll.UpdateItem(item));
            Assert.True(bll.ExistItemName("Green tea"));
        }

        [Fact]
        public void A_price_change_needs_the_price_it_replaces_and_is_recorded_on_a_px_sheet()
        {
            TestDb.Exec("insert into t_bd_item_info(item_no, sale_price, vip_price) values('I1', 10, 9)");
            string msg;
            // The old price given, 11, is not the stored 10, so the change is refused.
            Assert.False(bll.ChangeSalePrice("I1", "0001", "1001", 11m, 12m, "PC1", "", 0m, 0m, out msg));
            Assert.Contains("价格已被修改", msg);
            // A new price of 0 is refused.
            Assert.False(bll.ChangeSalePrice("I1", "0001", "1001", 10m, 0m, "PC1", "", 0m, 0m, out msg));
            // The VIP price changes too, 9 to 11, and the sheet number starts with PX and the
            // branch.
            Assert.True(bll.ChangeSalePrice("I1", "0001", "1001", 10m, 12m, "PC1", "1", 9m, 11m, out msg));
            Assert.StartsWith("PX0001", msg);
            Assert.Equal(11m, TestDb.Dec("select vip_price from t_pc_branch_price where branch_no='0001' and item_no='I1'"));
            // Without the VIP flag, the VIP price set before stays at 11.
            Assert.True(bll.ChangeSalePrice("I1", "0001", "1001", 12m, 13m, "PC1", "", 0m, 0m, out msg));
            Assert.Equal(13m, TestDb.Dec("select sale_price from t_pc_branch_price where item_no='I1'"));
            Assert.Equal(11m, TestDb.Dec("select vip_price from t_pc_branch_price where item_no='I1'"));
        }

        [Fact]
        public void Spelling_codes_take_the_initials()
        {
            // Letters are upper-cased and digits kept. The dash and space are dropped. 中 gives Z
            // and 国 gives G.
            Assert.Equal("AB1ZG", bll.getZJMCode("ab-1 中国"));
        }
    }
}
