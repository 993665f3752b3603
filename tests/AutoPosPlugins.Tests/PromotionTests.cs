using System.Collections.Generic;
using AutoPosAPI.Model;
using AutoPosProAPIImpl;
using AutoPosProAPIImpl.Common;
using AutoPosProAPIImpl.Models;
using Xunit;

namespace AutoPosPlugins.Tests
{
    /// <summary>Sale lines through CScheme and the PubConsole engine (PromManager).</summary>
    public class PromotionTests
    {
        private static t_rm_saleflow Line(int id, decimal price, decimal vipPrice)
        {
            return new t_rm_saleflow() { flow_id = id, item_no = "A" + id, item_clsno = "01", item_brand = "B", sale_price = price, source_price = price, sale_qnty = 3, sale_money = price * 3, vip_price = vipPrice, final_vip_price = vipPrice, promote_flag = "Y" };
        }

        [Fact]
        public void Lines_GoThroughTheEngine()
        {
            // The engine is set up from the store login; with no server there it stays uninitialised.
            RetailGlobal.AppServerName = "127.0.0.1";
            RetailGlobal.ServerPort = "1";
            AutoPosProAPIImpl.AppContext.CurrentProductVer = enumProductVersion.ProductMelroLiaPro;
            CScheme.InitParamSalesScheme(new PosInfo() { implId = "impl", Acc = "1001", BranchNo = "00010001" });

            // A member line takes its lower member price before the engine is asked.
            t_rm_saleflow line = Line(1, 10m, 8m);
            line.card_id = "6666";
            line = CScheme.SalesCalculate(line);
            Assert.Equal(8m, line.sale_price);
            Assert.Equal(24m, line.sale_money);
            Assert.Equal("pv", line.spec_flag);
            // Without a card the engine's answer alone counts: it has no plans, so the line stays.
            t_rm_saleflow plain = CScheme.SalesCalculate(Line(2, 10m, 8m));
            Assert.Equal(10m, plain.sale_price);

            // The whole order keeps its lines and is numbered from 1.
            List<t_rm_saleflow> order = CScheme.SalesAccount(new List<t_rm_saleflow>() { Line(5, 10m, 0), Line(9, 2m, 0) });
            Assert.Equal(new[] { 1, 2 }, order.ConvertAll(a => a.flow_id));
            Assert.Equal(36m, order[0].sale_money + order[1].sale_money);
        }
    }
}
