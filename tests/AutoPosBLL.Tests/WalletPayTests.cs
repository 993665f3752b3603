using System;
using System.Threading;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using AliV2CR;
using Xunit;
using ZalreNoPayCentre;

public class WalletPayTests
{
    [Fact]
    public void AggregatedWalletPay_UnpaidAnswerFailsThePayment()
    {
        PayData pay = Kiosk.NewSale();
        // The payment-centre stand-in of 038 on a loopback address of its own (the plug-in refuses 127.0.0.1).
        using (var centre = new PayCentre("127.0.0.3", int.Parse(GParam._zalreNoPort)))
        {
            centre.Start();
            GlobalParam.CurrentPayParam = new SUPPayParam() { PayWay = "SUP", ServerIp = "127.0.0.3", ZalreNoId = "PAYID001", Title = "条码支付" };
            var res = Kiosk.Pay(cb => PayOperation.EVMETOR_PA_Pay("134567890123456789", cb));
            Assert.Equal(2, res.Item1);
            Assert.Contains("未付款", res.Item2);
            Assert.Contains(centre.Requests, r => r.Path == "/zalreno/tradepay" && (string)r.Body["branch_no"] == "0001");
        }
        Assert.Empty(GlobalParam.ListPayInfo);
        Assert.Equal("ALI", PayOperation.MobilePayWay("281234"));
        Assert.Equal("UNIONPAY", PayOperation.MobilePayWay("621234"));
    }

    [Fact]
    public void WeChatAndAlipay_UnpaidAnswersFailThePayment()
    {
        Kiosk.NewSale();
        GlobalParam.CurrentPayParam = new WXPayParam() { PayWay = "WXP", PayName = "微信", ServerIp = "127.0.0.1", AppId = "wx1", MchId = "m1", Key = "k" };
        Assert.Equal(Tuple.Create(2, "订单未支付"), Kiosk.Pay(cb => PayOperation.WXP_CODE_Pay("134567890123456789", cb)));
        string qr = null;
        Assert.Equal(Tuple.Create(2, "未支付"), Kiosk.Pay(cb => PayOperation.WXP_QR_Pay((c, img) => qr = img, cb)));
        Assert.Null(qr);

        // Alipay first checks its core's RSA helpers against the product's public key; the stand-in core holds no
        // private key for it, so the payment is refused before any order is sent.
        GlobalParam.CurrentPayParam = new ZFBPayParam() { PayWay = "ZFB", ServerIp = "127.0.0.1", AppId = "a1" };
        Assert.Equal(Tuple.Create(2, "支付宝程序文件有误!"), Kiosk.Pay(cb => PayOperation.ZFB_Code_Pay("284567890123456789", cb)));
        Assert.Empty(GlobalParam.ListPayInfo);
    }
}
