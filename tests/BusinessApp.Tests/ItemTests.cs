using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.BusinessApp.BaseSheet;
using JalviNo.eShop.BusinessApp.DCM.PR;
using JalviNo.eShop.BusinessApp.Service.DCM;
using Xunit;

namespace BusinessApp.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// Grant rows of data_type 3 limit classes to 01 and 02, and of data_type 2 limit brands to
        /// B01, as the last test checks.
        /// </summary>
        private static FakeDb Store(string measureFlag, Dictionary<string, string> settings = null)
        {
            settings = settings ?? new Dictionary<string, string>();
            settings["pos_plu_freshqty"] = "3";
            return Env.Start(settings, (sql, p) =>
                sql.StartsWith("select * from t_bd_item_info where item_no=@item_no") ? FakeDb.Table(new { item_no = (string)p["item_no"], measure_flag = measureFlag })
                : sql.Contains("from t_bd_item_info item inner join #t1") ? FakeDb.Table(new { item_no = "12345", item_name = "pork", price = 20m })
                : sql.StartsWith("select data_type, data_no from t_sys_oper_data_grant") ? FakeDb.Table(
                    new { data_type = "3", data_no = "01" }, new { data_type = "3", data_no = "02" }, new { data_type = "2", data_no = "B01" })
                : null);
        }

        /// <summary>
        /// FreshItemParse is reached through this cast, so the service must be an
        /// ItemBase&lt;PRItemDto&gt;.
        /// </summary>
        private static ItemBase<PRItemDto> Items() => (ItemBase<PRItemDto>)new PRAppService().QueryItemInfoService;

        [Fact]
        public void A_scale_code_gives_item_amount_and_weight()
        {
            Store("1");
            // By the asserts, the 18-digit code gives item 12345, amount 12.5 and weight 1.5.
            var weight = Items().FreshItemParse("221234501250015000");
            Assert.True(weight.bFreshItem && weight.bFreshWgt);
            Assert.Equal("12345", weight.strFreshItem);
            Assert.Equal(12.5m, weight.decFreshAmt);
            Assert.Equal(1.5m, weight.decFreshQty);

            // The 13-digit code gives an amount but no weight.
            var amount = Items().FreshItemParse("2212345012508");
            Assert.True(amount.bFreshItem && !amount.bFreshWgt);
            Assert.Equal(12.5m, amount.decFreshAmt);

            // The same digits without the leading "22" are not a scale code.
            Assert.False(Items().FreshItemParse("1234501250015000").bFreshItem);
        }

        [Fact]
        public void A_scale_code_of_an_item_sold_by_count_is_an_ordinary_code()
        {
            // measure_flag "0" means no scale parse, and strFreshItem is "" rather than null.
            Store("0");
            var dto = Items().FreshItemParse("221234501250015000");
            Assert.False(dto.bFreshItem);
            Assert.Equal("", dto.strFreshItem);
        }

        [Fact]
        public void Scanning_a_scale_code_finds_the_item_with_its_weight_and_amount()
        {
            var db = Store("1");
            var ctx = Env.Context();
            ctx.SaveAdd("itemNo", "221234501250015000");
            string msg = "";
            PRItemDto item;

            Assert.Equal(1, new PRAppService().QueryItemInfoService.GetItems(ctx, "000101", out item, ref msg));
            Assert.Equal(1.5m, item.real_qty);
            Assert.Equal(12.5m, item.sub_amt);
            // The lookup is run with the item number taken from the scale code.
            Assert.True(db.Ran("queryText=12345"));
        }

        [Fact]
        public void An_item_page_sorted_by_name_lists_the_items_of_the_branch()
        {
            var db = Store("1");
            var ctx = Env.Context();
            ctx.Page.orderby = "item_name";
            ctx.Page.isAsc = true;

            Assert.Equal("pork", new PRAppService().QueryItemInfoService.LoadSelectItems(ctx, "000101").Single().item_name);
            // These SQL texts must match exactly, double spaces included.
            Assert.True(db.Ran("select #item.item_no,i.item_name from #item  inner join t_bd_item_info i"));
            Assert.True(db.Ran(")org  order by item_name asc"));
            // Exactly one statement may join #t1, else Single throws.
            var args = db.Log.Single(l => l.Contains("inner join #t1 on #t1.item_no=item.item_no")).Split('|')[1].Trim().Split(',');
            Assert.Contains("branch_no=0001", args);
            Assert.Contains("stock_no=000101", args);
        }

        [Fact]
        public void Item_lists_keep_to_the_classes_and_brands_granted_to_the_operator()
        {
            var db = Store("1", new Dictionary<string, string> { ["use_price_data_authorization"] = "1" });
            new PRAppService().QueryItemInfoService.LoadSelectItems(Env.Context(), "000101");
            // Classes are compared on the first 2 characters of item_clsno, brands on the first 3
            // of item_brand.
            Assert.True(db.Ran("select item_no into #item from t_bd_item_info where 1=1 and substring(item_clsno,1,2) in ('01','02')"));
            Assert.True(db.Ran("substring(item_brand,1,3) in ('B01')"));

            // An operator with no grant rows gets "1 = 2", which matches no items.
            db = Env.Start(new Dictionary<string, string> { ["use_price_data_authorization"] = "1" });
            new PRAppService().QueryItemInfoService.LoadSelectItems(Env.Context(), "000101");
            Assert.True(db.Ran("where 1=1  and 1 = 2"));
        }
    }
}
