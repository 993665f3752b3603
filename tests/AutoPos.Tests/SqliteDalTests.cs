using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using AutoPosAPI;
using AutoPosDAL;
using Xunit;

public class SqliteDalTests
{
    static SaleFlow Sale(string flowNo, int id) => new SaleFlow
    {
        branch_no = "01", flow_no = flowNo, flow_id = id, item_no = "69200" + id, item_name = "item" + id,
        source_price = 5m, sale_price = 5m, sale_qnty = 2m, sale_money = 10m, sell_way = "A",
        oper_id = "1001", oper_date = DateTime.Now, posid = "0001"
    };

    static PayFlow Pay(string flowNo, string payWay, string memo) => new PayFlow
    {
        branch_no = "01", flow_no = flowNo, flow_id = 1, sale_amount = 10m, pay_way = payWay, sell_way = "A",
        coin_no = "RMB", coin_rate = 1m, pay_amount = 10m, oper_id = "1001", oper_date = DateTime.Now,
        posid = "0001", memo = memo
    };

    [Fact]
    public void LocalJournalStoresQueriesAndMarksReceipts()
    {
        // A fresh database file per run.
        string db = Path.Combine(Path.GetTempPath(), "autopos_" + Guid.NewGuid().ToString("N") + ".db");
        GConn.InitLocalDal(db);
        SqliteDal dal = GConn.LocalDal;
        dal.CreateSale();
        dal.UpdateSale();
        // Running UpdateSale twice must not fail on columns it already added.
        dal.UpdateSale(); // columns already there: a second start changes nothing

        IDbTransaction trans = dal.BeginSaleTrans();
        Assert.Equal(2, dal.SaveSaleFlow(new List<SaleFlow> { Sale("F001", 1), Sale("F001", 2) }, trans));
        Assert.Equal(1, dal.SavePayFlow(new List<PayFlow> { Pay("F001", "ZFB", "trade-1") }, trans));
        Assert.Equal(1, dal.SavePayFlow(new List<PayFlow> { Pay("F002", "RMB", null) }, trans));
        trans.Commit();

        Assert.Equal(2, dal.FlowNoSaleQuery("01", "F001").Rows.Count);
        Assert.True(dal.SaleFlowExists("01", "F001"));
        // Only a wallet payment makes a sale flow count as existing.
        Assert.False(dal.SaleFlowExists("01", "F002"));      // cash is no wallet payment
        // The flow number matches regardless of case.
        Assert.True(dal.FlowNOPaySuccess("01", "f001"));
        // F002 has only a pay row yet is still the highest flow for this posid.
        Assert.Equal("F002", dal.MaxFlowNOQuery("01", "0001"));
        // One pending flow before F001 is marked; none after.
        Assert.Equal(1, dal.FlowNosQuery().Rows.Count);

        trans = dal.BeginSaleTrans();
        dal.SaleFlowUpdate("01", "F001", trans);
        dal.PayFlowUpdate("01", "F001", trans);
        dal.UpdateLocalGarnoNixData("F001", "KZ9", "138", "1", trans);
        trans.Commit();
        Assert.Equal(0, dal.FlowNosQuery().Rows.Count);
        // Trimmed because the stored value may carry padding.
        Assert.Equal("KZ9", dal.PayFlowQuery("01", "F001").Rows[0]["kz_no"].ToString().Trim());
        Assert.Equal("1", dal.SaleFlowQuery("01", "F001").Rows[0]["is_hexiao"].ToString());
    }

    [Fact]
    public void BadDatabasePathFailsAtStart()
    {
        // Assert.Throws wants exactly Exception, not a subclass.
        Assert.Throws<Exception>(() => GConn.InitLocalHelper("/nonexistent-dir/x/sale.db"));
    }
}
