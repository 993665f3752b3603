using System.Collections.Generic;
using Newtonsoft.Json;
using PubConsole;
using Xunit;

namespace PubConsole.Tests
{
    /// <summary>PromManager driven with the JSON that 006 (CScheme) builds and reads.</summary>
    public class FacadeTests
    {
        private static string SaleJson(string itemNo)
        {
            var line = new t_rm_saleflow() { item_no = GFunc.StrEncrypt(itemNo), item_clsno = "01", sale_price = 10m, source_price = 10m, sale_qnty = 1, sale_money = 10m, sale_flag = 1, promote_flag = "Y" };
            var relate = new RelateParm() { flag = "1", CurSaleWay = "A", IsConnectServer = true };
            return JsonConvert.SerializeObject(new PromSaleClass() { listSaleFlow = new List<t_rm_saleflow>(), saleflow = line, relateParm = relate });
        }

        [Fact]
        public void JsonRoundTrip_AsThePosCallsIt()
        {
            SpContext.GetMcContext().SParam = null;
            var mgr = new PromManager();

            // Before Init the line comes back untouched (no update_flag "1") with ErrorCode "0".
            var before = JsonConvert.DeserializeObject<PromSaleClass>(mgr.PromCalculateSale(SaleJson("A")));
            Assert.Equal("0", before.result.ErrorCode);
            Assert.NotEqual("1", before.saleflow.update_flag);
            Assert.Equal(10m, before.saleflow.sale_price);
            Assert.Equal("", mgr.PromGetPSPrice("A", "1"));

            // Init with the server fields 006 sends: the encrypted password is decrypted and the
            // connection to the (absent) server is tried, so Init answers ErrorCode "0" with the reason.
            var init = new InitParamClass()
            {
                ProductId = "49", ProductName = "impl", ServerName = "127.0.0.1,1", Database = "db", LogId = "sa",
                LogPass = GFunc.StrEncrypt("pw"), OperId = "1001", zbBranchNo = "0000", BranchNo = "0001", StockNo = "0001",
                NeedLocalDb = "0", IsConnectServer = "1"
            };
            var res = JsonConvert.DeserializeObject<ResultClass>(mgr.Init(JsonConvert.SerializeObject(init)));
            Assert.Equal("0", res.ErrorCode);
            Assert.False(string.IsNullOrEmpty(res.ErrorMessage));
            Assert.Null(SpContext.GetMcContext().SParam);

            // Offline Init needs no server; the calculation then reports the failed plan read as an error result.
            init.IsConnectServer = "0";
            res = JsonConvert.DeserializeObject<ResultClass>(mgr.Init(JsonConvert.SerializeObject(init)));
            Assert.Equal("1", res.ErrorCode);
            Assert.Equal("49", SpContext.GetMcContext().SParam.ProductId);
            var after = JsonConvert.DeserializeObject<PromSaleClass>(mgr.PromCalculateSale(SaleJson("A")));
            Assert.Equal("0", after.result.ErrorCode);
            Assert.NotEqual("1", after.update_flag);
        }
    }
}
