using System.Collections.Generic;
using System.IO;
using System.Linq;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class CheckoutTests
{
    [Fact]
    public void PayDataSubmitAndReprint()
    {
        Kiosk.Start();
        GlobalParam.CurrentSaleData = null;
        // A flow number with nothing scanned: GetPayData must refuse.
        Assert.True(Kiosk.Run(cb => SaleOperation.GetFlowNo(cb, string.Empty)).Item1);
        // Nothing scanned: no pay data.
        Assert.False(Kiosk.Run(PayOperation.GetPayData).Item1);

        PayData pay = Kiosk.NewSale();
        // NewSale scans two notebooks at 5.00, so 2 x 5.00 = 10.00 remains.
        Assert.Equal(10.00m, pay.RemainAmt);
        Assert.Empty(GlobalParam.ListPayInfo);
        string flowNo = GlobalParam.CurrentFlowNoInfo.FlowNo;
        // Stored-value card 8888 pays (member screens are the kiosk's own, on the back-end's IVip).
        IVip vip = InterfaceImplMapping.GetInstanceImpl<IVip>();
        SAVInfo card = vip.GetSAVInfo(AppInfo.PosInfo, "8888").Data;
        // The card is charged through the back-end first. The pay row below then records the whole
        // remaining 10.00 against it.
        Assert.True(vip.SAVPay(AppInfo.PosInfo, card, GlobalParam.CurrentFlowNoInfo, pay).Status);
        GlobalParam.CurrentSAVInfo = card;
        SAVPayParam sav = GlobalParam.GetPayStrings<SAVPayParam>(PayCode.SAV);
        GlobalParam.ListPayInfo.Add(new PayInfo() { PayCode = PayCode.SAV, PayWay = sav.PayWay, RealPayAmt = pay.RemainAmt, CardNo = card.CardId });

        // The back-end asks the host's callback (handed on by SetPelneRixFunc) for each pay row's check data.
        AppInit.SetPelneRixFunc((t, o) => new PelneRixRefData<string>() { status = false, Msg = "校验失败" });
        var res = Kiosk.Run(cb => PayOperation.SubmitOrder(true, cb));
        Assert.False(res.Item1);
        Assert.Contains("校验失败", res.Item2);

        // With Kiosk.CheckData restored, each pay row's checkdata is the MD5 of
        // FlowNo|OperDate|PayAmount.
        AppInit.SetPelneRixFunc(Kiosk.CheckData);
        Assert.True(Kiosk.Run(PayOperation.GetSaleFlowData).Item1);
        var saleFlows = GlobalParam.CurrentSaleFlowList;
        var payFlows = GlobalParam.CurrentPayFlowList;
        Assert.Equal(flowNo, saleFlows.Single().flow_no);
        Assert.Equal(10.00m, payFlows.Single().pay_amount);
        Assert.False(string.IsNullOrEmpty(payFlows.Single().checkdata));

        res = Kiosk.Run(cb => PayOperation.SubmitOrder(true, cb));
        Assert.True(res.Item1, res.Item2);
        // The receipt must name the flow number, and the notebook line must end with the line
        // total 10.00.
        Assert.Contains(GlobalParam.PrintData, l => l.Contains("NO." + flowNo));
        Assert.Contains(GlobalParam.PrintData, l => l.StartsWith("日记本") && l.EndsWith("10.00"));

        // Reprint from the kept sale and pay rows.
        GlobalParam.PrintData = null;
        var rows = new SaleAndPayData() { saleFlows = saleFlows, payFlows = payFlows };
        Assert.True(Kiosk.Run(cb => PayOperation.FlowNoPrint(rows, cb)).Item1);
        Assert.Contains(GlobalParam.PrintData, l => l.Contains("NO." + flowNo));
        // A reprint with sale rows but no pay rows is refused.
        Assert.False(Kiosk.Run(cb => PayOperation.FlowNoPrint(new SaleAndPayData() { saleFlows = saleFlows, payFlows = new List<PayFlow>() }, cb)).Item1);
    }

    [Fact]
    public void SaleThroughTheSampleBackEnd()
    {
        // Kiosk.Start runs LoadBaseData, which loads the back-end again. This test's swap
        // therefore does not outlive the next Start.
        Kiosk.Start();
        // 025's AutoPosController folder in place of 006's: it adds the scanned item to the kiosk's new SaleData.
        Assert.Equal(InitResult.SUCCESS, InterfaceImplMapping.LoadAssembly(Path.Combine(Kiosk.Dir, "Sample", "AutoPosController", "AutoPosProAPIImpl.dll")));
        Assert.True(Kiosk.Run(cb => AppInit.Login(Kiosk.Cashier("1"), cb)).Item1);
        GlobalParam.CurrentSaleData = null;
        Assert.True(Kiosk.Run(cb => SaleOperation.GetFlowNo(cb, string.Empty)).Item1);
        Assert.True(Kiosk.Run(cb => SaleOperation.GetItemInfo(new SaleSearch() { Code = "6920523300552", Qty = 2 }, cb)).Item1);
        Assert.True(Kiosk.Run(PayOperation.GetPayData).Item1);
        // The card row is added directly for the whole remaining amount, with no IVip call.
        GlobalParam.ListPayInfo.Add(new PayInfo() { PayCode = PayCode.SAV, PayName = "储值卡", RealPayAmt = GlobalParam.CurrentPayData.RemainAmt });
        Assert.True(Kiosk.Run(cb => PayOperation.SubmitOrder(true, cb)).Item1);
        // 2 x 5.00 = 10.00. The receipt is exactly header, item line, total and pay line, in that
        // order.
        Assert.Equal(new[] { "测试接口 小票号:" + GlobalParam.CurrentFlowNoInfo.FlowNo, "日记本 2 x 5.00 = 10.00", "合计:10.00", "储值卡:10.00" }, GlobalParam.PrintData);
    }
}
