using System;
using System.Collections.Generic;
using System.IO;
using AutoPosAPI.Model;
using AutoPosModel;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void CurrentSettingsAreSavedAndReadBack()
    {
        var s = new CurrentSettings { BalanceName = "模拟测试秤", UseWinPrinter = true, WinPrinterFontSize = 12, CutPaper = true };
        s.BalancePortData.PortName = "/dev/ttyS1";
        s.BalancePortData.BaudRate = 4800;
        s.Save();

        CurrentSettings r = CurrentSettings.Load();
        Assert.Equal("模拟测试秤", r.BalanceName);
        Assert.True(r.UseWinPrinter && r.CutPaper);
        Assert.Equal(12, r.WinPrinterFontSize);
        Assert.Equal("/dev/ttyS1", r.BalancePortData.PortName);
        Assert.Equal(4800, r.BalancePortData.BaudRate);
        // A port that was never set loads back as "NONE".
        Assert.Equal("NONE", r.WarningPortData.PortName);
    }

    [Fact]
    public void GlobalParamHandsOutDeepCopies()
    {
        GlobalParam.CurrentSaleData = new SaleData();
        // Each read returns a new copy, never the stored object.
        SaleData copy = GlobalParam.CurrentSaleData;
        Assert.NotSame(copy, GlobalParam.CurrentSaleData);

        GlobalParam.AddPayStrings(new List<object> { new ZFBPayParam { PayWay = "ZFB1" }, new ZFBPayParam { PayWay = "ZFB2" } });
        ZFBPayParam p = GlobalParam.GetPayStrings<ZFBPayParam>(PayCode.ZFB, "ZFB2");
        Assert.Equal("ZFB2", p.PayWay);
        // Changing a fetched parameter must not change the stored one; without a name the first
        // ZFB entry comes back.
        p.PayWay = "changed";
        Assert.Equal("ZFB1", GlobalParam.GetPayStrings<ZFBPayParam>(PayCode.ZFB).PayWay);
        Assert.Equal("ZFB2", GlobalParam.GetPayStrings<ZFBPayParam>(PayCode.ZFB, "ZFB2").PayWay);
        Assert.Null(GlobalParam.GetPayStrings<ZFBPayParam>(PayCode.ZFB, "none"));
    }

    [Fact]
    public void PlayListIsWrittenAndReadBack()
    {
        // XmlFile writes under AutoPosController, which must exist first.
        Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoPosController"));
        var data = new Dictionary<string, List<string>> { { "File", new List<string> { "a.jpg", " ", "b.mp4" } } };
        Assert.Equal(0, XmlFile.Write(data));

        Dictionary<string, List<string>> read;
        // Names are trimmed and matched without case and come back keyed in lower case; blank
        // entries are dropped and unknown names left out.
        Assert.Equal(0, XmlFile.Read(new List<string> { " FILE ", "missing" }, out read));
        Assert.Equal(new[] { "a.jpg", "b.mp4" }, read["file"]);
        Assert.False(read.ContainsKey("missing"));
        // Writing null returns 1.
        Assert.Equal(1, XmlFile.Write(null));
    }
}
