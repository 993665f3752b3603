using System;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class SaleTests
{
    [Fact]
    public void ScanDeleteAndCancelAReceipt()
    {
        Kiosk.Start();
        GlobalParam.CurrentSaleData = null;
        Assert.True(Kiosk.Run(cb => SaleOperation.GetFlowNo(cb, string.Empty)).Item1);
        // Begins with branch 0001 and today's yyyyMMdd. A run across midnight could fail this.
        Assert.StartsWith("0001" + DateTime.Now.ToString("yyyyMMdd"), GlobalParam.CurrentFlowNoInfo.FlowNo);

        Assert.True(Kiosk.Run(cb => SaleOperation.GetItemInfo(new SaleSearch() { Code = "6920523300552", Qty = 2 }, cb)).Item1);
        Assert.True(Kiosk.Run(cb => SaleOperation.GetItemInfo(new SaleSearch() { Code = "6925303773038", Qty = 1 }, cb)).Item1);
        // 2 x 5.00 + 1 x 4.50 = 14.50.
        Assert.Equal(14.50m, GlobalParam.CurrentSaleData.TotalAmt);
        // The code is trimmed, as the message shows [0000]. A failed scan adds no line.
        var res = Kiosk.Run(cb => SaleOperation.GetItemInfo(new SaleSearch() { Code = " 0000 ", Qty = 1 }, cb));
        Assert.False(res.Item1);
        Assert.StartsWith("条码为[0000]", res.Item2);
        Assert.Equal(2, GlobalParam.CurrentSaleData.ItemInfoList.Count);

        // Indexes are zero-based, so 2 is past a two-item list.
        Assert.Equal("商品不在销售列表中", Kiosk.Run(cb => SaleOperation.DeleteItemInfo(2, cb)).Item2);
        // Cancel is refused while any item remains.
        Assert.Equal("销售列表仍有商品,操作失败", Kiosk.Run(SaleOperation.CancelOrder).Item2);
        // Deleting index 0 moves the remaining item down to index 0.
        Assert.True(Kiosk.Run(cb => SaleOperation.DeleteItemInfo(0, cb)).Item1);
        Assert.Equal("6925303773038", GlobalParam.CurrentSaleData.ItemInfoList[0].ItemNo);
        Assert.Equal(4.50m, GlobalParam.CurrentSaleData.TotalAmt);
        Assert.True(Kiosk.Run(cb => SaleOperation.DeleteItemInfo(0, cb)).Item1);

        Assert.True(Kiosk.Run(SaleOperation.CancelOrder).Item1);
        // A cancelled receipt leaves no flow number.
        Assert.Null(GlobalParam.CurrentFlowNoInfo);
    }
}
