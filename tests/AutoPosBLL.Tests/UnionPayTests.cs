using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class UnionPayTests
{
    [Fact]
    public void BankTerminalResultBecomesAPayment()
    {
        Kiosk.Start();
        // A fresh list, so Single counts only this test's rows.
        GlobalParam.ListPayInfo = new List<PayInfo>();
        var answers = new List<string>();
        var got = new AutoResetEvent(false);
        // Answers arrive on another thread, hence the lock. This first answer is answers[0]; the
        // three callbacks below give answers[1] to [3].
        PayOperation.UnionPay_QRPay("6212345", (s, m) => { lock (answers) answers.Add(s + " " + m); got.Set(); });
        Assert.True(got.WaitOne(10000));

        // Response 1: the row takes CardNo, Amount, payway and payname, with Memo as TradeNo.
        PayOperation.UnionPay_CallBack("<xml><Response>1</Response><AutoParam>1</AutoParam><MessageText>交易成功</MessageText>"
            + "<CardNo>6222****1234</CardNo><Amount>12.30</Amount><Memo>REF001</Memo><payway>CRD</payway><payname>银行卡</payname></xml>");
        PayInfo paid = Assert.Single(GlobalParam.ListPayInfo);
        Assert.Equal(PayCode.UNIONPAY, paid.PayCode);
        Assert.Equal("CRD", paid.PayWay);
        Assert.Equal(12.30m, paid.RealPayAmt);
        Assert.Equal("REF001", paid.TradeNo);
        Assert.Equal("6222****1234", paid.CardNo);

        // Response 0 fails with MessageText appended. Next, a success with no fields fails as a
        // callback error. Neither adds a row.
        PayOperation.UnionPay_CallBack("<xml><Response>0</Response><AutoParam>1</AutoParam><MessageText>余额不足</MessageText></xml>");
        PayOperation.UnionPay_CallBack("<xml><Response>1</Response><AutoParam>1</AutoParam></xml>");
        Assert.Single(GlobalParam.ListPayInfo);
        // Read without waiting, so each callback must answer before it returns.
        Assert.Equal("1 付款成功", answers[1]);
        Assert.Equal("2 交易失败，余额不足", answers[2]);
        Assert.StartsWith("2 银联回调异常", answers[3]);
    }

    [Fact]
    public void BankSlipIsPrintedAfterTheMerchantPart()
    {
        Kiosk.Start();
        // A unique reference, so text from earlier runs in the port file cannot match.
        string refNo = "参考号:" + Guid.NewGuid().ToString("N");
        string slip = Path.Combine(Kiosk.Dir, "bankslip.txt");
        File.WriteAllLines(slip, new[] { "商户存根 " + refNo, "CUTPAPER", "持卡人存根", refNo }, Encoding.Default);
        // BankPrint has no caller in the first commit: it is reached as the kiosk would, by name.
        typeof(PayOperation).GetMethod("BankPrint", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { slip, 2 });
        // Waits for the end of the second copy.
        string printed = Kiosk.WaitForFile(Kiosk.PrinterPort, refNo + "\r\n持卡人存根\r\n" + refNo);
        // With 2, the part after CUTPAPER is printed twice and the part before it not at all.
        Assert.Contains("持卡人存根\r\n" + refNo + "\r\n持卡人存根\r\n" + refNo, printed);
        Assert.DoesNotContain("商户存根 " + refNo, printed);
    }
}
